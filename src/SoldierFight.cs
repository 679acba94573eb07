using UnityEngine;

/// <summary>
/// A fighting soldier of the octopus cutscene (PolvoCinematic's SoldierFight1 and 2), who turns
/// crazy when the biological hazard is detected.
/// </summary>
public class SoldierFight : MonoBehaviour
{
    public Animator myAnimator;

    public void Change_toCrazy()
    {
        myAnimator.SetBool("Crazy", true);
    }
}
