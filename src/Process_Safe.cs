/*
 * Counts frame time and, after three seconds, sends one Process_Safe message to UI.
 */
using UnityEngine;

public class Process_Safe : MonoBehaviour
{
	public GameObject UI;

	public float tTimer;

	public bool done;

	private void Update()
	{
		if (!done)
		{
			tTimer += Time.deltaTime;
			if (tTimer >= 3f)
			{
				done = true;
				UI.SendMessage("Process_Safe");
			}
		}
	}
}
