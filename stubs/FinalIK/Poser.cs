// Stand-in for Final IK's Poser (RootMotion.FinalIK): keeps its weight and pose root; poses nothing.
using UnityEngine;

namespace RootMotion.FinalIK
{
    public class Poser : MonoBehaviour
    {
        public Transform poseRoot;
        public float weight = 1f;
    }
}
