/*
 * After the player enters, the drone emitter fades in at 0.2 per second while the action music
 * fades out at 0.1 per second. From the defaults, these take 5 and 10 seconds.
 */
using UnityEngine;

public class Switch_Drones : MonoBehaviour
{
	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(this.tPlayer) && !this.done)
		{
			this.done = true;
		}
	}

	public void Update()
	{
		if (!this._finished && this.done)
		{
			if (this.tTime <= 1f)
			{
				this.tTime += Time.deltaTime * 0.2f;
			}
			else
			{
				this.tTime = 1f;
			}
			if (this.dTime >= 0f)
			{
				this.dTime -= Time.deltaTime * 0.1f;
			}
			else
			{
				this.dTime = 0f;
			}
			this._Drone.SetVolume(this.tTime);
			this.ActionMusic.SetVolume(this.dTime);
			// dTime is exactly 0 only after the clamp branch, which runs one frame after dTime
			// first drops below zero.
			if (this.dTime == 0f)
			{
				this.ActionMusic.Stop();
				this._finished = true;
			}
		}
	}

	public FMODUnity.StudioEventEmitter ActionMusic;

	public FMODUnity.StudioEventEmitter _Drone;

	public bool done;

	public bool _finished;

	public float dTime = 1f;

	public float tTime;

	private string tPlayer = "Player";
}
