/*
 * Waits for any held key, swaps the _pressAnyKey object for L1, and loads "LoadIvanov" 0.8 s
 * later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Loading_instructions : MonoBehaviour {
	public GameObject _pressAnyKey;
	public GameObject L1;
	public GameObject L2;
	public GameObject L3;
	public GameObject L4;
	private float tTime;
	private float lTime;
	public GameObject blackT;
	public bool done;
	public bool keyPressing;




	private int CounterL = 1;

	private AsyncOperation async;
	
	void Start () {
		blackT.SendMessage("BlendOut");
		
	}
	
	void Update () {
		
		if (keyPressing == false && Input.anyKey == true) {
			keyPressing = true;
			_pressAnyKey.active = false;
			L1.active = true;
		}
		
		if(keyPressing == true) {
		

			
			// lTime advances only after the key press, so the 0.8 s delay is measured from that
			// press, not from scene start.
			lTime += Time.deltaTime;
			
			if(done == false) {
				if(lTime >= 0.8f) {
					done = true;
					Application.LoadLevel("LoadIvanov");
				}
			} 
		}	
	}
}
