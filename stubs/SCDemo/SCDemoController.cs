// Stand-in for the demo controller of the asset pack whose SCDemo scripts are in src/ (global
// namespace, as in the package): keeps the values its details read; animates nothing.
using UnityEngine;

public class SCDemoController : MonoBehaviour
{
    // 1 moving in, 2 moving out, anything else still.
    public int Moving;
    public bool isEmitLerp;
    public Color EmitLerpValue;
}
