/*
 * Tells Smanager when the player comes into or leaves this trigger, once per change. The physics
 * callbacks only set Inside. Update compares Inside with Im_in, so InsideTrigger and
 * OutsideTrigger are each sent only on a transition, not on every frame of OnTriggerStay.
 */
using UnityEngine; 
using FMODUnity;
using FMOD.Studio;

public class OnTriggerStayS : MonoBehaviour { 
	
	string tPlayer = "Player";  
	int Inside;
	float volumeV = 1;
	public GameObject Smanager;
	bool Im_in;

//using ENTER DOESNT WORK WITH CHARACTER CONTROLLER AFTER 30 sec BUGGED, USE THIS.

    private void OnTriggerStay(Collider other) {
        if(other.gameObject.CompareTag (tPlayer)) {
			
				Inside = 1; 
        }
    }
    private void OnTriggerExit(Collider other) {
        if(other.gameObject.CompareTag (tPlayer)) {
			
				Inside = 0; 
				
        }
    }


	private void Update(){
	
		if (Inside == 1){
			
			if (!Im_in){
			
				Smanager.SendMessage("InsideTrigger");
				Im_in = true;
			}
		
		} else {
		
			if (Inside == 0){
			
							if (Im_in){
			
								Im_in = false;
								Smanager.SendMessage("OutsideTrigger");
							}
		
					}
			
			}
	}
		

}
