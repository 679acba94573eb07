// Stand-in for the Unity engine's navigation (UnityEngine.AI): NavMeshAgent keeps its destination and
// settings but never moves (no path is walked); NavMesh.SamplePosition answers with the point it is given.

namespace UnityEngine.AI
{
    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
    }

    public static class NavMesh
    {
        public const int AllAreas = -1;

        // Every point is taken as lying on the mesh.
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit();
            hit.position = sourcePosition;
            return true;
        }
    }

    public class NavMeshAgent : Behaviour
    {
        Vector3 dest;
        bool hasDest;
        bool stopped;
        readonly float[] areaCosts = new float[32];

        public NavMeshAgent() { for (int i = 0; i < areaCosts.Length; i++) areaCosts[i] = 1f; }

        public float speed { get; set; } = 3.5f;
        public float baseOffset { get; set; }
        public int avoidancePriority { get; set; } = 50;

        bool Active(string what)
        {
            if (isActiveAndEnabled) return true;
            Debug.LogError("\"" + what + "\" can only be called on an active agent that has been placed on a NavMesh.");
            return false;
        }

        public Vector3 destination
        {
            get { return hasDest ? dest : transform.position; }
            set { SetDestination(value); }
        }

        public bool SetDestination(Vector3 target)
        {
            if (!Active("SetDestination")) return false;
            dest = target;
            hasDest = true;
            return true;
        }

        // The agent stands still, so what remains is the straight distance to its destination.
        public float remainingDistance
        {
            get
            {
                if (!Active("GetRemainingDistance")) return float.PositiveInfinity;
                return hasDest ? Vector3.Distance(transform.position, dest) : 0f;
            }
        }

        public bool isStopped
        {
            get { return stopped; }
            set { if (Active("isStopped")) stopped = value; }
        }

        public void Stop() { if (Active("Stop")) stopped = true; }
        public void Resume() { if (Active("Resume")) stopped = false; }

        public bool Warp(Vector3 newPosition)
        {
            transform.position = newPosition;
            return true;
        }

        public void SetAreaCost(int areaIndex, float areaCost)
        {
            if (areaIndex >= 0 && areaIndex < areaCosts.Length) areaCosts[areaIndex] = areaCost;
        }
    }
}
