/*
 * On the first player entry, plays the drone start sound and, if Brother is assigned, deactivates
 * it; done stops later entries.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class XchangeDrone : MonoBehaviour 
{
	string tPlayer = "Player" ;
	public bool done ;
	public FMODUnity.StudioEventEmitter _DroneStop ;
	public FMODUnity.StudioEventEmitter _DroneStart ;

	public GameObject Brother ;


	void OnTriggerEnter(Collider other)
	{ if (other.gameObject.CompareTag(tPlayer) && done == false ) {		
	done = true ;	
		_DroneStart.Play();
		if (Brother) {
			Brother.active = false;
		}
	}
	}
	
	IEnumerator _KillGlitch()
	{
		yield return new WaitForSeconds (0.82f);
		_DroneStop.Stop ();
	}
}
