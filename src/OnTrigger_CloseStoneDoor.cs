/*
 * Closes the stone door once, with its sound, when a Player-tagged collider first enters the
 * trigger. fromSave reaches the same closed and done state without the sound.
 */
using UnityEngine;

public class OnTrigger_CloseStoneDoor : MonoBehaviour {

	public bool done;
	private string tPlayer = "Player";
	public Animator theStoneDoor;
	public FMODUnity.StudioEventEmitter _sfxStoneDoor;

	void OnTriggerEnter( Collider other ) {
		if (other.gameObject.CompareTag (tPlayer) && !done)
		{
			done = true;
			theStoneDoor.SetBool ("Close", true);
            _sfxStoneDoor.Play();
		}
	}

	/// <summary>
	/// Setting done here also stops a later trigger entry from replaying the close and its sound.
	/// </summary>
	public void fromSave(){
		done = true;
		theStoneDoor.SetBool ("Close", true);
	}
}
