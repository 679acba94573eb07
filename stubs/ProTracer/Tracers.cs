// Stand-in for Andtech ProTracer's Bullet and SmokeTrail tracers (Andtech.ProTracer): DrawLine
// draws nothing and nothing is animated.
using UnityEngine;

namespace Andtech.ProTracer
{
    public class Bullet : MonoBehaviour
    {
        public void DrawLine(Vector3 from, Vector3 to, float speed, float spawnOffset = 0f)
        {
        }
    }

    public class SmokeTrail : MonoBehaviour
    {
        public void DrawLine(Vector3 from, Vector3 to, float speed, float spawnOffset = 0f)
        {
        }
    }
}
