/*
 * On the player's first entry, activates a fade object and sends it setupTimerf with 3.0, then
 * BlendIn, in that order.
 */
using UnityEngine;

public class OnTrigger_FadeOut : MonoBehaviour
{
    private string tPlayer = "Player";
    public GameObject myFade;
    public bool done;
	
	void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag(tPlayer))
        {
            if (!done)
            {
                done = true;

                myFade.active = true;
                myFade.SendMessage("setupTimerf", 3.0f);
                myFade.SendMessage("BlendIn");            
            }
		}
	}
}
