/*
 * Releases up to five dogs in a timed chain the first time a Player-tagged collider enters the
 * trigger. Dog1 appears at once and the brother object is hidden. Each later dog is enabled by its
 * own coroutine, which waits, enables its dog and starts the next coroutine only if that next dog
 * is assigned.
 */
using UnityEngine;
using System.Collections;

public class Enable_HuntDogs : MonoBehaviour {

	// trigger -> if player -> actives the first dog -> awaits 3 seconds and actives the second one.

	// my brother trigger
	public bool done;
	private string tPlayer = "Player";

	public GameObject Dog1;
	public GameObject Dog2;
	public GameObject Dog3;
	public GameObject Dog4;
	public GameObject Dog5;

	public GameObject myBrother;

	void OnTriggerEnter( Collider other ) {
		if (other.gameObject.CompareTag (tPlayer) && !done) {

			// The flag is set before anything else, so a later entry cannot restart the chain.
			done = true;
			Dog1.active = true;

			// my brother
			if(myBrother)
			myBrother.active = false;

			if(Dog2)
			StartCoroutine (Activate_Dog2 ());
		}
	}
	IEnumerator Activate_Dog2(){
		// Delays add up from the moment of entry: Dog2 at 3 s, Dog3 at 5 s, Dog4 at 8 s and Dog5
		// at 11 s.
		yield return new WaitForSeconds (3f);
		Dog2.active = true;

		if(Dog3)
		StartCoroutine (Activate_Dog3 ());
	}

	IEnumerator Activate_Dog3(){
		yield return new WaitForSeconds (2f);
		Dog3.active = true;

		if(Dog4)
		StartCoroutine (Activate_Dog4 ());
	}
	IEnumerator Activate_Dog4(){
		yield return new WaitForSeconds (3f);
		Dog4.active = true;

		if(Dog5)
		StartCoroutine (Activate_Dog5 ());
	}
	IEnumerator Activate_Dog5(){
		yield return new WaitForSeconds (3f);
		Dog5.active = true;
	}

}
