// Stand-in for the Unity engine's Physics queries (UnityEngine): there is no physics world here, so every
// ray, cast and overlap hits nothing and returns false / an empty array; gravity keeps what is set.
using System;

namespace UnityEngine
{
    public static class Physics
    {
        public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

        // Nothing to hit: the out hit is left empty.
        static bool Miss(out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { return Miss(out hitInfo); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Miss(out hitInfo); }

        public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Miss(out hitInfo); }

        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask) { return Miss(out hitInfo); }

        public static Collider[] OverlapSphere(Vector3 position, float radius) { return new Collider[0]; }

        // Transforms are the only state; there is nothing to sync.
        public static void SyncTransforms() { }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public Collider collider { get; set; }
    }
}
