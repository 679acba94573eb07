/*
 * A lift button that changes no scene. Its first Open call flashes the hand blue and back to green
 * after 0.25 s, with a confirm sound when unlocked or an error sound when locked. It then either
 * plays a voice line and sends a UI message, or sends a fixed info message. done is never cleared,
 * so only the first press has any effect.
 */
using System.Collections;

using UnityEngine;

public class ButtonElevatorUp_fake : MonoBehaviour
{
    public GameObject UI;

    public GameObject myCamera;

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

	public bool newObjective;

	public GameObject myPlayer;

    public int MivazoElevator;
    public string String1;
    public int P1;





    public void Open()
	{
		if (!done)
		{
			// Set before both branches, so the message block below also runs only once, even for a
			// locked press.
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


            // Only when MivazoElevator is 1 does it play String1 and send P1; any other value
            // sends info ID 5 instead.
            if (MivazoElevator == 1)
            {
                myCamera.SendMessage("PlayVoice_Fmod", String1);
                UI.SendMessage("GetIObjID_Player", P1);
            }
            else
            {
                UI.SendMessage("GetIObjID_INFO", 5);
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

	/// <summary>
	/// Differs from backRed only in the sound event; an unlocked press triggers nothing beyond
	/// this.
	/// </summary>
	private IEnumerator backGreen()
	{
		yield return new WaitForSeconds(0.25f);
		myButton.material = GreenHand;
		FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_1");
		eventInstance.start();
		eventInstance.release();
	}
}
