/*
 * Plays the "drag" clip at double speed, with a crossfade, the first time a Player-tagged collider
 * enters.
 */
using UnityEngine;

using FMODUnity;
using FMOD.Studio;

public class OnTrigger_PlayAnimation : MonoBehaviour {
	private string tPlayer = "Player";
	private bool done = false;
	public Animation myAnimation;


	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(tPlayer) && done == false)
		{
			done = true;

			myAnimation["drag"].speed = 2f;
			myAnimation.CrossFade("drag");
		}
	}
}
