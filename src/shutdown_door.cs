/*
 * Sends ShutDown to theDoor the first time a Player-tagged collider enters its trigger.
 */
using UnityEngine;

public class shutdown_door : MonoBehaviour {
	public GameObject theDoor;
	private string tPlayer = "Player";
	private bool done;

	void OnTriggerEnter(Collider other){		
		if(other.gameObject.CompareTag(tPlayer)  &&  done == false) {
			done = true;
			theDoor.SendMessage("ShutDown");
		}
	}
}
