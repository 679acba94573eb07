/*
 * When a Player-tagged collider enters, sends MoveTo with the investigate marker's world position
 * to each assigned AI object; unassigned ones are skipped.
 */
using UnityEngine;

public class Investigate_Here : MonoBehaviour
{
    public GameObject AI1;
    public GameObject AI2;
    public GameObject investigateHerePosition;
    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            if(AI1)
            {
                AI1.SendMessage("MoveTo", investigateHerePosition.transform.position);
            }
            if(AI2)
            {
                AI2.SendMessage("MoveTo", investigateHerePosition.transform.position);
            }
        }
    }
}
