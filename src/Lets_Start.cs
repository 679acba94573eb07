/*
 * After 0.1 s of frame time, starts one asynchronous load of the combat_pitch scene. While it
 * runs, myText receives a LOADING percentage through UpdateText each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lets_Start : MonoBehaviour
{
	private float tTime=0;
	private bool done = false;


	public GameObject myText;

	void Update()
	{

		if (!done)
		{
			tTime += Time.deltaTime;
			if (tTime >= 0.1f)
			{
				done = true;
				StartCoroutine(LoadYourAsyncScene());
			}
		}
		

	


	}


	IEnumerator LoadYourAsyncScene()
	{
      
			AsyncOperation asyncLoad = SceneManager.LoadSceneAsync("combat_pitch");
     

			    while (!asyncLoad.isDone)
    {
        		// The cast truncates, so a progress of 0.456 shows as 45%.
        		int progress =  (int)(100f * asyncLoad.progress);	
		        myText.SendMessage("UpdateText", "LOADING " + progress.ToString() + "%");
        yield return null;
    }

	}



}
