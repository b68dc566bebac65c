// Stand-in for the Unity engine: Object, GameObject, Component, Behaviour, MonoBehaviour, coroutine yield types.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's object model. Each object carries an id and a destroyed flag, so comparing
    /// with null or converting to bool treats a destroyed object as null. A GameObject keeps its
    /// components in a list that starts with its transform. Waking, destroying, coroutines and
    /// invokes are handed to the Engine class.
    /// </summary>
    public class Object
    {
        static int lastId;
        internal int id = ++lastId;
        internal string objName = "";
        internal bool destroyed, dying;

        public virtual string name { get => objName; set => objName = value; }

        static bool Dead(Object o) => ReferenceEquals(o, null) || o.destroyed;
        public static bool operator ==(Object a, Object b) { bool an = Dead(a), bn = Dead(b); return an || bn ? an && bn : ReferenceEquals(a, b); }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !Dead(o);
        public override bool Equals(object o) => ReferenceEquals(this, o);
        public override int GetHashCode() => id;
        public override string ToString() => name + " (" + GetType().Name + ")";

        public static T Instantiate<T>(T original) where T : Object => (T)Engine.Clone(original, null, true, false);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Engine.Clone(original, parent, false, true);
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object => (T)Engine.Clone(original, parent, worldPositionStays, true);
        internal Object CopyAsset()
        {
            var a = (Object)MemberwiseClone();
            a.id = ++lastId; a.destroyed = a.dying = false; a.objName = name + "(Clone)";
            return a;
        }

        // Takes effect at the end of the frame.
        public static void Destroy(Object obj) => Engine.QueueDestroy(obj);
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> comps = new List<Component>();
        internal readonly RectTransform tr;
        internal bool activeSelfF = true, activeH = true, live = true, placeholder;
        string tagF = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool addToScene)
        {
            objName = name;
            // Every object here gets a RectTransform as its transform, unlike Unity, where a plain
            // GameObject gets a Transform.
            tr = new RectTransform();
            tr.go = this;
            comps.Add(tr);
            if (addToScene) Engine.roots.Add(this); else live = false;
        }

        /// <summary>
        /// Any string is accepted as a tag here, unlike Unity, which throws when the tag is not
        /// defined.
        /// </summary>
        public string tag { get => tagF; set => tagF = value; }
        public int layer { get; set; }
        public Transform transform => tr;
        public GameObject gameObject => this;
        public bool activeSelf => activeSelfF;
        public bool activeInHierarchy => live && activeH && !destroyed;

        public void SetActive(bool value)
        {
            if (activeSelfF == value || destroyed) return;
            activeSelfF = value;
            Engine.Sync(this, false);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type)) return tr;
            var c = (Component)Activator.CreateInstance(type, true);
            c.go = this;
            c.sceneComp = Engine.Building;
            comps.Add(c);
            Engine.Registered(c);
            if (live && activeH && !dying) Engine.Wake(c);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (var c in comps) if (c is T t) return t;
            // A placeholder from Find gains the missing component when asked for it, unlike Unity,
            // whose GetComponent never adds one and gives null.
            if (placeholder && Engine.CanAdd(typeof(T))) return (T)(object)AddComponent(typeof(T));
            return default;
        }
        public Component GetComponent(Type type)
        {
            foreach (var c in comps) if (type.IsInstanceOfType(c)) return c;
            if (placeholder && Engine.CanAdd(type)) return AddComponent(type);
            return null;
        }
        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            foreach (var c in comps) if (c is T t) list.Add(t);
            return list.ToArray();
        }

        public void SendMessage(string methodName) => Engine.SendMessage(this, methodName, null, false);
        public void SendMessage(string methodName, object value) => Engine.SendMessage(this, methodName, value, true);

        // Active live objects by name or path "A/B"; where the scene has none, a blank placeholder (the same one next time).
        public static GameObject Find(string name) => Engine.Find(name) ?? Engine.FindPlaceholder(name);

        /// <summary>
        /// A tag that is not defined just gives an empty array in this stub, unlike Unity, which
        /// throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            var list = new List<GameObject>();
            foreach (var g in Engine.Objects) if (g.tagF == tag && g.activeInHierarchy) list.Add(g);
            return list.ToArray();
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        internal bool woke, sceneComp;

        public GameObject gameObject => go;
        public Transform transform => go?.tr;
        public override string name { get => go?.name; set { if (go != null) go.name = value; } }
        public T GetComponent<T>() => go.GetComponent<T>();
        public Component GetComponent(Type type) => go.GetComponent(type);
        public T[] GetComponents<T>() => go.GetComponents<T>();
        public void SendMessage(string methodName) => go.SendMessage(methodName);
        public void SendMessage(string methodName, object value) => go.SendMessage(methodName, value);

        // Called once when the component first wakes on a live, active object (for engine state holders).
        internal virtual void Woke() { }
    }

    public class Behaviour : Component
    {
        internal bool enabledF = true;
        public bool enabled
        {
            get => enabledF;
            set { if (enabledF == value) return; enabledF = value; if (this is MonoBehaviour m) Engine.Refresh(m); }
        }
        public bool isActiveAndEnabled => enabledF && go != null && go.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool on, started, startQueued;
        internal Engine.Hooks hooks;
        internal Action update, fixedUpdate, lateUpdate;

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine, null);
        public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = Engine.FindMethod(GetType(), methodName, value != null ? 1 : 0);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType)) { Engine.LogError("Coroutine '" + methodName + "' couldn't be started on " + GetType().Name); return null; }
            if (go == null || !go.activeInHierarchy) { Engine.LogError("Coroutine '" + methodName + "' couldn't be started because the game object '" + name + "' is inactive"); return null; }
            var e = (IEnumerator)Engine.CallMethod(this, m, value != null ? new[] { value } : null);
            return e == null ? null : Engine.StartCoroutine(this, e, methodName);
        }
        public void StopCoroutine(IEnumerator routine) => Engine.StopCoroutines(this, c => c.routine == routine);
        public void StopCoroutine(string methodName) => Engine.StopCoroutines(this, c => c.method == methodName);

        public void Invoke(string methodName, float time) => Engine.AddInvoke(this, methodName, time, -1);
        public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.AddInvoke(this, methodName, time, repeatRate);
        public void CancelInvoke() => Engine.CancelInvokes(this, null);
        public void CancelInvoke(string methodName) => Engine.CancelInvokes(this, methodName);
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string method;
        internal double waitUntil;
        internal int waitFrame;
        internal Coroutine waitFor;
        internal bool done;
    }
}
