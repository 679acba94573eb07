/*
 * Drives an Animator's Open flag from player presence: entering the trigger sets it true and
 * leaving sets it false.
 */
using UnityEngine;

public class OnElevator : MonoBehaviour
{
    private string tPlayer = "Player";
    /// <summary>
    /// go_to is a two-state latch, 0 closed and 1 open, so an enter or exit with no opposite event
    /// in between changes nothing.
    /// </summary>
    public int go_to = 0;
    public Animator myAnimator;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (go_to == 0)
            {
                go_to = 1;
                myAnimator.SetBool("Open", true);
               
            }
        }

    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (go_to == 1)
            {
                go_to = 0;
                myAnimator.SetBool("Open", false);
            }
        }

    }




}
