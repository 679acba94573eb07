/*
 * The first time a Player-tagged collider enters, sends UnPause_Platoon to theAI once.
 */
using UnityEngine;

public class OnTrigger_UnpauseAI : MonoBehaviour {
	private string tPlayer = "Player";
	private bool done = false;
	public GameObject theAI;
	
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(tPlayer) && done == false)
		{
			done = true;
			theAI.SendMessage("UnPause_Platoon");
		}
	}
}
