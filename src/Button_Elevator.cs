/*
 * Opens an elevator once. The first ChangeState plays the Open animation, the click and the door
 * sound, then sets done so later presses do nothing. Update shows theIcon only while thePlayer is
 * within DistanceCut.
 */
using FMODUnity;
using UnityEngine;
public class Button_Elevator : MonoBehaviour
{
	public Animation myAnimation;
	public StudioEventEmitter doorOpenFX;
	public float DistanceCut = 5f;
	public float DistanceText = 4f;
	public MonoBehaviour theIcon;
	public GameObject thePlayer;
	public bool done;
	private void ChangeState()
	{
		if (!this.done)
		{
			this.done = true;
			this.myAnimation.Play("Open");
			FMOD.Studio.EventInstance sfx_wav = FMODUnity.RuntimeManager.CreateInstance("event:/Player/UI_doorClick"); //create event instance
			sfx_wav.start(); //start event instance
			sfx_wav.release();
			this.doorOpenFX.Play();
		}
	}

	private void Update()
	{
		if (this.theIcon)
		{
			if (Vector3.Distance(base.transform.position, this.thePlayer.transform.position) < this.DistanceCut)
			{
				this.theIcon.enabled = true;
				return;
			}

            this.theIcon.enabled = false;
        }
	}
}
