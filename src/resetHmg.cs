/*
 * Clears the Animator's shoot bool when reset is invoked by name.
 */
using UnityEngine;

public class resetHmg : MonoBehaviour {

	public Animator myMini;

	void reset(){
		myMini.SetBool("shoot", false);
	}
}
