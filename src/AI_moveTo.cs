/*
 * One-shot trigger that, when a Player-tagged collider first enters, sends the soldier a
 * MoveToAgressive message carrying move_here1's position.
 */
using UnityEngine;

public class AI_moveTo : MonoBehaviour
{
    public GameObject Soldier_toMove;
    public GameObject move_here1;
    string tPlayer = "Player";
    bool done;
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            // Set before sending, so any later Player entry is ignored.
            done = true;
            Soldier_toMove.SendMessage("MoveToAgressive", move_here1.transform.position);
        } 

    }
}
