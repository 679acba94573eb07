using UnityEngine;

/// <summary>
/// A breakable metal piece (the colliders named "metal_break"): a blast within reach lets go of the
/// joint that holds it, so it falls.
/// </summary>
public class metal_break : MonoBehaviour
{
    public GameObject theJoint;

    public void BreakJoint_1()
    {
        if (theJoint)
            theJoint.SetActive(false);
    }
}
