/*
 * Each time the player enters, sends EnableDoor or DisableDoor to theDoor depending on On; with no
 * done flag, it fires on every entry.
 */
using UnityEngine;

public class _Door_On_Off : MonoBehaviour 
{
		string tPlayer = "Player" ;
		public GameObject theDoor ;
		public bool On = true ;

		void OnTriggerEnter(Collider other)
		{ 
			if (other.gameObject.CompareTag(tPlayer) ) 
			{		
				if (On == true) {
					theDoor.SendMessage("EnableDoor");
				} else {
					theDoor.SendMessage("DisableDoor");
				}

			}
		}

}
