/*
 * Starts or stops 3D ambient noises on theAmbient once, on the player's first entry. _start wins
 * when both flags are set. With neither flag set, done is still set and nothing is sent.
 */
using UnityEngine; 
using UnityEngine.Audio; 


public class onTrigger_SpidersAmbient : MonoBehaviour { 
	
	string tPlayer = "Player"; 
	public bool done; 
	
	public bool _start = true; 
	public bool _stop;

	public GameObject theAmbient;  

    void OnTriggerEnter(Collider other) {
        if(other.gameObject.CompareTag (tPlayer) && !done) {

			done = true;
			
			if (_start){
			//gamemanager functions
				theAmbient.SendMessage("Start_3D_AmbientNoises");
			
			} else {
			
				if (_stop){
					theAmbient.SendMessage("Stop_3D_AmbientNoises");
				}
			}
		}
	}
}
