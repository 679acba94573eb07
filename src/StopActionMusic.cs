/*
 * Once the Player-tagged collider enters, Update raises sTime by 0.4 per second and feeds it to
 * the TeleportCreature music parameter each frame, stopping after it reaches 1. Starting from 0,
 * this takes 2.5 seconds.
 */
using UnityEngine;

public class StopActionMusic : MonoBehaviour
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
			if (this.sTime <= 1f)
			{
				this.sTime += Time.deltaTime * 0.4f;
			}
			else
			{
				this.sTime = 1f;
			}
			this.ActionMusic.SetParameter("TeleportCreature", this.sTime, false);
			if (this.sTime >= 1f)
			{
				this._finished = true;
			}
		}
	}

	public FMODUnity.StudioEventEmitter ActionMusic;

	public bool done;

	public bool _finished;

	public float sTime = 1f;

	private string tPlayer = "Player";
}
