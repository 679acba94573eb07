/*
 * On its first Update, frees unused assets, forces garbage collection and loads "Ivanov_NextFest"
 * synchronously; done keeps this from repeating next frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Loading_IvanovNextFest : MonoBehaviour {
	private float tTime;
	private float lTime;
	public GameObject blackT;
	public bool done;
	private int CounterL = 1;
	
	
	
	
	
	void Update () {
		
		if(done == false) {
			done = true;
				Resources.UnloadUnusedAssets();
				System.GC.Collect();
				Application.LoadLevel("Ivanov_NextFest");
		} 
	}
}
