/*
 * On the first Player-tagged entry only, plays the emitter sound and starts the Squirming_loop
 * clip on the assigned Animation.
 */
using UnityEngine;

public class OnTrigger_Gajo_maca : MonoBehaviour {

	public bool done;
	public Animation myAnimation;
	public FMODUnity.StudioEventEmitter _sfxMacaguy;
	private string tPlayer = "Player";

	void OnTriggerEnter( Collider other ) {
		if (other.gameObject.CompareTag (tPlayer) && !done)
		{
			done = true;
			_sfxMacaguy.Play();
			myAnimation.Play ("Squirming_loop");
		}
	}
}
