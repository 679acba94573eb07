/*
 * Enables the Animator on the first Player-tagged entry, or at once through fromSave, which also
 * sets done so later entries are ignored.
 */
using UnityEngine;

public class onTrigger_EnableAnimator : MonoBehaviour {

	private string tPlayer = "Player";
	public Animator myAnimator;
	public bool done;
	
	public void fromSave(){
		done = true;
		myAnimator.enabled = true;
	}
	
	void OnTriggerEnter(Collider other){		
		if(other.gameObject.CompareTag(tPlayer) && done == false) {	
			done = true;	
			myAnimator.enabled = true;
		}
	}
}
