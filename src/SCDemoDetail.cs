/*
 * Plays an in or out animation when the shared demo controller's Moving state changes, and copies
 * its emission colour onto the first material.
 */
using UnityEngine;

public class SCDemoDetail : MonoBehaviour
{
	public string NameIn;
	public string NameOut;
	
	private int Mode;
	
	// Update is called once per frame
	void Update ()
	{
		if (GetComponent<Animation>()&& !GetComponent<Animation>().isPlaying) 
		{
			// Mode remembers the last state handled, so each change plays once; changes are only
			// noticed while no animation is playing.
			if (SCDemoStatic._SCDemoController.Moving==1 & Mode!=1) 
			{
				Mode=1;
				if (NameIn!="") 
				{
					GetComponent<Animation>().Play(NameIn);
				}
			}
			if (SCDemoStatic._SCDemoController.Moving==2 & Mode!=2) 
			{
				Mode=2;
				if (NameOut!="") 
				{
					GetComponent<Animation>().Play(NameOut);
				}
			}
		}

		if (SCDemoStatic._SCDemoController.isEmitLerp&& GetComponent<Renderer>())
			{
			GetComponent<Renderer>().materials[0].SetColor("_EmissionColor",SCDemoStatic._SCDemoController.EmitLerpValue);
			}
	}
}
