/*
 * Elevator call button that opens the elevator door animator once it is unlocked. A press flashes
 * blue, then after 0.25 s either turns green and sets the animator's open flag, or turns red with
 * an error cue when locked.
 */
using UnityEngine;
using System.Collections;

public class ButtonElevator : MonoBehaviour
{

	public Animator myDoor;
	public bool done;
	public Renderer myButton;
	public Material GreenHand;
	public Material RedHand;
	public Material BlueHand;
	public Light GreenLight;
	public Light BlueLight;
	public Light RedLight;
	public FMODUnity.StudioEventEmitter _doorOpen;
	public bool _Locked;
	public GameObject toActivate;
	public bool LetsTalk;
	public string talk_ai_string;

	/// <summary>
	/// Both lights are used here without a null check, so they must be assigned.
	/// </summary>
	public void Unlock()
	{
		_Locked = false;
		done = false;
		myButton.material = GreenHand;
		GreenLight.enabled = true;
		RedLight.enabled = false;
	}
	
	
	/// <summary>The elevator has power (its computer or a load says so): the button unlocks.</summary>
	public void setOnline() { Unlock(); }

	public void Open()
	{
		
		// An accepted press leaves done set, so the door opens only once until Unlock clears it. A
		// locked press clears done at once, so it can be retried.
		if (!done) {
			done = true;
			if (!_Locked) {
				myButton.material = BlueHand;
				StartCoroutine(backGreen());
			}
			else {
				
				myButton.material = BlueHand;
				StartCoroutine(backRed());
				done = false;
				
			}
			
		}
		
	}
	
	IEnumerator backRed()
	{
		yield return new WaitForSeconds(0.25f);
		myButton.material = RedHand;
		
		
		
		
		FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_error");
		
		instance.start();
		
		instance.release();
		
		
		
	}
	
	
	IEnumerator backGreen()
	{
		yield return new WaitForSeconds(0.25f);
		myButton.material = GreenHand;
		
		
		
		
		FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_1");
		
		instance.start();
		
		instance.release();
		
		
		myDoor.SetBool("open", true);
		_doorOpen.Play();
	}
}
