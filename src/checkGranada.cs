/*
 * On the player's first entry, sends Explode_Now to the grenade only if it is assigned and active.
 * done is set either way, so later entries never try again.
 */
using UnityEngine;

public class checkGranada : MonoBehaviour
{
    private string tPlayer = "Player";
    public bool done;
    public GameObject Granada;

    void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag(tPlayer))
        {
            if (!done)
            {
                done = true;
                if (Granada){
                    if (Granada.active == true)
                    {
                        Granada.SendMessage("Explode_Now");
                    }
                }
            }

		}
	}
}
