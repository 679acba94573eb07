/*
 * After 0.3 s of frame time, starts one asynchronous load of the Start scene. Each frame until the
 * load is done, myText receives a LOADING percentage through UpdateText.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lets_Start0 : MonoBehaviour
{
	private float tTime=0;
	private bool done = false;


	public GameObject myText;

	void Update()
	{

		// done makes sure the load coroutine is started only once, even though Update keeps
		// running.
		if (!done)
		{
			tTime += Time.deltaTime;
			if (tTime >= 0.3f)
			{
				done = true;
				StartCoroutine(LoadYourAsyncScene());
			}
		}
		

	


	}


    IEnumerator LoadYourAsyncScene()
	{
      
			AsyncOperation asyncLoad = SceneManager.LoadSceneAsync("Start");
     

			    while (!asyncLoad.isDone)
    {
        		// The cast truncates the fraction, so a progress of 0.456 shows as 45%.
        		int progress =  (int)(100f * asyncLoad.progress);	
		        myText.SendMessage("UpdateText", "LOADING " + progress.ToString() + "%");
        yield return null;
    }

	}

	    /// <summary>
	    /// Loads Start_Action with the same per-frame progress text as LoadYourAsyncScene.
	    /// </summary>
	    IEnumerator LoadYourAsyncScene2()
	{
      
			AsyncOperation asyncLoad = SceneManager.LoadSceneAsync("Start_Action");
     

			    while (!asyncLoad.isDone)
    {
        		int progress =  (int)(100f * asyncLoad.progress);	
		        myText.SendMessage("UpdateText", "LOADING " + progress.ToString() + "%");
        yield return null;
    }

	}

}
