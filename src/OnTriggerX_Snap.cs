/*
 * Stops toStop and plays toPlay when the player enters.
 */
using UnityEngine; 

public class OnTriggerX_Snap : MonoBehaviour { 
	
	  	string tPlayer = "Player";  
		public FMODUnity.StudioEventEmitter toStop;	
		public FMODUnity.StudioEventEmitter toPlay;	
		public bool On_enter;
		



    void OnTriggerEnter(Collider other) {
        if(other.gameObject.CompareTag (tPlayer)) {

			// On_enter is not set here, so every entry swaps the sounds unless On_enter was set in
			// the Inspector.
			if (!On_enter){
				
				toStop.Stop();
				toPlay.Play();
			

			}
        }
    }
}
