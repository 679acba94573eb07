// Stand-in for the Unity engine's Collider, BoxCollider and CharacterController (UnityEngine): they keep
// their shape settings; bounds come from the shape and the transform, and Physics answers from them.
// CharacterController.Move moves the transform by the motion as far as the solid colliders let it, and
// is grounded while the last move stood it on one.
using System;

namespace UnityEngine
{
    [Flags]
    public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }

        // The shape's local box (centre, size) before the transform.
        internal virtual Vector3 LocalCenter { get { return Vector3.zero; } }
        internal virtual Vector3 LocalSize { get { return Vector3.zero; } }

        public Bounds bounds
        {
            get
            {
                Transform t = transform;
                Vector3 c = t.TransformPoint(LocalCenter);
                Vector3 e = Vector3.Scale(LocalSize * 0.5f, t.lossyScale);
                Quaternion r = t.rotation;
                Vector3 ax = r * new Vector3(e.x, 0f, 0f), ay = r * new Vector3(0f, e.y, 0f), az = r * new Vector3(0f, 0f, e.z);
                Vector3 ext = new Vector3(Math.Abs(ax.x) + Math.Abs(ay.x) + Math.Abs(az.x),
                                          Math.Abs(ax.y) + Math.Abs(ay.y) + Math.Abs(az.y),
                                          Math.Abs(ax.z) + Math.Abs(ay.z) + Math.Abs(az.z));
                return new Bounds(c, ext * 2f);
            }
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        internal override Vector3 LocalCenter { get { return center; } }
        internal override Vector3 LocalSize { get { return size; } }
    }

    public class CharacterController : Collider
    {
        public Vector3 center { get; set; }
        public float height { get; set; } = 2f;
        public float radius { get; set; } = 0.5f;

        internal override Vector3 LocalCenter { get { return center; } }
        internal override Vector3 LocalSize { get { return new Vector3(radius * 2f, Math.Max(height, radius * 2f), radius * 2f); } }

        public bool isGrounded { get; private set; }
        public Vector3 velocity { get; private set; }

        public CollisionFlags Move(Vector3 motion)
        {
            CollisionFlags flags;
            motion = Physics.Sweep(this, motion, out flags);
            transform.position += motion;
            isGrounded = (flags & CollisionFlags.Below) != 0;
            float dt = Time.deltaTime;
            velocity = dt > 0f ? motion / dt : Vector3.zero;
            return flags;
        }
    }
}
