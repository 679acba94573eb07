/*
 * The first time the player enters this trigger, sends Close_Security to theButtonAA; done
 * prevents a second send.
 */
using UnityEngine;

public class _CloseDoor : MonoBehaviour 
{
		string tPlayer = "Player" ;
		public bool done ;
		public GameObject theButtonAA ;

		void OnTriggerEnter(Collider other)
		{ if (other.gameObject.CompareTag(tPlayer) && done == false ) {		
		done = true ;	

			theButtonAA.SendMessage("Close_Security");
		
	}
	}
	

}
