/*
 * On the player's first entry, sends LetsPause or LetsResume to the creak object, chosen by the
 * Paused setting. One component type can therefore handle either direction.
 */
using UnityEngine;

public class onRandomPause : MonoBehaviour
{
    private string tPlayer = "Player";
    public bool done;
    public bool Paused;
    public GameObject RandomCreeks;
	
	private void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag(tPlayer)){
            if (!done)
            {
                done = true;
                if (Paused == true)
                {
                    RandomCreeks.SendMessage("LetsPause");
                }
                if (Paused == false)
                {
                    RandomCreeks.SendMessage("LetsResume");
                }
            }
		}
	}
}
