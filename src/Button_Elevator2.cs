/*
 * Switches an elevator door between its Open and Close animations on each accepted press. While
 * Locked, a press plays an error sound instead, and Update sets the button light red or green from
 * Locked.
 */
using FMODUnity;
using UnityEngine;

public class Button_Elevator2 : MonoBehaviour
{
	public bool Locked = true;
	public Animation myAnimation;
	public StudioEventEmitter doorOpenFX;
	public StudioEventEmitter doorCloseFX;
	public bool open;
	/// <summary>
	/// Grows at a tenth of real time, so the 0.4 threshold means about 4 seconds between toggles.
	/// It starts at 0, so the first press also needs about 4 seconds of updates. Presses that come
	/// too early are ignored without a sound.
	/// </summary>
	public float tTime;
	public Renderer lightButton;
	public Material redM;
	public Material greenM;
	public void UnLock()
	{
		this.Locked = false;
	}

	private void ChangeState()
	{
		if (!this.Locked)
		{
			if (this.tTime >= 0.4f)
			{
				if (!this.open)
				{
					this.myAnimation.Play("Open");
					FMOD.Studio.EventInstance sfx_wav = FMODUnity.RuntimeManager.CreateInstance("event:/Player/UI_doorClick"); //create event instance
					sfx_wav.start(); //start event instance
					sfx_wav.release();
					this.doorOpenFX.Play();
					this.open = true;
					this.tTime = 0f;
					return;
	}
	this.myAnimation.Play("Close");
	FMOD.Studio.EventInstance sfx_wav2 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/UI_doorClick"); //create event instance
	sfx_wav2.start(); //start event instance
	sfx_wav2.release();
	this.doorCloseFX.Play();
	this.open = false;
    this.tTime = 0f;
				return;
			}
		}
		else
		{
			FMOD.Studio.EventInstance sfx_wav3 = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_error"); //create event instance
			sfx_wav3.start(); //start event instance
			sfx_wav3.release();
        }
	}

	private void Update()
	{
		this.tTime += Time.deltaTime * 0.1f;
		if (!this.Locked)
		{
			this.lightButton.material = this.greenM;
			return;
		}
		this.lightButton.material = this.redM;
	}
}
