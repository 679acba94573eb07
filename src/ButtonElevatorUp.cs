/*
 * One-shot elevator button. After a 0.25 s blue flash, it either sets the elevator door animator's
 * close flag or, when fakeElevator is set, sends Lets_Fake_Move to ElevatorA. It then parents the
 * player to theFloor so the player moves with the platform.
 */
using UnityEngine;
using System.Collections;

public class ButtonElevatorUp : MonoBehaviour
{

	public Animator myDoor;
	private bool done;
	public Renderer myButton;
	public Material GreenHand;
	public Material BlueHand;
	public Light GreenLight;
	public Light BlueLight;
	public FMODUnity.StudioEventEmitter _doorOpen;
	public bool _Locked;
	public GameObject toActivate;
	public bool LetsTalk;
	public string talk_ai_string;
	public GameObject theFloor;
	public GameObject thePlayer;
	public GameObject Level1;
	public GameObject ElevatorA;

	public bool fakeElevator;

	public void Open()
	{
		// done is never cleared in this class, so only the first press acts, and a locked first
		// press uses it up with just the error cue.
		if (!done) {
			done = true;
			if (!_Locked) {
				
				myButton.material = BlueHand;
				StartCoroutine(backGreen());
			}
			else {
				myButton.material = BlueHand;
				StartCoroutine(backRed());
			}
		}
	}
	
	IEnumerator backRed()
	{
		yield return new WaitForSeconds(0.25f);
		myButton.material = GreenHand;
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

		if(!fakeElevator){
			myDoor.SetBool("close", true);
		}else{
			ElevatorA.SendMessage("Lets_Fake_Move");
		}
		thePlayer.transform.parent = theFloor.transform;
		_doorOpen.Play();
	}
}
