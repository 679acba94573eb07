/*
 * The first time the player enters the trigger, plays a sound; 0.82 s later it turns off eight
 * lights by message, plays the lights-out sound and activates Skarg1. fromSave applies the same
 * lights-off state without the sounds or Skarg1, and sets done so the trigger cannot replay it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PowerOff_PolvosON : MonoBehaviour 
{
	string tPlayer = "Player" ;
	public bool done ;
	public GameObject Player ;

	public float tTime ;

	public GameObject light1 ;
	public GameObject light2 ;
	public GameObject light3 ;
	public GameObject light4 ;
	public GameObject light5 ;
	public GameObject Portal3_Lights ;
	public GameObject light6 ;
	public GameObject light7 ;
	public GameObject light8 ;

	public FMODUnity.StudioEventEmitter _sfxPlay ;
	public FMODUnity.StudioEventEmitter _sfxLights_Out ;


	void OnTriggerEnter(Collider other)
	{ if (done == false ) {
		if (other.gameObject.CompareTag(tPlayer)) {		
		done = true ;	
		_sfxPlay.Play();
		StartCoroutine(_PowerOff());
	}
	}
	}


	public GameObject Skarg1 ;
	

	IEnumerator _PowerOff()
	{
		yield return new WaitForSeconds (0.82f);
		// Portal3_Lights is on only while the Light_Off messages go out and is switched off again
		// in the same frame.
		Portal3_Lights.active = true ;
		_sfxLights_Out.Play();
		light1.SendMessage("Light_Off");
		light2.SendMessage("Light_Off");
		light3.SendMessage("Light_Off");
		light4.SendMessage("Light_Off");
		light5.SendMessage("Light_Off");
		light6.SendMessage("Light_Off");
		light7.SendMessage("Light_Off");
		light8.SendMessage("Light_Off");
		Portal3_Lights.active = false ;
		Skarg1.active = true ;
	}

	public void fromSave()
	{
		Portal3_Lights.active = true ;
		light1.SendMessage("Light_Off");
		light2.SendMessage("Light_Off");
		light3.SendMessage("Light_Off");
		light4.SendMessage("Light_Off");
		light5.SendMessage("Light_Off");
		light6.SendMessage("Light_Off");
		light7.SendMessage("Light_Off");
		light8.SendMessage("Light_Off");
		Portal3_Lights.active = false ;
		done = true ;
	}
}
