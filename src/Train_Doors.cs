/*
 * Checks every frame whether both EnergyStatus batteries are online, and the first time they are,
 * brings the train online. Normally this plays a sound and waits 3.8 seconds; when fromLoad was
 * called earlier, it happens at once. Either path enables Z2 and untags the four bt objects.
 */
using System.Collections;
using FMOD.Studio;
using UnityEngine;

public class Train_Doors : MonoBehaviour
{
	public void fromLoad()
	{
		this.loading = true;
	}

	private IEnumerator _TrainOnline()
	{
		yield return new WaitForSeconds(3.8f);
		this.Train_Online.active = true;
		base.gameObject.active = false;
		this.TrainOnlineSound.active = true;
		yield break;
	}

	private void Update()
	{
		// go_now is recomputed every frame, so it tracks the batteries, while done makes the
		// switch happen only once.
		this.go_now = false;
		if (this.myStatus1._BatteryOnline && this.myStatus2._BatteryOnline)
		{
			this.go_now = true;
		}
		if (this.go_now && !this.done)
		{
			if (!this.loading)
			{
				EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_power_online");
				eventInstance.start();
				eventInstance.release();
				base.StartCoroutine(this._TrainOnline());
				this.done = true;
				this.Z2.active = true;
				this.ONLINE = true;
				this.bt1.tag = "Untagged";
				this.bt2.tag = "Untagged";
				this.bt3.tag = "Untagged";
				this.bt4.tag = "Untagged";
			}
			else
			{
				// The load path swaps the objects immediately, plays no sound and leaves ONLINE
				// false.
				this.Train_Online.active = true;
				base.gameObject.active = false;
				this.done = true;
				this.Z2.active = true;
				this.bt1.tag = "Untagged";
				this.bt2.tag = "Untagged";
				this.bt3.tag = "Untagged";
				this.bt4.tag = "Untagged";
			}
		}
	}

	public bool done;

	public EnergyStatus myStatus1;

	public EnergyStatus myStatus2;

	public GameObject Train_Online;

	public GameObject Z2;

	public GameObject TrainOnlineSound;

	public bool loading;

	public bool ONLINE;

	public GameObject bt1;

	public GameObject bt2;

	public GameObject bt3;

	public GameObject bt4;

	public bool go_now;
}
