/*
 * Enables the DeadKirilov object the first time a Player-tagged collider enters the trigger. Later
 * entries do nothing.
 */
using UnityEngine;

public class onDeadKirilov : MonoBehaviour {

	//  trigger -> if player -> active dead kirilov
	public bool done;
	private string tPlayer = "Player";
	public GameObject DeadKirilov;

	void OnTriggerEnter( Collider other ) {

		if (other.gameObject.CompareTag (tPlayer) && !done) {
			DeadKirilov.active = true;
			done = true;
		}
	}
}
