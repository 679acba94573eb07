/*
 * tPlayer holds "Enemy" here, so this trigger sends Set_OnFireJoint to every enemy object that
 * enters, each time, with no once-only guard.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using FMODUnity;
using FMOD.Studio;


public class OnTrigger_Fire : MonoBehaviour {

	
	  public FMODUnity.StudioEventEmitter toPlay;
	  bool On_enter;
	  float myVolume = 1;
	  bool lowerVolume;
	  string tPlayer = "Enemy";  

	private void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag (tPlayer)){    
			other.gameObject.SendMessage("Set_OnFireJoint");
				
		    	
        }
    }
			
			
		
}
