/*
 * Fades an emitter out after the player enters. Update lowers tTime by 0.06 per second and uses it
 * as the volume, so starting from 1 the fade takes about 16.7 seconds before the emitter is
 * stopped.
 */
using UnityEngine; 
using System.Collections; 
using System.Collections.Generic; 
using UnityEngine.Rendering; 
using UnityEngine.Rendering.PostProcessing; 
using FMODUnity;

public class OnTrigger_StopSound : MonoBehaviour { 
	
	string _tPlayer = "Player";  
	public FMODUnity.StudioEventEmitter toPlay;	
	public bool done;	
	public bool letsStop;	
	
	public bool redo;
	public float tTime =1;	
	
	
	/// <summary>
	/// With redo, this resets the fade after three seconds, when tTime is about 0.82, and clears
	/// letsStop.
	/// </summary>
	private IEnumerator reEnable(){	
		yield return new WaitForSeconds(3);	
		done = false;	
		letsStop = false;	
		tTime =1;	}
	public void Update(){
	
		if (letsStop){
			
		
			
			tTime -=  Time.deltaTime * 0.06f;
			
			if (tTime >= 0){	
						toPlay.SetVolume(tTime);	}
						else {	toPlay.Stop();	}
		
		}
	
	}

    void OnTriggerEnter(Collider other) {
        if(!done && other.gameObject.CompareTag (_tPlayer)) {
			
			done = true;
			letsStop = true;
			
			if (redo){StartCoroutine(reEnable());}  

			}
	}

}
