/*
 * A single-use lift button: the first Open call sets done for good and then branches on _Locked.
 * An unlocked press plays the lift's "Close" animation and fades to black. It then saves ID -10,
 * floor 4 and level 3 through QuickSaveN_noCheck and loads another scene 2.25 seconds later. A
 * locked press flashes the hand blue, restores green after 0.25 s and plays an error sound. Awake
 * paints the outer button green when one is assigned.
 */
using System.Collections;
using UnityEngine;
public class ButtonElevatorUp_Iva1 : MonoBehaviour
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

	public Renderer myButtonO;

	public Material green;
    
	public GameObject Elevator_Up;

	public GameObject myElevator;

	public GameObject _sign1;

	public GameObject myPlayer;

	private void Awake()
	{
		// The bool cast is Unity's null check, so an unassigned outer button is skipped.
		if ((bool)myButtonO)
		{
			myButtonO.material = green;
		}
	}

	public void Open()
	{
		if (!done)
		{
			done = true;
			if (!_Locked)
			{
				// backRed restores green after 0.25 s, but backGreen never does, so an unlocked
				// press leaves the hand blue until the scene is replaced.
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
        
		// SendMessage is synchronous, so the three values reach mySPlayer before the save call,
		// and all of it happens before the 2.25 s wait.
		mySPlayer.SendMessage("SetSaveID", -10);
		mySPlayer.SendMessage("SetSaveFloor", 4);
		mySPlayer.SendMessage("SetSaveLevel", 3);
		mySPlayer.SendMessage("QuickSaveN_noCheck");
		yield return new WaitForSeconds(2.25f);
		Application.LoadLevel("to_ivanov_level1_IDs");
	}
}
