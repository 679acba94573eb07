// Stand-in for Final IK's LimbIK and its solver (RootMotion.FinalIK): keeps the weights and
// target set on it; solves nothing.
using UnityEngine;

namespace RootMotion.FinalIK
{
    public class LimbIK : MonoBehaviour
    {
        public IKSolverLimb solver = new IKSolverLimb();
    }

    [System.Serializable]
    public class IKSolverLimb
    {
        public Transform target;
        public float IKPositionWeight = 1f;
        public float IKRotationWeight = 1f;
    }
}
