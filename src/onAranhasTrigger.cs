/*
 * Sends goBackHome to each Enemy-tagged collider that enters its trigger.
 */
using UnityEngine;

public class onAranhasTrigger : MonoBehaviour {
	public bool done;

	void OnTriggerEnter(Collider other){		
		if(other.gameObject.tag == "Enemy"){
			other.SendMessage("goBackHome");
		}
	}
}
