/*
 * Each time the player enters, passes the toChange emitter reference to myPlayer in a
 * Change_Above_Sound message. There is no once-only guard, so re-entering sends it again.
 */
using FMODUnity;
using FMOD.Studio;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;
 


public class OnTrigger_ChangeAbove_Sound : MonoBehaviour {

	
	  public FMODUnity.StudioEventEmitter toChange;
	  public GameObject myPlayer;
	  string tPlayer = "Player";  

		
    void OnTriggerEnter(Collider other) {
        if(other.gameObject.CompareTag (tPlayer)) {
			
			myPlayer.SendMessage("Change_Above_Sound",toChange);
			
			}
	}
}
