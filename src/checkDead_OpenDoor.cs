/*
 * Each frame until done, this counts how many of the nine soldier objects are named Dead or Dead2;
 * once all nine match, it opens SmallDoor with a sound and shuts itself down.
 */
using FMODUnity;
using UnityEngine;

public class checkDead_OpenDoor : MonoBehaviour
{
	public Animator SmallDoor;

	public GameObject Soldier1;

	public GameObject Soldier2;

	public GameObject Soldier3;

	public GameObject Soldier4;

	public GameObject Soldier5;

	public GameObject Soldier6;

	public GameObject Soldier7;

	public GameObject Soldier8;

	public GameObject Soldier9;

	public StudioEventEmitter _sfxOpenDoor;

	public int numDeads;

	public bool done;

	public void Update()
	{
		if (!this.done)
		{
			// The count restarts at zero every frame, so it reflects only the current names, and a
			// soldier whose name changes back would lower it.
			this.numDeads = 0;
			if (this.Soldier1.name == "Dead" || this.Soldier1.name == "Dead2")
			{
				this.numDeads++;
			}
			if (this.Soldier2.name == "Dead" || this.Soldier2.name == "Dead2")
			{
				this.numDeads++;
			}
			if (this.Soldier3.name == "Dead" || this.Soldier3.name == "Dead2")
			{
				this.numDeads++;
			}
			if (this.Soldier4.name == "Dead" || this.Soldier4.name == "Dead2")
			{
				this.numDeads++;
			}
			if (this.Soldier5.name == "Dead" || this.Soldier5.name == "Dead2")
			{
				this.numDeads++;
			}
			if (this.Soldier6.name == "Dead" || this.Soldier6.name == "Dead2")
			{
				this.numDeads++;
			}
			if (this.Soldier7.name == "Dead" || this.Soldier7.name == "Dead2")
			{
				this.numDeads++;
			}
			if (this.Soldier8.name == "Dead" || this.Soldier8.name == "Dead2")
			{
				this.numDeads++;
			}
			if (this.Soldier9.name == "Dead" || this.Soldier9.name == "Dead2")
			{
				this.numDeads++;
			}
			// All nine are needed; with eight dead the door stays shut.
			if (this.numDeads >= 9)
			{
				this.SmallDoor.SetBool("Open", true);
				this._sfxOpenDoor.Play();
				// Deactivating the GameObject already stops Update; done also blocks this branch
				// if the object is reactivated.
				base.gameObject.active = false;
				this.done = true;
			}
		}
	}
}
