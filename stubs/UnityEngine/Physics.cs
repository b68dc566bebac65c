// Stand-in for the Unity engine: plain physics. Rigidbodies move at each fixed step; every collider is a sphere;
// trigger messages only (no collisions).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        internal Vector3 force, torque, angularVelocity;
        public float mass { get; set; } = 1;
        public Vector3 velocity { get; set; }
        public bool isKinematic { get; set; }

        // Force mode: the velocity changes by F/m per second, at the next fixed step.
        public void AddForce(Vector3 f) => force += f;
        public void AddRelativeForce(Vector3 f) => force += transform.rotation * f;
        public void AddRelativeForce(float x, float y, float z) => AddRelativeForce(new Vector3(x, y, z));
        public void AddRelativeTorque(Vector3 t) => torque += transform.rotation * t;

        internal void Step(float dt)
        {
            if (isKinematic) { force = torque = Vector3.zero; return; }
            float m = mass > 0 ? mass : 1;
            // No gravity is added and no angular drag is applied, so a body left alone keeps its
            // velocity and spin forever; Unity adds Physics.gravity to bodies whose useGravity is
            // on, which is the default.
            velocity += force * (dt / m);
            // Torque is divided by mass alone; Unity divides it through the body's inertia tensor,
            // so the same torque gives spin rates that differ from Unity's.
            angularVelocity += torque * (dt / m);
            force = torque = Vector3.zero;
            var t = transform;
            if (velocity.sqrMagnitude > 0) t.position = t.position + velocity * dt;
            Vector3 w = angularVelocity;
            if (w.sqrMagnitude > 0) t.rotation = Quaternion.AngleAxis(w.magnitude * dt * Mathf.Rad2Deg, w) * t.rotation;
        }
    }

    public class Collider : Component
    {
        internal bool enabledF = true;
        public bool enabled { get => enabledF; set => enabledF = value; }
        public bool isTrigger { get; set; }
        internal virtual float LocalRadius => 0.5f;
    }

    public class SphereCollider : Collider
    {
        public float radius { get; set; } = 0.5f;
        internal override float LocalRadius => radius;
    }

    /// <summary>
    /// Internal, and it only steps bodies and trigger messages; Unity's Physics is a public class
    /// that also offers queries such as Raycast.
    /// </summary>
    internal static class Physics
    {
        struct Entry { public Collider c; public Vector3 p; public float r; public bool trig, body, recv; }
        internal static Dictionary<long, (Collider a, Collider b)> pairs = new Dictionary<long, (Collider, Collider)>(), spare = new Dictionary<long, (Collider, Collider)>();
        static readonly List<Entry> entries = new List<Entry>();

        internal static void Step(float dt)
        {
            var bodies = Engine.bodies;
            for (int i = 0, n = bodies.Count; i < n; i++)
            {
                var rb = bodies[i];
                if (rb.destroyed || !rb.go.activeInHierarchy) continue;
                try { rb.Step(dt); } catch (Exception e) { Engine.LogException(e); }
            }
            Triggers();
        }

        static bool Valid(Collider c) => !c.destroyed && !c.dying && c.enabledF && !c.go.placeholder && c.go.activeInHierarchy;

        static bool HasBody(GameObject g)
        {
            for (Transform t = g.tr; t != null; t = t.par) foreach (var c in t.go.comps) if (c is Rigidbody && !c.destroyed) return true;
            return false;
        }

        // Pairs where neither object has an OnTrigger method are not tracked.
        static bool Receives(GameObject g)
        {
            foreach (var c in g.comps) if (Hook(c, 0) != null || Hook(c, 1) != null || Hook(c, 2) != null) return true;
            return false;
        }

        static void Triggers()
        {
            entries.Clear();
            foreach (var c in Engine.colliders)
            {
                if (!Valid(c)) continue;
                var t = c.go.tr; Vector3 s = t.lossyScale;
                float r = c.LocalRadius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
                entries.Add(new Entry { c = c, p = t.position, r = r, trig = c.isTrigger, body = HasBody(c.go), recv = Receives(c.go) });
            }
            entries.Sort((x, y) => { int k = (x.p.x - x.r).CompareTo(y.p.x - y.r); return k != 0 ? k : x.c.id.CompareTo(y.c.id); });
            var found = spare;
            found.Clear();
            for (int i = 0; i < entries.Count; i++)
            {
                var a = entries[i];
                for (int j = i + 1; j < entries.Count && entries[j].p.x - entries[j].r <= a.p.x + a.r; j++)
                {
                    var b = entries[j];
                    if (a.c.go == (object)b.c.go || !(a.trig || b.trig) || !(a.body || b.body) || !(a.recv || b.recv)) continue;
                    float rr = a.r + b.r;
                    if ((a.p - b.p).sqrMagnitude >= rr * rr) continue;
                    var (lo, hi) = a.c.id < b.c.id ? (a.c, b.c) : (b.c, a.c);
                    found[((long)lo.id << 32) | (uint)hi.id] = (lo, hi);
                }
            }
            var old = pairs;
            pairs = found;
            spare = old;
            foreach (var kv in found) Send(kv.Value.Item1, kv.Value.Item2, old.ContainsKey(kv.Key) ? 1 : 0);
            foreach (var kv in old) if (!found.ContainsKey(kv.Key)) Send(kv.Value.a, kv.Value.b, 2);
        }

        static void Send(Collider a, Collider b, int kind)
        {
            if (!Valid(a) || !Valid(b)) return;
            SendTo(a, b, kind);
            if (Valid(a) && Valid(b)) SendTo(b, a, kind);
        }

        static MethodInfo Hook(Component c, int kind) =>
            c is MonoBehaviour m && m.woke && !m.destroyed ? (kind == 0 ? m.hooks.trigEnter : kind == 1 ? m.hooks.trigStay : m.hooks.trigExit) : null;

        static void SendTo(Collider self, Collider other, int kind)
        {
            var comps = self.go.comps;
            int i = 0;
            while (i < comps.Count && Hook(comps[i], kind) == null) i++;
            if (i == comps.Count) return;
            foreach (var c in comps.ToArray())
            {
                var mi = Hook(c, kind);
                if (mi != null) Engine.CallMethod(c, mi, new object[] { other });
            }
        }
    }
}
