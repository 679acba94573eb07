/*
 * Opens a door once, the first time the player enters. On the same frame it plays a tone, sets the
 * animator's Start bool and plays the door sound.
 */
using FMODUnity;
using FMOD.Studio;
using UnityEngine;
using UnityEngine.Audio;



public class OnTrigger_OpenH_Door : MonoBehaviour {

	
		
	    public FMODUnity.StudioEventEmitter _SomAgudo;
	    public FMODUnity.StudioEventEmitter _OpenDoor;
	    public Animator myAnimator;
	    private bool done; 
	    string tPlayer = "Player";  
		

    void OnTriggerEnter(Collider other) {
        if(other.gameObject.CompareTag (tPlayer)) {
			
			if (!done){
				done = true;
				_SomAgudo.Play();
				
				myAnimator.SetBool("Start",true);
				
				_OpenDoor.Play();
				
				
			

			}
		}
	}
	

}
