/*
 * A lift button whose unlocked press plays the "Close" animation and door sound, fades to black
 * and loads another scene 2.5 seconds later, without saving. A locked press flashes the hand,
 * plays the error sound and clears done. That lets the button be pressed again, unlike the
 * single-use buttons.
 */
using System.Collections;
using UnityEngine;
public class ButtonElevator_backNextFest : MonoBehaviour
{
	public Animation _theElevator;

	public Animation myDoor;

	private bool done;

	public bool AttachPlayer = true;

	public Renderer myButton;

	public Material GreenHand;

	public Material BlueHand;

	public GameObject _Black;

	public Light GreenLight;

	public Light BlueLight;

	public FMODUnity.StudioEventEmitter _doorOpen;

	public bool _Locked;

	public GameObject toActivate;

	public bool LetsTalk;

	public string talk_ai_string;

	public GameObject theFloor;

	public GameObject thePlayer;

	public GameObject mySPlayer;

	public FMODUnity.StudioEventEmitter _fxElevatorBell;

	public FMODUnity.StudioEventEmitter _fxElevatorLoop;

	public MonoBehaviour TheAutoTrigger;

	public Collider myCollider;

	public GameObject Elevator_Up;

	public GameObject myElevator;

	public GameObject _sign1;

	public GameObject myPlayer;

	public void Open()
	{
		if (!done)
		{
			done = true;
			if (!_Locked)
			{
				myButton.material = BlueHand;
				StartCoroutine(backGreen());
			}
			else
			{
				myButton.material = BlueHand;
				StartCoroutine(backRed());
			}
		}
	}

	private IEnumerator backRed()
	{
		yield return new WaitForSeconds(0.25f);
		myButton.material = GreenHand;
		// Re-arming happens only here, so a locked button can be retried every 0.25 s; an unlocked
		// press keeps done set and cannot start the load twice.
		done = false;
		FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_error");
		eventInstance.start();
		eventInstance.release();
	}

	private IEnumerator backGreen()
	{
		//If the up arrow is pressed in the lift, this is the coroutine that starts when we press it.
		_theElevator.Play("Close");
		_doorOpen.Play();
		yield return new WaitForSeconds(0.25f);
		FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_1");
		eventInstance.start();
		eventInstance.release();
		_Black.active = true;
		_Black.SendMessage("BlendIn");
		yield return new WaitForSeconds(2.25f);
		// From the press this load comes 0.25 s plus 2.25 s, 2.5 s later, the time the BlendIn
		// fade has to run.
		Application.LoadLevel("to_Ivanov_NextFest");
	}
}
