/*
 * On the first player entry, shows theSpark and sends DisableDoor to doorTrigger. If Physics_ is
 * assigned, it also sends DeleteRopes to it.
 */
using UnityEngine;

public class _CloseDoor_spark : MonoBehaviour 
{
		string tPlayer = "Player" ;
		public GameObject theSpark ;
		public bool done ;
		public GameObject doorTrigger ;
		public GameObject Physics_ ;

		void OnTriggerEnter(Collider other)
		{ if (other.gameObject.CompareTag(tPlayer) && done == false ) {		
		done = true ;	
		theSpark.active = true ;

			doorTrigger.SendMessage("DisableDoor");
			if (Physics_) {
				Physics_.SendMessage("DeleteRopes");
			}
	}
	}
}
