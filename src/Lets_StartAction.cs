/*
 * After 0.1 s of frame time, starts one asynchronous load of the game8A scene. Each frame until
 * the load is done, myText receives a LOADING percentage through UpdateText.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lets_StartAction : MonoBehaviour
{
	private float tTime=0;
	private bool done = false;


	public GameObject myText;

	void Update()
	{

		// done keeps the coroutine from starting again on later frames.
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
      
			AsyncOperation asyncLoad = SceneManager.LoadSceneAsync("game8A");
     

			    while (!asyncLoad.isDone)
    {
        		int progress =  (int)(100f * asyncLoad.progress);	
		        myText.SendMessage("UpdateText", "LOADING " + progress.ToString() + "%");
        yield return null;
    }

	}



}
