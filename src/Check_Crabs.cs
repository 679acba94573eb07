/*
 * This waits until all eight crab references are null, either destroyed or never assigned, then
 * after 2.25 seconds unlocks the door, plays the lockdown sound and stops the heartbeat, then
 * fades the music out and deactivates itself.
 */
using System.Collections;
using System.Collections.Generic;
using FMODUnity;
using UnityEngine;

public class Check_Crabs : MonoBehaviour
{
	public GameObject _Crab1;

	public GameObject _Crab2;

	public GameObject _Crab3;

	public GameObject _Crab4;

	public GameObject _Crab5;

	public GameObject _Crab6;

	public GameObject _Crab7;

	public GameObject _Crab8;

	public GameObject myPlayer;

	public GameObject _Door_Unlock;

	public StudioEventEmitter _LockDown_Terminated;

	public StudioEventEmitter _EvilWithin;

	public int cnt_nulls;

	public bool done;

	public bool soundOff;

	public bool talked;

	public float tTime = 1f;

	private IEnumerator SpidersDone()
	{
		yield return new WaitForSeconds(2.25f);
		this._Door_Unlock.SendMessage("Activate_Button");
		this._LockDown_Terminated.Play();
		this.myPlayer.SendMessage("StopHeartBeat_1");
		this.soundOff = true;
		yield break;
	}

	private void Update()
	{
		// Once soundOff is set this check stops, but done stays true and talked keeps the
		// coroutine from starting a second time.
		if (!this.soundOff)
		{
			this.done = true;
			// A destroyed Unity object compares equal to null, so a killed crab counts as cleared
			// here.
			if (this._Crab1 != null)
			{
				this.done = false;
			}
			if (this._Crab2 != null)
			{
				this.done = false;
			}
			if (this._Crab3 != null)
			{
				this.done = false;
			}
			if (this._Crab4 != null)
			{
				this.done = false;
			}
			if (this._Crab5 != null)
			{
				this.done = false;
			}
			if (this._Crab6 != null)
			{
				this.done = false;
			}
			if (this._Crab7 != null)
			{
				this.done = false;
			}
			if (this._Crab8 != null)
			{
				this.done = false;
			}
		}
		if (this.done && !this.talked)
		{
			this.talked = true;
			base.StartCoroutine(this.SpidersDone());
		}
		if (this.soundOff)
		{
			// tTime starts at 1 and loses 0.1 per second, so the fade from full volume to silence
			// takes about ten seconds.
			this.tTime -= Time.deltaTime * 0.1f;
			if (this.tTime > 0f)
			{
				this._EvilWithin.SetVolume(this.tTime);
				return;
			}
			if (this.tTime <= 0f)
			{
				this._EvilWithin.Stop();
				base.gameObject.active = false;
			}
		}
	}
}
