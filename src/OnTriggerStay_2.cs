/*
 * Fades an emitter up to 1 while the player is in the trigger and down to minimumV while they are
 * outside, at three per second. Inside is set by OnTriggerStay and OnTriggerExit. Starting
 * playback depends on StartPlay: Update plays the emitter on entry only when StartPlay is set.
 */
using UnityEngine; 
using FMODUnity;
using FMOD.Studio;

public class OnTriggerStay_2 : MonoBehaviour { 
	
	string tPlayer = "Player";  
	public FMODUnity.StudioEventEmitter toPlay;
	bool On_enter;
	public int Inside;

	public float volumeV = 0.3f;
	public float minimumV = 0.5f;
	public bool StartPlay;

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
		
			
			if (volumeV <= 1) {
				volumeV += Time.deltaTime * 3;
					if(volumeV >= 1){
					volumeV = 1;
					}
				}
				
			toPlay.SetVolume(volumeV);
				if (StartPlay){
					if (!toPlay.IsPlaying()){
							toPlay.Play();
							Debug.Log("Play");
					
						}
				}
		
		} else {
		
			if (Inside == 0){
		
		
				if (volumeV >= minimumV) {
			
					volumeV -= Time.deltaTime * 3;
						if(volumeV <= minimumV){
							volumeV = minimumV;
					}
				}
				
			
					// Stopping needs minimumV at or below zero; otherwise the emitter keeps
					// running at minimumV.
					if (volumeV <= 0){ 
					
						if (toPlay.IsPlaying()){
					 	 toPlay.Stop();
					Debug.Log("Stop");
						}
						
						}
					else{
						toPlay.SetVolume(volumeV); 
						}
					
		
		}
		
	}
		



}
}
