// Stand-in for the Ignis fire package's FlameEngine (namespace Ignis): the scene's engine registers
// itself as the instance and keeps its fire look; no fire is simulated.
using UnityEngine;

namespace Ignis
{
    public class FlameEngine : MonoBehaviour
    {
        public enum FireVFXVariant
        {
            Dry,
            Lively
        }

        public static FlameEngine instance;

        public FireVFXVariant fireVFXVariant;

        void Awake()
        {
            instance = this;
        }
    }
}
