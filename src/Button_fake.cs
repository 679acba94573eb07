/*
 * Fakes a door. The first ChangeState plays the click and opening sounds, sends Start_Transition
 * to thePlayer, and starts a coroutine that shows theBlack and sends it BlendIn 0.3 seconds later.
 * open_door_now stays true afterwards, so later presses do nothing. Update only hides the suit
 * warning after its countdown and shows the help text and icon based on distance to thePlayer.
 */
using System.Collections;
using System.Collections.Generic;
using FMODUnity;
using UnityEngine;
public class Button_fake : MonoBehaviour
{
	public GameObject theDoor;
	public GameObject Twin_Button;
	public GameObject _helmetOn;
	public bool DoorOpen;
	public bool DoorPause;
	public bool goUp;
	public bool goDn;
	public bool ManualDoor;
	public float x_;
	public bool Horizontal;
	public bool Vertical;
	public StudioEventEmitter doorOpenFX;
	public StudioEventEmitter doorCloseFX;
	public StudioEventEmitter underWater;
	public GameObject thePlayer;
	public GameObject _helpText;
	public bool Locked;
	public float DistanceCut = 5f;
	public float DistanceText = 4f;
	public MonoBehaviour theIcon;
	public GameObject water_on;
	public GameObject waterU;
	public GameObject NoExit_SuitOn;
	public GameObject toActivate;
	public bool ActivatedG;
	public bool ActiveBu = true;
	private float aDistancia = 100f;
	public GameObject theBlack;
	public bool open_door_now = false;
	private float MessageTime = 4f;
	private void Update()
	{
		// MessageTime is never set back here, so the warning is hidden once it has been active for
		// 4 seconds in total.
		if (this.NoExit_SuitOn && this.NoExit_SuitOn.active)
		{
			this.MessageTime -= Time.deltaTime;
			if (this.MessageTime <= 0f)
			{
				this.NoExit_SuitOn.active = false;
			}
		}
		if (this.theIcon)
		{
			this.aDistancia = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
			// Help text shows only while Locked and within DistanceText. The icon depends on
			// DistanceCut alone.
			if (this.Locked && this._helpText)
			{
				if (this.aDistancia < this.DistanceText)
				{
					this._helpText.active = true;
				}
				else
				{
					this._helpText.active = false;
				}
			}
			if (this.aDistancia < this.DistanceCut)
			{
				this.theIcon.enabled = true;
				return;
			}

            this.theIcon.enabled = false;
        }
	}

	public void ChangeState()
	{
		if (!this.open_door_now)
		{
			this.open_door_now = true;
			FMOD.Studio.EventInstance sfx_wav = FMODUnity.RuntimeManager.CreateInstance("event:/Player/UI_doorClick"); //create event instance
			sfx_wav.start(); //start event instance
			sfx_wav.release();
			this.doorOpenFX.SetVolume(1f);
			this.doorOpenFX.Play();
			this.thePlayer.SendMessage("Start_Transition");
			base.StartCoroutine(this._EffectS());
		}
	}

	/// <summary>
	/// Runs as a coroutine on this component, so Unity stops it if this GameObject is deactivated
	/// during the 0.3-second wait.
	/// </summary>
	private IEnumerator _EffectS()
	{
		this.theBlack.active = true;
		yield return new WaitForSeconds(0.3f);
		this.theBlack.SendMessage("BlendIn");
		yield break;
	}
}
