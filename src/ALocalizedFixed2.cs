/*
 * Uses the same one-shot timer as ALocalizedFixed, but after timeToLocalize seconds it sends
 * Process_Code to UI.
 */
using UnityEngine;

public class ALocalizedFixed2 : MonoBehaviour {
	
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
				UI.SendMessage ("Process_Code");
			}
		}
	}
}
