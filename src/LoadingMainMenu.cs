/*
 * Destroys the "LoadGame_" object if present, frees assets, unloads the FMOD "Ambience" bank and
 * collects garbage before synchronously loading "MenuD".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadingMainMenu : MonoBehaviour {
	
	
	
	void Start () {

		GameObject GObj = GameObject.Find("LoadGame_");

		if((bool)GObj) {
			Destroy(GObj);
		}	
		
		Resources.UnloadUnusedAssets();
		FMODUnity.RuntimeManager.UnloadBank("Ambience");
		System.GC.Collect();
		
		SceneManager.LoadScene("MenuD");
	}
	
	
}
