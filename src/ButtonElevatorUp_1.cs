/*
 * Elevator ride between level groups: a press closes the doors and starts the loop sound, and 5.25
 * s later the level objects are swapped and the doors reopen. For a press at 0 s, the material
 * turns green at 0.25 s, SwitchLevels runs at 5.5 s and the doors open at 6.75 s. fromSave applies
 * a finished ride's elevator state directly, placing the elevator at the same fixed local pose. It
 * leaves the level groups as they are.
 */
using UnityEngine;
using System.Collections;

public class ButtonElevatorUp_1 : MonoBehaviour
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

	public FMODUnity.StudioEventEmitter _fxElevatorBell;
	public FMODUnity.StudioEventEmitter _fxElevatorLoop;

	public GameObject goDownSubTrigger;

	public MonoBehaviour TheAutoTrigger;

	public Collider myCollider;

	public bool AttachPlayer = true;

	public GameObject Elevator_Up;
	public GameObject myElevator;

	public GameObject Level1;
	public GameObject Level1_Triggers;
	public GameObject Level1_Pickups;
	
	public GameObject Level3;
	public GameObject Level3_Triggers;
	public GameObject Level3_Pickups;

	public GameObject _sign1;

	public GameObject myPlayer;
	
	public void Open()
	{
		if (!done) {
			// done is never cleared here, so the ride happens only once, and a locked press also
			// uses it up.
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

	public void fromSave(){
		myDoor.SetBool("open", true);
		Elevator_Up.active = false;
		_sign1.active = false;
		
		myElevator.transform.localPosition = new Vector3(30.411f,-0.871822f,-16.81f);
		myElevator.transform.localEulerAngles = new Vector3(0f,-90f,0f);	

		this.gameObject.tag = "Untagged";
	}

	/// <summary>
	/// Enables the Level1 groups and disables the Level3 groups before sending ElevatorTravel to
	/// the player, then plays the bell and starts opening the door.
	/// </summary>
	public void SwitchLevels(){
		Level1.active = true;
		Level1_Triggers.active = true;
		Level1_Pickups.active = true;
						
		Level3.active = false;
		Level3_Triggers.active = false;
		Level3_Pickups.active = false;
						
		myPlayer.SendMessage("ElevatorTravel");		
			
		_fxElevatorBell.Play();

		StartCoroutine(OpenDoor_E());
	}

	public IEnumerator OpenDoor_E()
	{
		// goDownSubTrigger is enabled before the wait, as soon as the coroutine starts.
		goDownSubTrigger.active = true;
		yield return new WaitForSeconds(1.25f);
		
		_fxElevatorLoop.Stop();
		myDoor.SetBool("open", true);
		myDoor.SetBool("close", false);		
		_doorOpen.Play();
	}

	public IEnumerator SwitchElevators(){
		yield return new WaitForSeconds(5.25f);
		SwitchLevels();
		_sign1.active = false;
		Elevator_Up.active = false;
		myElevator.transform.localPosition = new Vector3(30.411f,-0.871822f,-16.81f);
		myElevator.transform.localEulerAngles = new Vector3(0f,-90f,0f);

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
		
		_fxElevatorBell.Play();
		yield return new WaitForSeconds(0.25f);
		myButton.material = GreenHand;
		FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_1");
		
		instance.start();
		
		instance.release();
		
		_fxElevatorLoop.Play();
		myDoor.SetBool("open", false);
		myDoor.SetBool("close", true);
		// With AttachPlayer set, the player is parented to theFloor so it travels with the floor.
		// Without it, the player's parent is left unchanged.
		if(AttachPlayer){
			thePlayer.transform.parent = theFloor.transform;
		}
		_doorOpen.Play();

		StartCoroutine(SwitchElevators());
		yield return new WaitForSeconds(0.25f);
	}
}
