/*
 * Sets the MusicPos parameter on toPlay to 1 the first time the player enters. On_enter blocks
 * every later entry.
 */
using UnityEngine.Audio; 
using UnityEngine; 
using FMODUnity;
using FMOD.Studio;
using ByteSheep.Events;

public class OnTrigger_setParameter : MonoBehaviour { 
	
	  	string tPlayer = "Player";  
	  	public FMODUnity.StudioEventEmitter toPlay;	
		bool On_enter;
		
    void OnTriggerEnter(Collider other) {
        if(other.gameObject.CompareTag (tPlayer)) {

			if (!On_enter){
				
				On_enter = true;
				
				toPlay.SetParameter("MusicPos", 1f);

			}
        }
    }
}
