// Stand-in for the Unity engine's Physics (UnityEngine): no simulation and no forces. The queries answer
// from the enabled colliders of the loaded scenes by their world bounds (boxes along the world axes), with
// the layer mask and the distance; after each fixed step the colliders of moving objects (a Rigidbody or a
// CharacterController) that touch another raise OnTriggerEnter/Stay/Exit (one of the two a trigger) or
// OnCollisionEnter/Exit (both solid) on the scripts of both objects; CharacterController.Move stops at
// solid colliders (Sweep). Gravity keeps what is set.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Physics
    {
        // The engine's default: every layer but "Ignore Raycast".
        const int DefaultRaycastLayers = ~(1 << 2);
        // How near two boxes count as touching, and how deep an overlap is ignored by a sweep.
        const float Skin = 0.001f;

        public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

        static readonly Dictionary<(Collider, Collider), bool> contacts = new Dictionary<(Collider, Collider), bool>();
        static Physics() { Host.Runtime.AfterReset += () => { contacts.Clear(); gravity = new Vector3(0f, -9.81f, 0f); }; }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { return Cast(origin, direction, 0f, out hitInfo, maxDistance, DefaultRaycastLayers); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Cast(origin, direction, 0f, out hitInfo, maxDistance, layerMask); }

        public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Cast(origin, direction, radius, out hitInfo, maxDistance, layerMask); }

        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask) { return Cast(start, end - start, 0f, out hitInfo, (end - start).magnitude, layerMask); }

        // Every collider whose bounds come within the radius of the position, on any layer.
        public static Collider[] OverlapSphere(Vector3 position, float radius)
        {
            return Colliders().FindAll(c => (Closest(c.bounds, position) - position).sqrMagnitude <= radius * radius).ToArray();
        }

        // Transforms are the only state; there is nothing to sync.
        public static void SyncTransforms() { }

        // The enabled colliders of the active objects.
        static List<Collider> Colliders()
        {
            var r = new List<Collider>();
            foreach (Collider o in Engine.FindObjects(typeof(Collider), false)) if (o.enabled) r.Add(o);
            return r;
        }

        static Vector3 Closest(Bounds b, Vector3 p) { return new Vector3(Mathf.Clamp(p.x, b.min.x, b.max.x), Mathf.Clamp(p.y, b.min.y, b.max.y), Mathf.Clamp(p.z, b.min.z, b.max.z)); }
        static bool Within(Transform t, Transform root) { for (; t != null; t = t.parent) if (t == root) return true; return false; }
        static float At(Vector3 v, int axis) { return axis == 0 ? v.x : axis == 1 ? v.y : v.z; }
        static Vector3 Along(int axis, float d) { return new Vector3(axis == 0 ? d : 0f, axis == 1 ? d : 0f, axis == 2 ? d : 0f); }

        // The nearest collider in the mask that a sphere of the radius (0: a ray) moving from the origin meets
        // within the distance; one that it starts in is not met, as in the engine.
        static bool Cast(Vector3 origin, Vector3 direction, float radius, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit();
            Vector3 dir = direction.normalized;
            bool found = false;
            if (dir == Vector3.zero) return false;
            foreach (Collider c in Colliders())
            {
                if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
                Bounds b = c.bounds;
                b.extents += Vector3.one * radius;
                float near = float.NegativeInfinity, far = float.PositiveInfinity;
                int face = -1;
                for (int i = 0; i < 3 && near <= far; i++)
                {
                    float o = At(origin, i), d = At(dir, i), lo = At(b.min, i), hi = At(b.max, i);
                    if (Math.Abs(d) < 1e-8f) { if (o < lo || o > hi) far = float.NegativeInfinity; continue; }
                    float t1 = Math.Min((lo - o) / d, (hi - o) / d), t2 = Math.Max((lo - o) / d, (hi - o) / d);
                    if (t1 > near) { near = t1; face = i; }
                    far = Math.Min(far, t2);
                }
                if (face < 0 || near > far || near < 0f || near > maxDistance || (found && near >= hitInfo.distance)) continue;
                Vector3 normal = Along(face, At(dir, face) > 0f ? -1f : 1f);
                hitInfo = new RaycastHit { point = origin + dir * near - normal * radius, normal = normal, distance = near, collider = c };
                found = true;
            }
            return found;
        }

        // a and b overlap by more than the margin on every axis (a negative margin: they touch).
        static bool Overlap(Bounds a, Bounds b, float margin, int skipAxis)
        {
            for (int i = 0; i < 3; i++)
                if (i != skipAxis && (At(a.min, i) >= At(b.max, i) - margin || At(b.min, i) >= At(a.max, i) - margin)) return false;
            return true;
        }

        // The object whose body moves the collider: its CharacterController's or its Rigidbody's, else null.
        internal static GameObject Body(Collider c)
        {
            if (c is CharacterController) return c.gameObject;
            Rigidbody r = c.GetComponentInParent<Rigidbody>();
            return r != null ? r.gameObject : null;
        }

        // The part of the motion a moving box can make before a solid collider stops it, axis by axis (the
        // vertical first), so it slides along what it meets; the flags say where it was stopped.
        internal static Vector3 Sweep(Collider self, Vector3 motion, out CollisionFlags flags)
        {
            flags = CollisionFlags.None;
            Bounds box = self.bounds;
            List<Collider> solids = Colliders().FindAll(c => !c.isTrigger && !Within(c.transform, self.transform) && !Overlap(c.bounds, box, Skin, -1));
            Vector3 made = Vector3.zero;
            foreach (int axis in new[] { 1, 0, 2 })
            {
                float d = At(motion, axis);
                bool stopped = false;
                foreach (Collider c in solids)
                {
                    Bounds o = c.bounds;
                    if (d == 0f || !Overlap(o, box, Skin, axis)) continue;
                    if (d > 0f && At(o.min, axis) >= At(box.max, axis) - Skin && At(o.min, axis) - At(box.max, axis) < d) { d = Math.Max(0f, At(o.min, axis) - At(box.max, axis)); stopped = true; }
                    if (d < 0f && At(o.max, axis) <= At(box.min, axis) + Skin && At(o.max, axis) - At(box.min, axis) > d) { d = Math.Min(0f, At(o.max, axis) - At(box.min, axis)); stopped = true; }
                }
                if (stopped) flags |= axis != 1 ? CollisionFlags.Sides : At(motion, 1) < 0f ? CollisionFlags.Below : CollisionFlags.Above;
                box.center += Along(axis, d);
                made += Along(axis, d);
            }
            return made;
        }

        // After a fixed step: the contacts that began, go on and ended since the last one.
        internal static void Step()
        {
            List<Collider> all = Colliders();
            var now = new Dictionary<(Collider, Collider), bool>();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider a = all[i], b = all[j];
                    GameObject ba = Body(a), bb = Body(b);
                    if (ba == bb || a.gameObject == b.gameObject || !Overlap(a.bounds, b.bounds, -Skin, -1)) continue;
                    if (a.instanceId > b.instanceId) { Collider t = a; a = b; b = t; }
                    now[(a, b)] = a.isTrigger || b.isTrigger;
                }
            foreach (var kv in now)
            {
                bool was = contacts.ContainsKey(kv.Key);
                if (kv.Value) Touch(kv.Key, was ? "OnTriggerStay" : "OnTriggerEnter", true);
                else if (!was) Touch(kv.Key, "OnCollisionEnter", false);
            }
            // As in the engine, a collider disabled, deactivated or destroyed while touching raises no exit.
            foreach (var kv in contacts)
                if (!now.ContainsKey(kv.Key) && all.Contains(kv.Key.Item1) && all.Contains(kv.Key.Item2)) Touch(kv.Key, kv.Value ? "OnTriggerExit" : "OnCollisionExit", kv.Value);
            contacts.Clear();
            foreach (var kv in now) contacts[kv.Key] = kv.Value;
        }

        static void Touch((Collider, Collider) pair, string message, bool trigger)
        {
            Tell(pair.Item1, pair.Item2, message, trigger);
            Tell(pair.Item2, pair.Item1, message, trigger);
        }

        // The message goes to the collider's object and to its body's, if that is another.
        static void Tell(Collider self, Collider other, string message, bool trigger)
        {
            object arg = other;
            if (!trigger)
            {
                Bounds a = self.bounds, b = other.bounds;
                arg = new Collision(other, Velocity(self) - Velocity(other), new[] { new ContactPoint(Closest(b, (a.center + b.center) * 0.5f)) });
            }
            GameObject body = Body(self);
            Engine.SendMessage(self.gameObject, message, arg, true, SendMessageOptions.DontRequireReceiver);
            if (body != null && body != self.gameObject) Engine.SendMessage(body, message, arg, true, SendMessageOptions.DontRequireReceiver);
        }

        static Vector3 Velocity(Collider c)
        {
            if (c is CharacterController cc) return cc.velocity;
            Rigidbody r = c.GetComponentInParent<Rigidbody>();
            return r != null ? r.velocity : Vector3.zero;
        }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        // The hit body's transform, else the collider's.
        public Transform transform { get { GameObject b = collider != null ? Physics.Body(collider) : null; return b != null ? b.transform : collider != null ? collider.transform : null; } }
    }
}
