/*
 * After four seconds of frames, deletes the MySave folder if its save file exists, then loads
 * "backMainMenu"; done makes this run once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadingMainMenu_fromDemo : MonoBehaviour {
	public float tTime;
	public bool done;

	
	void Start () {
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
	}
	
	void Update () {

		if(done == false) {
			tTime += Time.deltaTime;
			
			if(tTime >= 4f) {
				done = true;
				if(ES3.FileExists("MySave/save.txt") == true) {
			  	   ES3.DeleteDirectory("MySave/");
		   	   }
				SceneManager.LoadScene("backMainMenu");
			}
		}	
	}
}
