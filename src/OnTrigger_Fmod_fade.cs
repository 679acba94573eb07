/*
 * Fades an emitter out or in when the player first enters, and can hand control to a paired
 * instance. On entry, goDown starts a fade-out, while goUp restarts the emitter from zero and
 * fades it in. Update then moves myVolume by increaseSpeed per second until it passes zero or
 * StopVolume. At the end of either fade it sends setEnter false to myBrother; on another instance
 * of this class, that re-arms its trigger.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using UnityEngine.UI;
using FMOD;
using FMOD.Studio; //i used joint FMOD AND FMOD.STUDIO

	
	
public class OnTrigger_Fmod_fade : MonoBehaviour {
		
	    public FMODUnity.StudioEventEmitter toPlay;
	    public bool On_enter;
	    public float myVolume = 1;
		public float StopVolume = 1;
	    public bool lowerVolume;
	    public bool increaseVolume;
		public float increaseSpeed = 0.3f;
		public bool goUp;
		public bool goDown = true;
		public GameObject myBrother;
	    string tPlayer = "Player";  

	  void MuteSound(){	lowerVolume = true;	}

	  void Update(){
       if (lowerVolume == true){ 	
	       	if (myVolume >= 0){ 
                // With increaseSpeed at 0.3, a fade from 1 down to 0 takes about 3.3 seconds. The
                // emitter is stopped only once the value drops below zero.
                myVolume -= Time.deltaTime * increaseSpeed;
                if(myVolume < 0){
                    myVolume = 0;
                    lowerVolume = false;
                    toPlay.Stop();
                    myBrother.SendMessage("setEnter",false);
                }
                else{
					toPlay.SetVolume(myVolume); }
                }
        }
        
        else if (increaseVolume == true){ 	
	       	if (myVolume < StopVolume){ 
                myVolume += Time.deltaTime * increaseSpeed;
                if(myVolume > StopVolume){
                    myVolume = StopVolume;
                    increaseVolume = false;
                   myBrother.SendMessage("setEnter",false);
                }
                else{
					toPlay.SetVolume(myVolume); }
                }
        }
        
    }
    
    /// <summary>
    /// Public so that the paired object can clear On_enter through SendMessage.
    /// </summary>
    public void setEnter(bool states){
		On_enter = states;
	}

    void OnTriggerEnter(Collider other) {
        if(other.gameObject.CompareTag (tPlayer)) {
			
			if (!On_enter){
				
				On_enter = true;

				if (goDown){
					lowerVolume = true;
				}
				
				if(goUp){
					toPlay.SetVolume(0);
					myVolume = 0;
					toPlay.Play();
					increaseVolume = true;
				}
				
			}
		}
	}
}
