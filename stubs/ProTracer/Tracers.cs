// Stand-in for Andtech ProTracer's Bullet and SmokeTrail tracers (Andtech.ProTracer): DrawLine
// keeps the line it was given; nothing is drawn or animated.
using UnityEngine;

namespace Andtech.ProTracer
{
    public class Bullet : MonoBehaviour
    {
        public Vector3 From { get; private set; }
        public Vector3 To { get; private set; }
        public float Speed { get; private set; }
        public float SpawnOffset { get; private set; }

        public void DrawLine(Vector3 from, Vector3 to, float speed, float spawnOffset = 0f)
        {
            From = from;
            To = to;
            Speed = speed;
            SpawnOffset = spawnOffset;
        }
    }

    public class SmokeTrail : MonoBehaviour
    {
        public Vector3 From { get; private set; }
        public Vector3 To { get; private set; }
        public float Speed { get; private set; }
        public float SpawnOffset { get; private set; }

        public void DrawLine(Vector3 from, Vector3 to, float speed, float spawnOffset = 0f)
        {
            From = from;
            To = to;
            Speed = speed;
            SpawnOffset = spawnOffset;
        }
    }
}
