// Stand-in for the Unity engine's GeometryUtility (UnityEngine): real frustum planes of a perspective
// camera (from its transform, field of view, aspect and clip planes) and the plane/box test.
using System;

namespace UnityEngine
{
    public static class GeometryUtility
    {
        // Left, right, bottom, top, near, far; normals point into the frustum.
        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            Transform t = camera.transform;
            Vector3 p = t.position;
            Quaternion q = t.rotation;
            Vector3 r = q * Vector3.right, u = q * Vector3.up, f = q * Vector3.forward;
            float ht = (float)Math.Tan(camera.fieldOfView * 0.5f * Mathf.Deg2Rad);
            float hw = ht * camera.aspect;
            Func<float, float, float, Vector3> world = (x, y, z) => r * x + u * y + f * z;
            return new Plane[]
            {
                new Plane(world(1f, 0f, hw), p),
                new Plane(world(-1f, 0f, hw), p),
                new Plane(world(0f, 1f, ht), p),
                new Plane(world(0f, -1f, ht), p),
                new Plane(f, p + f * camera.nearClipPlane),
                new Plane(-f, p + f * camera.farClipPlane)
            };
        }

        // False when the box lies wholly on the outer side of any plane.
        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            Vector3 mn = bounds.min, mx = bounds.max;
            foreach (Plane plane in planes)
            {
                Vector3 n = plane.normal;
                Vector3 far = new Vector3(n.x >= 0f ? mx.x : mn.x, n.y >= 0f ? mx.y : mn.y, n.z >= 0f ? mx.z : mn.z);
                if (plane.GetDistanceToPoint(far) < 0f) return false;
            }
            return true;
        }
    }
}
