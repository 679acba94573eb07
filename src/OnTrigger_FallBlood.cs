/*
 * Plays a sound and a short blood effect the first time the player enters. The sound starts at
 * once. theBlood is activated after ttime seconds, and HideBlood is sent to StopBlood after a
 * further sTime. With the defaults, the blood shows from 0.1 to 0.9 seconds after entry.
 */
using System.Collections;
using System.Collections.Generic;
using FMODUnity;
using FMOD.Studio;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;
 


public class OnTrigger_FallBlood : MonoBehaviour {

	
	  public FMODUnity.StudioEventEmitter toPlay;
	  public GameObject theBlood;	
	  public GameObject StopBlood;	
	  public float ttime = 0.1f;	
	  public float sTime = 0.8f;	
	  public bool done;
	  string tPlayer = "Player";  

		
    void OnTriggerEnter(Collider other) {
        if(other.gameObject.CompareTag (tPlayer)) {
			
			if (!done){
			
			done = true;
			
			toPlay.Play();
			StartCoroutine(_CallBlood (ttime));
			}
		}
	}
	private IEnumerator _CallBlood(float Timet){
			yield return new WaitForSeconds (Timet);
			theBlood.active = true;
			StartCoroutine(_HideBlood (sTime));
			}
			
			
	private IEnumerator _HideBlood(float Timet){
			yield return new WaitForSeconds (Timet);
			
			StopBlood.SendMessage("HideBlood");
			}
}
