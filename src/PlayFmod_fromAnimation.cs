/*
 * Plays the assigned FMOD emitter when PlayFmod is invoked by name.
 */
using UnityEngine;

public class PlayFmod_fromAnimation : MonoBehaviour {

	public FMODUnity.StudioEventEmitter _thePlay;

	void PlayFmod(){
		_thePlay.Play();
	}
}
