/*
 * Plays a one-shot knife stab sound through FMOD Studio each time Stab_Sound is called.
 */
using FMODUnity;
using FMOD;
using FMOD.Studio;
using UnityEngine;
using UnityEngine.UI;
using XInputDotNetPure;
using DG.Tweening;

public class StabSound : MonoBehaviour
{
	public void Stab_Sound()
	{
		EventInstance instance = RuntimeManager.CreateInstance("event:/Player/Weapons/KnifeStab");
		instance.start();
		// Releasing right after start lets FMOD free the instance once playback ends.
		instance.release();
	}
}
