using UnityEngine;

/// <summary>The Skarg of the pressurize cutscene (Preassurize_gameplay's SkargAttack).</summary>
public class SkargAttack : MonoBehaviour
{
    public Animator myAnimator;

    public void Attack()
    {
        myAnimator.SetBool("Attack", true);
    }
}
