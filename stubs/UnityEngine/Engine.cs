// Stand-in for the Unity engine: the frame runner (not a Unity type), life cycle, coroutines, Invoke, Destroy,
// Instantiate and the blank placeholders for what a scene or prefab would hold.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine.SceneManagement;
#pragma warning disable SYSLIB0050

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>
        /// Game time advances exactly 1/60 s a frame here (now = frameCount / 60), unlike Unity,
        /// where frame time follows the real clock.
        /// </summary>
        internal const float FrameDelta = 1f / 60f;
        internal static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<MonoBehaviour> startQueue = new List<MonoBehaviour>(), updaters = new List<MonoBehaviour>(),
            fixedUpdaters = new List<MonoBehaviour>(), lateUpdaters = new List<MonoBehaviour>();
        internal static readonly List<Rigidbody> bodies = new List<Rigidbody>();
        internal static readonly List<Collider> colliders = new List<Collider>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Inv> invokes = new List<Inv>();
        static readonly List<Object> destroyQueue = new List<Object>();
        static readonly Dictionary<string, GameObject> placeholders = new Dictionary<string, GameObject>();
        static readonly Assembly engineAsm = typeof(Object).Assembly;
        internal static int frameCount;
        internal static double now, fixedTime;
        internal static bool inFixed, inFrame, listsDirty;
        internal static string pendingScene, activeScene = "";

        sealed class Inv { public MonoBehaviour owner; public string name; public double due; public float rate; public bool dead; }

        // True while SceneManager.sceneBuilder runs: objects created then are scene objects.
        public static bool Building { get; internal set; }

        // Every live object (not prefabs): scene roots and their children, in hierarchy order, active or not.
        public static IEnumerable<GameObject> Objects
        {
            get { var list = new List<GameObject>(); foreach (var r in roots.ToArray()) Collect(r, list); return list; }
        }
        static void Collect(GameObject g, List<GameObject> list) { list.Add(g); foreach (var k in g.tr.kids) Collect(k.go, list); }

        // Active live object by name or path "A/B" ("/A/B" from a root); null if none (never makes a placeholder).
        public static GameObject Find(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            bool anchored = path[0] == '/';
            var parts = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return null;
            foreach (var g in Objects)
            {
                if (!g.activeInHierarchy || g.objName != parts[parts.Length - 1]) continue;
                Transform t = g.tr; int i = parts.Length - 1;
                while (i >= 0 && t != null && t.go.objName == parts[i]) { t = t.par; i--; }
                if (i < 0 && (!anchored || t == null)) return g;
            }
            return null;
        }

        // Runs one frame: Starts, fixed steps (FixedUpdate, Rigidbodies, triggers), Update, Invokes, coroutines, LateUpdate, Destroys.
        public static void Frame()
        {
            inFrame = true;
            try
            {
                frameCount++;
                now = frameCount * (double)FrameDelta;
                Input.BeginFrame();
                RunStarts();
                int steps = 0;
                double step = Math.Max(Time.fixedStep, 1e-4f);
                while (fixedTime + step <= now + 1e-9)
                {
                    // After 50 fixed steps in one frame, the remaining steps are dropped and
                    // fixedTime jumps to now. Unity instead limits this catch-up through
                    // Time.maximumDeltaTime.
                    if (++steps > 50) { fixedTime = now; break; }
                    fixedTime += step;
                    inFixed = true;
                    try { RunList(fixedUpdaters, 1); Physics.Step((float)step); }
                    finally { inFixed = false; }
                }
                RunList(updaters, 0);
                RunInvokes();
                RunCoroutines();
                RunList(lateUpdaters, 2);
                RunDestroys();
                Sweep();
                Input.EndFrame();
            }
            finally { inFrame = false; }
            if (pendingScene != null) { var s = pendingScene; pendingScene = null; LoadSceneNow(s); }
        }

        // Runs frames until that much game time has passed.
        public static void Run(float seconds)
        {
            int n = (int)Math.Ceiling(seconds / FrameDelta - 1e-3);
            for (int i = 0; i < n; i++) Frame();
        }

        static void RunStarts()
        {
            for (int i = 0; i < startQueue.Count; i++)
            {
                var m = startQueue[i];
                m.startQueued = false;
                if (m.started || !m.on) continue;
                m.started = true;
                var mi = m.hooks.start;
                if (mi == null) continue;
                object r = CallMethod(m, mi, null);
                if (r is IEnumerator e && m.go.activeInHierarchy) StartCoroutine(m, e, "Start");
            }
            startQueue.Clear();
        }

        static void RunList(List<MonoBehaviour> list, int which)
        {
            for (int i = 0, n = list.Count; i < n; i++)
            {
                var m = list[i];
                if (!m.on || !m.started) continue;
                try { (which == 0 ? m.update : which == 1 ? m.fixedUpdate : m.lateUpdate)(); }
                catch (Exception e) { LogException(e); }
            }
        }

        static void Sweep()
        {
            if (!listsDirty) return;
            listsDirty = false;
            updaters.RemoveAll(m => m.destroyed);
            fixedUpdaters.RemoveAll(m => m.destroyed);
            lateUpdaters.RemoveAll(m => m.destroyed);
            bodies.RemoveAll(b => b.destroyed);
            colliders.RemoveAll(c => c.destroyed);
        }

        // ---- life cycle ----

        internal sealed class Hooks { public MethodInfo awake, onEnable, start, update, fixedUpdate, lateUpdate, onDisable, onDestroy, trigEnter, trigStay, trigExit; }
        static readonly Dictionary<Type, Hooks> hookCache = new Dictionary<Type, Hooks>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methodCache = new Dictionary<(Type, string, int), MethodInfo>();

        static Hooks HooksOf(Type t)
        {
            if (hookCache.TryGetValue(t, out var h)) return h;
            h = new Hooks
            {
                awake = FindMethod(t, "Awake", 0), onEnable = FindMethod(t, "OnEnable", 0), start = FindMethod(t, "Start", 0),
                update = FindMethod(t, "Update", 0), fixedUpdate = FindMethod(t, "FixedUpdate", 0), lateUpdate = FindMethod(t, "LateUpdate", 0),
                onDisable = FindMethod(t, "OnDisable", 0), onDestroy = FindMethod(t, "OnDestroy", 0),
                trigEnter = FindMethod(t, "OnTriggerEnter", 1), trigStay = FindMethod(t, "OnTriggerStay", 1), trigExit = FindMethod(t, "OnTriggerExit", 1),
            };
            hookCache[t] = h;
            return h;
        }

        // An instance method by name (private included, base classes too) with that many parameters.
        internal static MethodInfo FindMethod(Type t, string name, int argc)
        {
            var key = (t, name, argc);
            if (methodCache.TryGetValue(key, out var found)) return found;
            for (var b = t; b != null && b != typeof(MonoBehaviour) && b != typeof(object) && found == null; b = b.BaseType)
                foreach (var m in b.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && !m.ContainsGenericParameters && m.GetParameters().Length == argc) { found = m; break; }
            methodCache[key] = found;
            return found;
        }

        internal static object CallMethod(object target, MethodInfo mi, object[] args)
        {
            try { return mi.Invoke(target, args); }
            catch (Exception e) { LogException(e); return null; }
        }

        static Action MakeAction(MonoBehaviour m, MethodInfo mi) =>
            mi.ReturnType == typeof(void) ? (Action)mi.CreateDelegate(typeof(Action), m) : () => mi.Invoke(m, null);

        internal static void Registered(Component c)
        {
            if (c is Rigidbody rb) bodies.Add(rb);
            else if (c is Collider col) colliders.Add(col);
        }

        internal static bool CanAdd(Type t) => typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface && !t.ContainsGenericParameters
            && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour);

        // Awake (once), then OnEnable if enabled; Start is queued for the next frame.
        internal static void Wake(Component c)
        {
            if (c.destroyed || c.dying) return;
            if (!(c is MonoBehaviour m))
            {
                if (!c.woke) { c.woke = true; try { c.Woke(); } catch (Exception e) { LogException(e); } }
                return;
            }
            if (!m.woke)
            {
                m.woke = true;
                if (m.sceneComp || m.go.placeholder) Fill(m, false);
                var h = m.hooks = HooksOf(m.GetType());
                if (h.update != null) { m.update = MakeAction(m, h.update); updaters.Add(m); }
                if (h.fixedUpdate != null) { m.fixedUpdate = MakeAction(m, h.fixedUpdate); fixedUpdaters.Add(m); }
                if (h.lateUpdate != null) { m.lateUpdate = MakeAction(m, h.lateUpdate); lateUpdaters.Add(m); }
                if (h.awake != null) CallMethod(m, h.awake, null);
            }
            Refresh(m);
        }

        // Calls OnEnable/OnDisable when the behaviour's running state changes.
        internal static void Refresh(MonoBehaviour m)
        {
            var g = m.go;
            bool want = m.woke && !m.destroyed && !m.dying && m.enabledF && g != null && g.live && g.activeH && !g.dying && !g.destroyed;
            if (want == m.on) return;
            m.on = want;
            if (want)
            {
                if (m.hooks.onEnable != null) CallMethod(m, m.hooks.onEnable, null);
                if (!m.started && !m.startQueued) { m.startQueued = true; startQueue.Add(m); }
            }
            else if (m.hooks.onDisable != null) CallMethod(m, m.hooks.onDisable, null);
        }

        // Brings an object and its children in line with their active state (wakes, enables, disables, stops coroutines).
        internal static void Sync(GameObject g, bool force)
        {
            bool act = g.activeSelfF && (g.tr.par == null || g.tr.par.go.activeH);
            if (act == g.activeH && !force) return;
            g.activeH = act;
            foreach (var c in g.comps.ToArray())
            {
                if (c.destroyed) continue;
                if (g.activeH && g.live && !g.dying && !g.destroyed) Wake(c);
                else if (c is MonoBehaviour m) { Refresh(m); StopCoroutines(m, null); }
            }
            foreach (var k in g.tr.kids.ToArray()) Sync(k.go, force);
        }

        internal static void SetLive(GameObject g, bool live)
        {
            g.live = live;
            foreach (var k in g.tr.kids) SetLive(k.go, live);
        }

        // ---- coroutines and Invoke ----

        internal static Coroutine StartCoroutine(MonoBehaviour m, IEnumerator routine, string method)
        {
            if (routine == null) return null;
            if (m.destroyed || m.go == null || !m.go.activeInHierarchy)
            {
                LogError("Coroutine couldn't be started because the game object '" + m.go?.objName + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = m, routine = routine, method = method };
            coroutines.Add(c);
            Step(c);
            return c;
        }

        static void Step(Coroutine c)
        {
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { LogException(e); more = false; }
            if (c.done) return;
            if (!more) { c.done = true; return; }
            object y = c.routine.Current;
            c.waitFor = null; c.waitUntil = 0; c.waitFrame = frameCount;
            if (y is WaitForSeconds w) c.waitUntil = now + w.seconds;
            else if (y is Coroutine other) c.waitFor = other;
            else if (y is IEnumerator inner) c.waitFor = StartCoroutine(c.owner, inner, null);
        }

        static void RunCoroutines()
        {
            for (int i = 0, n = coroutines.Count; i < n; i++)
            {
                var c = coroutines[i];
                if (c.done || c.waitFrame >= frameCount || (c.waitFor != null && !c.waitFor.done) || now + 1e-6 < c.waitUntil) continue;
                Step(c);
            }
            coroutines.RemoveAll(c => c.done);
        }

        internal static void StopCoroutines(MonoBehaviour m, Predicate<Coroutine> which)
        {
            foreach (var c in coroutines) if (c.owner == (object)m && !c.done && (which == null || which(c))) c.done = true;
        }

        internal static void AddInvoke(MonoBehaviour m, string name, float time, float rate)
        {
            if (m.destroyed || m.dying) return;
            invokes.Add(new Inv { owner = m, name = name, due = now + time, rate = rate });
        }

        internal static void CancelInvokes(MonoBehaviour m, string name)
        {
            foreach (var v in invokes) if (v.owner == (object)m && (name == null || v.name == name)) v.dead = true;
        }

        // Invokes run on disabled behaviours and inactive objects too; they end with the object.
        static void RunInvokes()
        {
            for (int i = 0, n = invokes.Count; i < n; i++)
            {
                var v = invokes[i];
                for (int guard = 0; !v.dead && now + 1e-6 >= v.due && guard < 1000; guard++)
                {
                    if (v.owner.destroyed || v.owner.dying) { v.dead = true; break; }
                    if (v.rate < 0) v.dead = true;
                    else v.due = v.rate > 0 ? v.due + v.rate : now + FrameDelta;
                    var mi = FindMethod(v.owner.GetType(), v.name, 0);
                    if (mi == null) { LogError("Trying to Invoke method: " + v.owner.GetType().Name + "." + v.name + " couldn't be called."); v.dead = true; break; }
                    CallMethod(v.owner, mi, null);
                }
            }
            invokes.RemoveAll(v => v.dead);
        }

        // Calls the method by name on every MonoBehaviour of an active object (private methods too).
        internal static void SendMessage(GameObject g, string name, object arg, bool hasArg)
        {
            if (!g.activeInHierarchy) return;
            bool found = false;
            foreach (var c in g.comps.ToArray())
            {
                if (!(c is MonoBehaviour m) || c.destroyed) continue;
                var mi = hasArg ? FindMethod(m.GetType(), name, 1) : null;
                object[] args = null;
                if (mi != null)
                {
                    var pt = mi.GetParameters()[0].ParameterType;
                    // Here a string argument is converted to the receiver's parameter type:
                    // numbers by the invariant culture, and enums by name with case ignored.
                    // Unity's SendMessage does no such conversion.
                    try { args = new[] { arg is string s && pt != typeof(string) && pt != typeof(object) ? (pt.IsEnum ? Enum.Parse(pt, s, true) : Convert.ChangeType(s, pt, CultureInfo.InvariantCulture)) : arg }; }
                    catch (Exception e) { LogException(e); continue; }
                }
                else mi = FindMethod(m.GetType(), name, 0);
                if (mi == null) continue;
                found = true;
                CallMethod(m, mi, args);
            }
            if (!found) LogError("SendMessage " + name + " has no receiver!");
        }

        // ---- Destroy ----

        internal static void QueueDestroy(Object o)
        {
            if (ReferenceEquals(o, null) || o.destroyed || o.dying || destroyQueue.Contains(o)) return;
            destroyQueue.Add(o);
        }

        static void RunDestroys()
        {
            for (int pass = 0; pass < 10 && destroyQueue.Count > 0; pass++)
            {
                var list = destroyQueue.ToArray();
                destroyQueue.Clear();
                foreach (var o in list) DestroyNow(o);
            }
        }

        internal static void DestroyNow(Object o)
        {
            if (o.destroyed || o.dying) return;
            listsDirty = true;
            if (o is GameObject g)
            {
                var all = new List<GameObject>();
                Collect(g, all);
                foreach (var x in all) x.dying = true;
                foreach (var x in all) foreach (var c in x.comps.ToArray()) EndComponent(c);
                if (g.tr.par != null) g.tr.par.kids.Remove(g.tr); else roots.Remove(g);
                foreach (var x in all) { x.destroyed = true; foreach (var c in x.comps) c.destroyed = true; }
            }
            else if (o is Transform) LogError("Destroying the transform component is not permitted.");
            else if (o is Component c)
            {
                c.dying = true;
                EndComponent(c);
                c.go.comps.Remove(c);
                c.destroyed = true;
            }
            else o.destroyed = true;
        }

        static void EndComponent(Component c)
        {
            c.dying = true;
            if (!(c is MonoBehaviour m)) return;
            Refresh(m);
            StopCoroutines(m, null);
            CancelInvokes(m, null);
            if (m.woke && m.hooks.onDestroy != null) CallMethod(m, m.hooks.onDestroy, null);
        }

        // ---- scenes ----

        internal static void LoadSceneNow(string name)
        {
            foreach (var r in roots.ToArray()) DestroyNow(r);
            destroyQueue.Clear();
            placeholders.Clear();
            startQueue.Clear();
            Physics.pairs.Clear();
            Sweep();
            activeScene = name;
            Building = true;
            try { SceneManager.sceneBuilder?.Invoke(name); }
            finally { Building = false; }
        }

        // ---- placeholders ----

        // Placeholders: made by GameObject.Find for a missing name, by Find/GetChild on placeholders, for null serialized fields.
        public static bool IsPlaceholder(GameObject g) => g != null && g.placeholder;

        internal static GameObject MakePlaceholder(string name, Transform parent)
        {
            var g = new GameObject(name) { placeholder = true };
            if (parent != null) g.tr.SetParent(parent, false);
            return g;
        }

        internal static GameObject FindPlaceholder(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            if (placeholders.TryGetValue(path, out var g) && g) return g;
            var parts = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return null;
            if (parts.Length == 1) g = MakePlaceholder(parts[0], null);
            else
            {
                var root = Find(parts[0]) ?? FindPlaceholder(parts[0]);
                g = FindChild(root.tr, string.Join("/", parts, 1, parts.Length - 1), true).go;
            }
            placeholders[path] = g;
            return g;
        }

        internal static Transform FindChild(Transform t, string path, bool create)
        {
            foreach (var part in path.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform next = null;
                foreach (var k in t.kids) if (k.go.objName == part) { next = k; break; }
                if (next == null) { if (!create) return null; next = MakePlaceholder(part, t).tr; }
                t = next;
            }
            return t;
        }

        internal static GameObject BlankPrefab(string name) => new GameObject(name, false) { placeholder = true };

        // A registered prefab leaves the scene (no life cycle) and gets its null serialized fields filled.
        internal static void MakePrefab(GameObject g)
        {
            if (g.live)
            {
                if (g.tr.par == null) roots.Remove(g); else { g.tr.par.kids.Remove(g.tr); g.tr.par = null; }
                SetLive(g, false);
                Sync(g, true);
            }
            var all = new List<GameObject>();
            Collect(g, all);
            foreach (var x in all) foreach (var c in x.comps.ToArray()) if (c is MonoBehaviour m) Fill(m, true);
        }

        sealed class FieldEntry { public FieldInfo f; public bool engine, hidden; }
        static readonly Dictionary<Type, List<FieldEntry>> fieldCache = new Dictionary<Type, List<FieldEntry>>();

        // Engine types: every instance field; script types: public or [SerializeField], not [NonSerialized], not readonly.
        static List<FieldEntry> FieldsOf(Type t)
        {
            if (fieldCache.TryGetValue(t, out var list)) return list;
            list = new List<FieldEntry>();
            for (var b = t; b != null && b != typeof(MonoBehaviour) && b != typeof(Behaviour) && b != typeof(Component) && b != typeof(Transform)
                 && b != typeof(RectTransform) && b != typeof(Object) && b != typeof(object); b = b.BaseType)
            {
                bool engine = b.Assembly == engineAsm;
                foreach (var f in b.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (engine || Serialized(f)) list.Add(new FieldEntry { f = f, engine = engine, hidden = f.IsDefined(typeof(HideInInspector), false) });
            }
            fieldCache[t] = list;
            return list;
        }
        static bool Serialized(FieldInfo f) => (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && !f.IsNotSerialized && !f.IsInitOnly;

        static void Fill(MonoBehaviour m, bool prefab)
        {
            foreach (var e in FieldsOf(m.GetType()))
            {
                var f = e.f; var ft = f.FieldType;
                // Here a null object field of a scene component or prefab is filled with a
                // placeholder: a child object named after the field, its Transform, a new engine
                // component on one, or a new asset object. In Unity an unassigned reference stays
                // null.
                if (e.engine || e.hidden || !typeof(Object).IsAssignableFrom(ft) || ft == typeof(Object) || !ReferenceEquals(f.GetValue(m), null)) continue;
                object val = null;
                try
                {
                    if (ft == typeof(GameObject)) val = MakePlaceholder(f.Name, m.transform);
                    else if (typeof(Transform).IsAssignableFrom(ft)) val = MakePlaceholder(f.Name, m.transform).tr;
                    else if (typeof(Component).IsAssignableFrom(ft))
                    {
                        // A field of a script component type gets the first live component of that
                        // type in the scene, or nothing for prefabs; Unity leaves it unassigned.
                        if (ft.Assembly != engineAsm) { if (!prefab) val = FirstLive(ft); }
                        else if (CanAdd(ft)) val = MakePlaceholder(f.Name, m.transform).AddComponent(ft);
                    }
                    else if (!ft.IsAbstract) { var a = (Object)Activator.CreateInstance(ft, true); a.objName = f.Name; val = a; }
                }
                catch (Exception ex) { LogException(ex); }
                if (val != null) f.SetValue(m, val);
            }
        }

        static Component FirstLive(Type t)
        {
            foreach (var g in Objects) foreach (var c in g.comps) if (t.IsInstanceOfType(c) && !c.destroyed && !c.dying) return c;
            return null;
        }

        // ---- Instantiate ----

        internal static Object Clone(Object orig, Transform parent, bool worldStays, bool hasParent)
        {
            if (ReferenceEquals(orig, null) || orig.destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = orig as GameObject ?? (orig as Component)?.go;
            if (src == null) return orig.CopyAsset();
            var map = new Dictionary<Object, Object>();
            var root = CopyTree(src, map);
            foreach (var kv in map) if (kv.Key is Component sc && !(sc is Transform)) CopyFields(sc, (Component)kv.Value, map);
            root.objName = src.objName + "(Clone)";
            var t = root.tr;
            bool live = parent != null ? parent.go.live : true;
            if (parent != null)
            {
                t.par = parent; parent.kids.Add(t);
                if (worldStays) { t.position = src.tr.position; t.rotation = src.tr.rotation; Vector3 s = src.tr.lossyScale, p = parent.lossyScale; t.ls = new Vector3(p.x == 0 ? 0 : s.x / p.x, p.y == 0 ? 0 : s.y / p.y, p.z == 0 ? 0 : s.z / p.z); }
            }
            else
            {
                if (live) roots.Add(root);
                if (src.tr.par != null) { t.lp = src.tr.position; t.lr = src.tr.rotation; t.ls = src.tr.lossyScale; }
            }
            SetLive(root, live);
            Sync(root, true);
            return orig is GameObject ? root : map[orig];
        }

        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
        {
            var g = new GameObject(src.objName, false) { activeSelfF = src.activeSelfF, placeholder = src.placeholder, layer = src.layer, tag = src.tag, activeH = false };
            map[src] = g; map[src.tr] = g.tr;
            RectTransform a = src.tr, b = g.tr;
            b.lp = a.lp; b.lr = a.lr; b.ls = a.ls; b.size = a.size; b.aMin = a.aMin; b.aMax = a.aMax; b.piv = a.piv;
            foreach (var c in src.comps)
            {
                if (c is Transform || c.destroyed) continue;
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.go = g; nc.sceneComp = Building; g.comps.Add(nc); Registered(nc); map[c] = nc;
            }
            foreach (var k in src.tr.kids)
            {
                var kg = CopyTree(k.go, map);
                kg.tr.par = g.tr; g.tr.kids.Add(kg.tr);
            }
            return g;
        }

        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            if (src is Behaviour sb) ((Behaviour)dst).enabledF = sb.enabledF;
            foreach (var e in FieldsOf(src.GetType()))
            {
                object v = CopyValue(e.f.GetValue(src), e.engine, map, 0, out bool skip);
                if (!skip) e.f.SetValue(dst, v);
            }
        }

        static readonly object[] noArgs = new object[0];

        static object CopyValue(object v, bool engine, Dictionary<Object, Object> map, int depth, out bool skip)
        {
            skip = false;
            if (v == null || v is string) return v;
            if (v is Object o) return map.TryGetValue(o, out var mo) ? mo : o;
            var t = v.GetType();
            if (t.IsValueType) return v;
            if (v is Delegate d)
            {
                if (!engine) { skip = true; return null; }
                Delegate result = null;
                foreach (var part in d.GetInvocationList())
                    result = Delegate.Combine(result, part.Target is Object to && map.TryGetValue(to, out var nt) ? Delegate.CreateDelegate(part.GetType(), nt, part.Method) : part);
                return result;
            }
            if (depth > 10) { skip = !engine; return engine ? v : null; }
            if (v is Array arr)
            {
                var na = Array.CreateInstance(t.GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) na.SetValue(CopyValue(arr.GetValue(i), engine, map, depth + 1, out _), i);
                return na;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var nl = (IList)Activator.CreateInstance(t);
                foreach (var item in (IList)v) nl.Add(CopyValue(item, engine, map, depth + 1, out _));
                return nl;
            }
            bool ours = t.Assembly == engineAsm, script = !engine && (t.Attributes & TypeAttributes.Serializable) != 0
                && t.Assembly != typeof(object).Assembly && !(t.Namespace ?? "").StartsWith("System");
            if (!ours && !script) { skip = !engine; return engine ? v : null; }
            object copy;
            try { copy = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null ? Activator.CreateInstance(t, true) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t); }
            catch { return v; }
            for (var b = t; b != null && b != typeof(object); b = b.BaseType)
                foreach (var f in b.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!ours && !Serialized(f)) continue;
                    var fv = CopyValue(f.GetValue(v), ours, map, depth + 1, out bool s);
                    if (!s) f.SetValue(copy, fv);
                }
            return copy;
        }

        // ---- logging (standard error; the same message is shown at most three times) ----

        static readonly Dictionary<string, int> seen = new Dictionary<string, int>();

        internal static void LogException(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            var st = e.StackTrace ?? "";
            int nl = st.IndexOf('\n');
            Write(e.GetType().Name + ": " + e.Message + "\n" + st, e.GetType().Name + e.Message + (nl < 0 ? st : st.Substring(0, nl)));
        }
        internal static void LogError(string message) => Write(message, message);

        static void Write(string text, string key)
        {
            seen.TryGetValue(key, out int n);
            seen[key] = n + 1;
            // Unity's log records every occurrence of a message; here a key's fifth and later
            // messages are dropped.
            if (n < 3) Console.Error.WriteLine(text);
            else if (n == 3) Console.Error.WriteLine("(repeated, not shown any more) " + key);
        }
    }
}
