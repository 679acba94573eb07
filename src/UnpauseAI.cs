/*
 * On the first Player-tagged entry, calls UnPause_Platoon on the assigned squad, and done blocks
 * repeats.
 */
using UnityEngine;

public class UnpauseAI : MonoBehaviour {

	public SquadManager theSquad;
	public bool done;
	private string tPlayer = "Player";

	void OnTriggerEnter(Collider other){
		if(other.gameObject.CompareTag(tPlayer) && done == false) {
			done = true;
			theSquad.UnPause_Platoon();
		}
	}
}
