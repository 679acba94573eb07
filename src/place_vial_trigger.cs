/*
 * Relays to the vial sequence: PlaySFX plays the vial sound and PlaceVial sends SetLetsVial to
 * mother.
 */
using UnityEngine;

public class place_vial_trigger : MonoBehaviour 

{
	public GameObject mother ;
	public FMODUnity.StudioEventEmitter _sfx_Vial ;

public void PlaySFX()
	{
		_sfx_Vial.Play();
	}

public void PlaceVial()
	{
		mother.SendMessage("SetLetsVial");
	}
}
