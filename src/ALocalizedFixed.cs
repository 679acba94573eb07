/*
 * Adds frame time each Update and, once timeToLocalize seconds have passed, sends Process_Laptop1
 * to UI exactly once.
 */
using UnityEngine;

public class ALocalizedFixed : MonoBehaviour {

	public float timeToLocalize=1.2f;
	public GameObject UI;
	public float tTime;

	public bool done;

	// Update is called once per frame
	void Update () {
		if (!done) {
			tTime += Time.deltaTime;

			if (tTime >= timeToLocalize) {
				done = true;
				UI.SendMessage ("Process_Laptop1");
			}
		}
	}
}
