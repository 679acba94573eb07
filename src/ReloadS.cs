/*
 * After 0.1 s of frame time, loads the Start0 scene once, synchronously, replacing the current
 * scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ReloadS : MonoBehaviour
{
	private float tTime=0;
	private bool done = false;


	void Update()
	{

		if (!done)
		{
			tTime += Time.deltaTime;
			if (tTime >= 0.1f)
			{
				done = true;
				SceneManager.LoadScene("Start0");
			}
		}
		

	


	}




}
