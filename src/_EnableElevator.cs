/*
 * Sends Power_Off to _ElevatorPit the first time the player enters this trigger; done blocks
 * repeats.
 */
using UnityEngine;

public class _EnableElevator : MonoBehaviour 
{
		string tPlayer = "Player" ;
		public bool done ;
		public GameObject _ElevatorPit ;

		void OnTriggerEnter(Collider other)
		{ if (other.gameObject.CompareTag(tPlayer) && done == false ) {		
		done = true ;	
			_ElevatorPit.SendMessage("Power_Off");
	}
	}
}
