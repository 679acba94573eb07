/*
 * One-shot trigger that, when a Player-tagged collider first enters, sends the soldier a
 * MoveTo_Cautions message carrying move_here1's position.
 */
using UnityEngine;

public class AI_moveToN : MonoBehaviour
{
    public GameObject Soldier_toMove;
    public GameObject move_here1;
    string tPlayer = "Player";
    bool done;
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;
            // The position is read when the trigger fires, so the destination follows wherever
            // move_here1 is at that moment.
            Soldier_toMove.SendMessage("MoveTo_Cautions", move_here1.transform.position);
        }
    }
}
