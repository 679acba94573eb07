/*
 * Ducks an emitter while the player is inside the trigger and restores it when they are outside.
 * With Inside at 0, Update raises volumeV toward 1 at three per second. With Inside at 1, it
 * lowers volumeV toward minimumV at the same rate.
 */
using UnityEngine; 
using FMODUnity;
using FMOD.Studio;

public class OnTriggerStay_1 : MonoBehaviour { 
	
	string tPlayer = "Player";  
	public FMODUnity.StudioEventEmitter toPlay;
	bool On_enter;
	public int Inside;

	public float volumeV = 0.3f;
	public float minimumV = 0.5f;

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
	
		if (Inside == 0){
		
			
		if (volumeV <= 1) {
			
					volumeV += Time.deltaTime * 3;
						if(volumeV >= 1){
							volumeV = 1;
					}
			}
			toPlay.SetVolume(volumeV); 
		
		} else {
		
			if (Inside == 1){
		
		
				if (volumeV >= minimumV) {
			
					volumeV -= Time.deltaTime * 3;
						if(volumeV <= minimumV){
							volumeV = minimumV;
					}
				}
				
			
					// The emitter is stopped only if the fade reaches zero, which needs minimumV
					// at or below zero. With the default of 0.5 it keeps playing at half volume.
					if (volumeV <= 0){ toPlay.Stop();}
					else{toPlay.SetVolume(volumeV); }
					
		
		}
		
	}
		



}
}
