/*
 * Plays an emitter at full volume when the player enters, unless it is already playing. done
 * blocks later entries. With redo set, done is cleared after three seconds so the trigger can fire
 * again.
 */
using System.Collections; 
using UnityEngine.Audio;
using UnityEngine.UI;
using FMODUnity;
using FMOD.Studio;
using System.Collections.Generic; 
using UnityEngine; 
public class OnTrigger_PlaySound : MonoBehaviour { 
	
	public FMODUnity.StudioEventEmitter toPlay;	
	string _tPlayer = "Player";   
	public bool done;	
	public bool redo;	

	
	private IEnumerator reEnable(){	
		yield return new WaitForSeconds(3);	
		done = false;	}
	

    void OnTriggerEnter(Collider other) {
        if(!done && other.gameObject.CompareTag (_tPlayer)) {
			done = true;
			toPlay.SetVolume(1f);
			if (!toPlay.IsPlaying()){
				toPlay.Play();
			}
				if (redo){StartCoroutine(reEnable());}  

			}
	}

}
