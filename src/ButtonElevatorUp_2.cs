/*
 * A lift button that only works fully once the player manager reports CarryVial. Before that, a
 * press plays a voice line and shows a UI message, at most once every 1.7 seconds, gated by
 * Playing. With the vial, the first press sets done. If the button is unlocked, that press saves
 * progress through myPlayer, fades to black and loads another scene 2.2 seconds later, while the
 * hand flashes and the door starts closing. A locked press only flashes the hand and plays an
 * error sound. Update paints the outer button green while updateElevator is set and the vial is
 * carried.
 */
using System.Collections;

using UnityEngine;

public class ButtonElevatorUp_2 : MonoBehaviour
{
	public Animator myDoor;

	/// <summary>
	/// Set by the first press made while carrying the vial and never cleared, so every later press
	/// in that state does nothing.
	/// </summary>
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

	public MonoBehaviour TheAutoTrigger;

	public Collider myCollider;

	public bool AttachPlayer = true;

	public player_manager theManager;

	public int ID;

	public GameObject UI;

	public GameObject fadeToBlack;

	public Renderer myButtonO;

	public Material green;

	public bool updateElevator;

	/// <summary>
	/// 0 lets a no-vial press play its voice line; 1 blocks further ones until Unlock_Playing puts
	/// it back to 0, 1.7 s later.
	/// </summary>
	public int Playing;

	public string voice_to_play;

    public int PlayerID;




    public GameObject Elevator_Up;

	public GameObject myElevator;

	public GameObject myPlayer;

    private void Update()
    {
        // Runs every frame; the implicit Unity null check skips the material change when no outer
        // button is assigned.
        if (updateElevator && theManager.CarryVial && myButtonO)
        {
            myButtonO.material = green;
        }
    }

    private IEnumerator _Loading_Bravedex_1()
    {
        yield return new WaitForSeconds(2.2f);
        Application.LoadLevel("LoadBravedex1");
    }


    private IEnumerator Unlock_Playing()
    {
        yield return new WaitForSeconds(1.7f);
        Playing = 0;
    }

    public void Save_Level()
    {
        // SendMessage runs synchronously in order, so save ID 30, floor 5 and level 5 are all
        // delivered before QuickSave_Special is sent.
        myPlayer.SendMessage("SetSaveID",30);
        myPlayer.SendMessage("SetSaveFloor", 5);
        myPlayer.SendMessage("SetSaveLevel", 5);
        myPlayer.SendMessage("QuickSave_Special");

        fadeToBlack.active = true;
        fadeToBlack.SendMessage("BlendIn");
        // The fade has 2.2 s to play before _Loading_Bravedex_1 replaces the scene.
        StartCoroutine(_Loading_Bravedex_1());
    }

    public void Open()
    {
        if (!theManager.CarryVial)
        {
            if (Playing == 0)
            {
                Playing = 1;
                UI.SendMessage("GetIObjID_Player", PlayerID);
                myPlayer.SendMessage("PlayVoice_Fmod", voice_to_play);
                StartCoroutine(Unlock_Playing());
            }
        }
        else if (!done)
        {
            done = true;

            if (!_Locked)
            {
                // Save_Level already starts the scene change, so backGreen's bell, door and sound
                // steps play out within the 2.2 s before the load.
                Save_Level();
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
	/// Waits 1.25 s, stops the lift loop, then sets "open" and clears "close" on the Animator, the
	/// reverse of backGreen, before playing the door sound.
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
		// Releasing right after start lets the one-shot sound finish playing and then free itself.
		FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_error");
		eventInstance.start();
		eventInstance.release();
	}

	private IEnumerator backGreen()
    {

        // The bell sounds at once; 0.25 s later the hand returns to green, the lift loop starts
        // and the door parameters switch to closing.
        _fxElevatorBell.Play();
        yield return new WaitForSeconds(0.25f);
        myButton.material = GreenHand;
       
        
        FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_1");
        eventInstance.start();
        eventInstance.release();
        _fxElevatorLoop.Play();
        myDoor.SetBool("open", false);
        myDoor.SetBool("close", true);
        yield return new WaitForSeconds(0.25f);
	}
}
