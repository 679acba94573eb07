/*
 * When a Player-tagged collider first enters its trigger, this plays the Close animation, sends
 * setDone to both brother objects and switches the light off 1.9 seconds later.
 */
using UnityEngine;
using System.Collections;

public class CloseElevator_Bauer : MonoBehaviour {

	private string tPlayer = "Player";
	private bool lets_go;
	public bool done;
	public GameObject brother1;
	public GameObject brother2;
	public GameObject myLight;
	public Animation myAnimation;

	public void setDone(){
		done = true;
	}
	
	void OnTriggerEnter(Collider other){
		// done can also be set from outside through setDone, which keeps this trigger from
		// reacting at all.
		if(done == false){
			if(other.gameObject.CompareTag(tPlayer)) 	lets_go = true;
			if(lets_go){
				done = true;
				myAnimation.Play("Close");
				brother1.SendMessage("setDone");
				brother2.SendMessage("setDone");
				StartCoroutine(_LightOut());
			}
		} 
	}	
	IEnumerator _LightOut(){
		yield return new WaitForSeconds(1.9f);
		myLight.active = false;
	}
}
