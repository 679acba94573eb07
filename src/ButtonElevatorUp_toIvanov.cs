/*
 * Handles a lift that carries the player into another area. The first Open call closes the door,
 * fades to black, saves ID 31, floor 4, level 3 with QuickSaveN and loads another scene 1.25
 * seconds later; a locked press only flashes and plays the error sound. fromSave rebuilds the
 * arrived state directly. SwitchElevators plays the arrival in place: after 5.25 seconds it calls
 * SwitchLevels, which swaps Level3 for Level1 and opens the door 1.25 seconds later. Both fromSave
 * and SwitchElevators move myElevator to the same fixed local pose.
 */
using System.Collections;

using UnityEngine;

public class ButtonElevatorUp_toIvanov : MonoBehaviour
{
    public Animator myDoor;

    /// <summary>
    /// Never cleared, so the lift can be sent only once per loaded scene, even after a locked
    /// press.
    /// </summary>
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


    public GameObject Level1;

    public GameObject Level1_Triggers;

    public GameObject Level3;

    public GameObject Level3_Triggers;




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

    /// <summary>
    /// Called when loading a save: it puts the elevator in its arrived state (door open, up
    /// elevator and sign hidden, lift at its Bravedex position) without playing the ride.
    /// </summary>
    public void fromSave()
    {
        myDoor.SetBool("open", true);
        // GameObject.active is the legacy setter equivalent to SetActive.
        Elevator_Up.active = false;
        _sign1.active = false;

        //X 30.411
        //Y -0.871822
        //Z -16.81
        Vector3 BravedexElevatorTEMP;
        BravedexElevatorTEMP.x = 30.411f;
        BravedexElevatorTEMP.y = -0.871822f;
        BravedexElevatorTEMP.z = -16.81f;

        Vector3 BravedexElevator2TEMP;
        BravedexElevator2TEMP.x = 0;
        BravedexElevator2TEMP.y = -90;
        BravedexElevator2TEMP.z = 0;

        myElevator.transform.localPosition = BravedexElevatorTEMP;
        myElevator.transform.localEulerAngles = BravedexElevator2TEMP;

        this.gameObject.tag = "Untagged";
    }


    /// <summary>
    /// Level1 and its triggers are enabled before Level3's are disabled, then the player gets
    /// ElevatorTravel and the bell sounds, with the door opening 1.25 s later.
    /// </summary>
    public void SwitchLevels()
    {
        Level1.active = true;
        Level1_Triggers.active = true;


        Level3.active = false;
        Level3_Triggers.active = false;


        myPlayer.SendMessage("ElevatorTravel");
        _fxElevatorBell.Play();
        StartCoroutine(OpenDoor_E());
    }

    /// <summary>
    /// Clears "close" as it sets "open", the reverse of backGreen, so this class never leaves both
    /// Animator bools true.
    /// </summary>
    public IEnumerator OpenDoor_E()
    {
        yield return new WaitForSeconds(1.25f);
        _fxElevatorLoop.Stop();
        myDoor.SetBool("open", true);
        myDoor.SetBool("close", false);
        _doorOpen.Play();
    }

	private IEnumerator backRed()
	{
		yield return new WaitForSeconds(0.25f);
		myButton.material = GreenHand;
		FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_error");
		eventInstance.start();
		eventInstance.release();
	}

    /// <summary>
    /// The total delay from start to open door is 5.25 s plus OpenDoor_E's 1.25 s, 6.5 s; the sign,
    /// up lift and pose are set in the same frame as SwitchLevels.
    /// </summary>
    public IEnumerator SwitchElevators()
    {
        yield return new WaitForSeconds(5.25f);
        SwitchLevels();
        _sign1.active = false;
        Elevator_Up.active = false;
        //X 30.411
        //Y -0.871822
        //Z -16.81

        Vector3 BravedexElevatorTEMP;
        BravedexElevatorTEMP.x = 30.411f;
        BravedexElevatorTEMP.y = -0.871822f;
        BravedexElevatorTEMP.z = -16.81f;

        Vector3 BravedexElevator2TEMP;
        BravedexElevator2TEMP.x = 0;
        BravedexElevator2TEMP.y = -90;
        BravedexElevator2TEMP.z = 0;
        myElevator.transform.localPosition = BravedexElevatorTEMP;
        myElevator.transform.localEulerAngles = BravedexElevator2TEMP;
    }

	private IEnumerator backGreen()
	{
        // The door starts closing at once, before the first wait, unlike the Animator-based button
        // that closes it only after 0.25 s.
        myDoor.SetBool("open", false);
        myDoor.SetBool("close", true);
        yield return new WaitForSeconds(0.25f);
		FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_1");
		eventInstance.start();
		eventInstance.release();
        _Black.active = true;
        _Black.SendMessage("BlendIn");

        mySPlayer.SendMessage("SetSaveID", 31);
        mySPlayer.SendMessage("SetSaveFloor", 4);
        mySPlayer.SendMessage("SetSaveLevel", 3);
        // SendMessage is synchronous, so the ID, floor and level are delivered before QuickSaveN.
        mySPlayer.SendMessage("QuickSaveN");

        yield return new WaitForSeconds(1.25f);
        // The load comes 1.5 s after the press, 0.25 s plus 1.25 s, shorter than the 2.25 s wait
        // the other buttons give their fade.
        Application.LoadLevel("to_Ivanov_LEVEL2_IDs1");

	}
}
