/*
 * Plays an assigned emitter, plus an optional camera message, or plays a second emitter, when its
 * private methods are invoked by name.
 */
using UnityEngine;
using FMOD.Studio;
using FMODUnity;

public class fmodPlay_fromAnim : MonoBehaviour {

	// Variables
	public StudioEventEmitter        toPlay;
	public StudioEventEmitter        toPlayExtra;
	public GameObject 				myCamera;
	
	private void PlayfromAnim()
	{
		toPlay.Play();
		
		if (myCamera)
			myCamera.SendMessage("Explosion10_fake");
	}
	
	private void PlayExtra()
	{
		toPlayExtra.Play();
	}
}
