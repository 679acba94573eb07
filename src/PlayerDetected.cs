/*
 * Sends Alert to mySquad the first time a collider tagged Enemy enters this trigger; done blocks
 * any repeat.
 */
using UnityEngine;

public class PlayerDetected : MonoBehaviour 
{
	string tPlayer = "Enemy" ;
	public bool done ;
	public GameObject mySquad ;
	void OnTriggerEnter(Collider other)
	{ if (other.gameObject.CompareTag(tPlayer) && done == false ) {		
	done = true ;	
	mySquad.SendMessage("Alert");
	}
	}
}
