// Stand-in for the blood effects package's BFX_BloodSettings component (global namespace, as in the
// package): keeps the ground height set on it; draws no blood.
using UnityEngine;

public class BFX_BloodSettings : MonoBehaviour
{
    public float GroundHeight;
}
