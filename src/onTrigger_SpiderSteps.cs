/*
 * Sends StartSteps to theSteps the first time the player enters; done keeps it from being sent
 * again.
 */
using UnityEngine; 
using UnityEngine.Rendering; 
using UnityEngine.Rendering.PostProcessing; 
public class onTrigger_SpiderSteps : MonoBehaviour { 
	
	  string tPlayer = "Player";   
	  public bool done;	
	  public GameObject theSteps; 
	

    void OnTriggerEnter(Collider other) {
        if(other.gameObject.CompareTag (tPlayer) && !done) {
			
			done = true;	
		
			theSteps.SendMessage("StartSteps");
			
			}
	}
}
