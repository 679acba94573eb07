/*
 * On the first entry of a Player-tagged collider, tells thePlayer to reset squads and starts the
 * FMOD dialog emitter; StopDialog stops it on request.
 */
using UnityEngine;
using FMODUnity;

public class OnTrigger_PlayDialog : MonoBehaviour {
	private string tPlayer = "Player";
	private bool done = false;
	public GameObject thePlayer;
	public StudioEventEmitter _fmod_Dialog;

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(tPlayer) && done == false)
		{
			done = true;

			thePlayer.SendMessage("ResetSquads");

			_fmod_Dialog.Play();
		}
	}
	public void StopDialog()
	{
		_fmod_Dialog.Stop();
	}
}
