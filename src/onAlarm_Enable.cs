/*
 * Sends Cysatro_Alarms to myPlayer the first time a Player-tagged collider enters the trigger.
 */
using UnityEngine;

public class onAlarm_Enable : MonoBehaviour {

	public bool done;
	private string tPlayer = "Player";

	public GameObject myPlayer;

	void OnTriggerEnter( Collider other ) {
		if (other.gameObject.CompareTag (tPlayer) && !done) {
			done = true;
			myPlayer.SendMessage ("Cysatro_Alarms");
		}
	}
}
