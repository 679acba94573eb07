// Stand-in for Unity Standard Assets' image effects (UnityStandardAssets.ImageEffects): the
// MotionBlur camera component, a plain switchable component that renders nothing.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public class MotionBlur : MonoBehaviour
    {
    }
}
