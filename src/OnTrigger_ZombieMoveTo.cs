/*
 * When a Player-tagged collider enters, this sends MoveToPlayer to each assigned zombie and skips
 * empty slots. done is never set in this class, so every entry sends it again.
 */
using UnityEngine;

public class OnTrigger_ZombieMoveTo : MonoBehaviour {
	
	bool done;
	public GameObject thePlayer;
	public GameObject theZombie1;
	public GameObject theZombie2;
	
	private string tPlayer = "Player";
	
	void OnTriggerEnter(Collider other){
		
		if(other.gameObject.CompareTag(tPlayer)  &&  done == false){			
			if(theZombie1){
				theZombie1.SendMessage("MoveToPlayer");
			}
			if(theZombie2){
				theZombie2.SendMessage("MoveToPlayer");
			}
		}
	}
}
