/*
 * This closes the stone door, with sound, the first time the player enters the trigger; fromSave
 * reaches the same closed state silently.
 */
using FMODUnity;
using UnityEngine;

public class CloseStone_Door : MonoBehaviour
{
	public bool done;

	public GameObject myDoor;

	public Animator myAnimator;

	public StudioEventEmitter _toOpen;

	private string tPlayer = "Player";

	private void fromSave()
	{
		this.done = true;
		this.myDoor.active = true;
		// A speed of 100 makes the close animation finish almost at once when a save is restored.
		this.myAnimator.speed = 100f;
		this.myAnimator.SetBool("Close", true);
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(this.tPlayer) && !this.done)
		{
			this.done = true;
			this.myDoor.active = true;
			this.myAnimator.SetBool("Close", true);
			this._toOpen.Play();
		}
	}
}
