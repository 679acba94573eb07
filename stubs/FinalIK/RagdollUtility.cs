// Stand-in for Final IK's RagdollUtility (RootMotion.FinalIK): keeps whether the ragdoll is on;
// no physics or animation blending is simulated.
using UnityEngine;

namespace RootMotion.FinalIK
{
    public class RagdollUtility : MonoBehaviour
    {
        public bool isRagdoll { get; private set; }

        public void EnableRagdoll()
        {
            isRagdoll = true;
        }

        public void DisableRagdoll()
        {
            isRagdoll = false;
        }
    }
}
