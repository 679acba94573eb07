/*
 * On the player's first entry, deactivates an optional earlier AI object and activates a new
 * squad. It then sends each of two soldiers either Alert or a MoveTo carrying its destination
 * point.
 */
using UnityEngine;

public class newAI_Spawn : MonoBehaviour
{
    private string tPlayer = "Player";
    public GameObject brotherAI;
	public GameObject newSquad;
    public GameObject Ai_Soldier1;
    public GameObject Ai_Soldier2;
    public GameObject move_here1;
    public GameObject move_here2;
    public bool done;
    /// <summary>
    /// Defaults to true, so soldiers are alerted unless this is cleared. The move_here points are
    /// read only when it is false.
    /// </summary>
    public bool onAlert = true;
	
	private void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag(tPlayer)){
            if (!done)
            {
                done = true;

                // Unity's object test skips brotherAI when it is unassigned or already destroyed.
                if (brotherAI)
                {
                    brotherAI.active = false;
                }
                newSquad.active = true;
                if (!onAlert)
                {
                    Ai_Soldier1.SendMessage("MoveTo", move_here1.transform.position);
                }
                else
                {
                    Ai_Soldier1.SendMessage("Alert");
                }
                if (!onAlert)
                {
                    Ai_Soldier2.SendMessage("MoveTo", move_here2.transform.position);
                }
                else
                {
                    Ai_Soldier2.SendMessage("Alert");
                }
            }
		}
	}
}
