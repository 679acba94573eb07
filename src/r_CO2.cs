/*
 * Three public methods, each on its own call, that show the lights, show the ladders and play the
 * O2 sound.
 */
using UnityEngine;

public class r_CO2 : MonoBehaviour 
{
	public GameObject theLights ;
	public GameObject theLadders ;
	public FMODUnity.StudioEventEmitter theSound ;
public void ShowLights()
{
	theLights.active = true ;
}
public void ShowLadders()
{
	theLadders.active = true ;
}
public void PlayO2_fx()
{
	theSound.Play();
}
}
