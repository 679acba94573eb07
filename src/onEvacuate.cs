/*
 * While On is true, this plays one of two evacuation sounds every 11 seconds; Evacuation_Off
 * silences it, and a later player entry into the trigger turns it back on.
 */
using System;
using FMODUnity;
using UnityEngine;

public class onEvacuate : MonoBehaviour
{
	public bool On = true;

	public float tTime;

	private string tPlayer = "Player";

	public StudioEventEmitter _Evacuate1;

	public StudioEventEmitter _Evacuate2;

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(this.tPlayer) && !this.On)
		{
			this.On = true;
		}
	}

	private void Evacuation_Off()
	{
		this.On = false;
	}

	private void Update()
	{
		if (this.On)
		{
			this.tTime += Time.deltaTime;
			if (this.tTime >= 11f)
			{
				this.tTime = 0f;
				// Range(0,100) returns 0 to 99, so values below 50 give an even split between the
				// two sounds.
				if (UnityEngine.Random.Range(0, 100) < 50)
				{
					this._Evacuate1.Play();
					return;
				}
				this._Evacuate2.Play();
			}
		}
	}
}
