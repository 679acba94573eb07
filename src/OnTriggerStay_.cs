/*
 * Plays an emitter while the player stands in the trigger and fades it in and out around that
 * stay. OnTriggerStay and OnTriggerExit set Inside. Update then moves volumeV by three per second,
 * so a full fade takes about a third of a second, and it stops the emitter once the fade-out
 * reaches zero.
 */
using UnityEngine; 
using FMODUnity;
using FMOD.Studio;

public class OnTriggerStay_ : MonoBehaviour { 
	
	string tPlayer = "Player";  
	public FMODUnity.StudioEventEmitter toPlay;
	bool On_enter;
	int Inside;

	float volumeV = 1;

    private void OnTriggerStay(Collider other) {
        if(other.gameObject.CompareTag (tPlayer)) {
			
				Inside = 1; 
				if (!toPlay.IsPlaying()) toPlay.Play();

        }
    }
    private void OnTriggerExit(Collider other) {
        if(other.gameObject.CompareTag (tPlayer)) {
			
				Inside = 0; 
				
        }
    }


	private void Update(){
	
		if (Inside == 1){
		
			
		// volumeV starts at 1, so the first entry plays at full volume with no fade-in.
		if (volumeV <= 1) {
			
					volumeV += Time.deltaTime * 3;
						if(volumeV >= 1){
							volumeV = 1;
					}
					}
			toPlay.SetVolume(volumeV);
			if (!toPlay.IsPlaying()) toPlay.Play();  
		
		} else {
		
			if (Inside == 0){
		
		
				if (volumeV >= 0) {
			
					volumeV -= Time.deltaTime * 3;
						if(volumeV <= 0){
							volumeV = 0;
					}
				}
				
			
					if (volumeV <= 0){ toPlay.Stop();} 
						else {	toPlay.SetVolume(volumeV);if (!toPlay.IsPlaying()) toPlay.Play();  }
		
		}
		
	}
		



}
}
