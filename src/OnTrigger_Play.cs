/*
 * Plays an emitter the first time the player enters, and can fade it out later when MuteSound is
 * received.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using UnityEngine.UI;
using FMOD;
using FMOD.Studio; //i used joint FMOD AND FMOD.STUDIO

	
	
public class OnTrigger_Play : MonoBehaviour {
		
	    public FMODUnity.StudioEventEmitter toPlay;
	    bool On_enter;
	    float myVolume = 1;
	    bool lowerVolume;
	    string tPlayer = "Player";  

	  /// <summary>
	  /// This method is private, so it is reached by name through SendMessage. It only sets the
	  /// flag that Update acts on.
	  /// </summary>
	  void MuteSound(){	lowerVolume = true;	}

	  void Update(){
       if (lowerVolume == true){ 	
	       	//level lower volume
	       	if (myVolume > 0){ 
                // At 0.03 per second, a fade from 1 to 0 takes about 33 seconds, after which the
                // emitter is stopped.
                myVolume -= Time.deltaTime * 0.03f;
                if(myVolume < 0){
                    myVolume = 0;
                    lowerVolume = false;
                    toPlay.Stop();   
                }
                else{
					toPlay.SetVolume(myVolume); }
                }
        }
        
        
    }


    void OnTriggerEnter(Collider other) {
        if(other.gameObject.CompareTag (tPlayer)) {
			
			if (!On_enter){
				
				On_enter = true;
				
				toPlay.Play();
				
			}
		}
	}
}
