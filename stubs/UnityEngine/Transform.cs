// Stand-in for the Unity engine: Transform and RectTransform (every GameObject's transform is a RectTransform).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Vector3 lp, ls = Vector3.one;
        internal Quaternion lr = Quaternion.identity;
        internal Transform par;
        internal readonly List<Transform> kids = new List<Transform>();

        public Transform parent { get => par; set => SetParent(value, true); }
        public void SetParent(Transform p) => SetParent(p, true);
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (ReferenceEquals(p, par) || ReferenceEquals(p, this)) return;
            for (var a = p; a != null; a = a.par) if (ReferenceEquals(a, this)) return;
            Vector3 wp = position, ws = lossyScale; Quaternion wr = rotation;
            bool wasLive = go.live;
            if (par != null) par.kids.Remove(this); else if (go.live) Engine.roots.Remove(go);
            par = p;
            bool nowLive = p != null ? p.go.live : go.live;
            if (p != null) p.kids.Add(this); else if (nowLive) Engine.roots.Add(go);
            if (worldPositionStays)
            {
                position = wp; rotation = wr;
                Vector3 ps = p != null ? p.lossyScale : Vector3.one;
                ls = new Vector3(Div(ws.x, ps.x), Div(ws.y, ps.y), Div(ws.z, ps.z));
            }
            if (nowLive != wasLive) Engine.SetLive(go, nowLive);
            Engine.Sync(go, nowLive != wasLive);
        }
        static float Div(float a, float b) => b == 0 ? 0 : a / b;

        public Vector3 localPosition { get => lp; set => lp = value; }
        public Quaternion localRotation { get => lr; set => lr = value; }
        public Vector3 localScale { get => ls; set => ls = value; }
        public Vector3 localEulerAngles { get => lr.eulerAngles; set => lr = Quaternion.Euler(value); }

        public Vector3 position
        {
            get => par == null ? lp : par.TransformPoint(lp);
            set => lp = par == null ? value : par.InverseTransformPoint(value);
        }
        public Quaternion rotation
        {
            get => par == null ? lr : par.rotation * lr;
            set => lr = par == null ? value : Quaternion.Inverse(par.rotation) * value;
        }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 lossyScale => par == null ? ls : Vector3.Scale(par.lossyScale, ls);
        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 right => rotation * Vector3.right;

        public Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(lossyScale, p);
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 v = Quaternion.Inverse(rotation) * (p - position), s = lossyScale;
            return new Vector3(Div(v.x, s.x), Div(v.y, s.y), Div(v.z, s.z));
        }

        public void LookAt(Transform target) => LookAt(target.position, Vector3.up);
        public void LookAt(Transform target, Vector3 worldUp) => LookAt(target.position, worldUp);
        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 d = worldPosition - position;
            if (d.sqrMagnitude > 1e-12f) rotation = Quaternion.LookRotation(d, worldUp);
        }
        public void Rotate(Vector3 eulers) => lr = lr * Quaternion.Euler(eulers);

        public int childCount => kids.Count;
        public Transform GetChild(int index)
        {
            if (index >= 0 && index < kids.Count) return kids[index];
            // On a placeholder, an index past the end makes numbered children "Child n" up to that
            // index instead of throwing. Unity throws UnityException for any out-of-range index,
            // as the line below does for objects that are not placeholders.
            if (go.placeholder && index >= 0)
            {
                while (kids.Count <= index) Engine.MakePlaceholder("Child " + kids.Count, this);
                return kids[index];
            }
            throw new UnityException("Transform child out of bounds");
        }

        // Child by name or path "A/B"; on a placeholder the missing children are created.
        public Transform Find(string n) => Engine.FindChild(this, n, go.placeholder);

        public void SetSiblingIndex(int index)
        {
            var list = par?.kids;
            if (list == null) { if (!go.live) return; Engine.roots.Remove(go); Engine.roots.Insert(System.Math.Clamp(index, 0, Engine.roots.Count), go); return; }
            list.Remove(this);
            list.Insert(System.Math.Clamp(index, 0, list.Count), this);
        }

        // As Unity: by index, so children moved away while iterating are skipped.
        public IEnumerator GetEnumerator() { for (int i = 0; i < kids.Count; i++) yield return kids[i]; }
    }

    public sealed class RectTransform : Transform
    {
        internal Vector2 size = new Vector2(100, 100), aMin = new Vector2(0.5f, 0.5f), aMax = new Vector2(0.5f, 0.5f), piv = new Vector2(0.5f, 0.5f);

        // Plainly: the anchored position is the local x/y (anchors are held, not laid out).
        public Vector2 anchoredPosition { get => new Vector2(lp.x, lp.y); set => lp = new Vector3(value.x, value.y, lp.z); }
        public Vector2 sizeDelta { get => size; set => size = value; }
        public Vector2 anchorMin { get => aMin; set => aMin = value; }
        public Vector2 anchorMax { get => aMax; set => aMax = value; }
        public Vector2 pivot { get => piv; set => piv = value; }
        /// <summary>
        /// Built from sizeDelta alone. In Unity, when anchorMin and anchorMax differ, the rect also
        /// spans the parent's size between the anchors. For example, anchors 0 to 1 in an 800-wide
        /// parent with sizeDelta 0 give width 0 here but 800 in Unity.
        /// </summary>
        public Rect rect => new Rect(-piv.x * size.x, -piv.y * size.y, size.x, size.y);

        // Bottom-left, top-left, top-right, bottom-right in world space.
        public void GetWorldCorners(Vector3[] corners)
        {
            Rect r = rect;
            corners[0] = TransformPoint(new Vector3(r.xMin, r.yMin));
            corners[1] = TransformPoint(new Vector3(r.xMin, r.yMax));
            corners[2] = TransformPoint(new Vector3(r.xMax, r.yMax));
            corners[3] = TransformPoint(new Vector3(r.xMax, r.yMin));
        }
    }
}
