/*
 * Same flow as the other NextFest button, with a different target scene: an unlocked press closes
 * the lift, fades and loads; a locked press flashes, sounds an error and re-arms via done. Awake
 * paints the outer button green when it is assigned. The scene load runs in a separate coroutine,
 * _LoadL.
 */
using System.Collections;
using UnityEngine;
public class ButtonElevator_backNextFest_2 : MonoBehaviour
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

	public bool toLevel3;

	public Renderer myButtonO;

	public Material green;

	public GameObject Elevator_Up;

	public GameObject myElevator;

	public GameObject _sign1;

	public GameObject myPlayer;

	private void Awake()
	{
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
		// Clearing done only on the locked path lets the player retry after 0.25 s, while an
		// unlocked press stays final.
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
        
        // backGreen returns right after starting the fade, and _LoadL alone waits 2.25 s, so the
        // load comes 2.5 s after the press.
        StartCoroutine(_LoadL());
	}


    private IEnumerator _LoadL()
    {
        yield return new WaitForSeconds(2.25f);
        Application.LoadLevel("LoadIvanov");
    }
}
