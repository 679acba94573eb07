/*
 * Plays the Open animation on the assigned Animation when a Player-tagged collider enters its
 * trigger, and nothing stops it from repeating.
 */
using UnityEngine;

public class EnterElevator : MonoBehaviour {

	private string tPlayer = "Player";
	private bool lets_go;
	public Animation myAnimation;

	void OnTriggerEnter(Collider other){		
		if(other.gameObject.CompareTag(tPlayer)) 	lets_go = true;
		if(lets_go){
			myAnimation.Play("Open");
		}
	}
}
