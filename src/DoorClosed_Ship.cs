/*
 * A locked door that opens on interaction once set_KeyTrue has been called. Without the key,
 * OpenComputer sends the door ID to the UI and plays a locked sound. With the key, it untags the
 * object, clears the tool slot, plays an unlock sound and sets the animator's open bool after 0.5
 * s. Once done is true, later calls do nothing. Open_fromSave jumps straight to the open state
 * without any sound.
 */
using FMOD.Studio;
using FMODUnity;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
public class DoorClosed_Ship : MonoBehaviour
{

	public bool done ;

	public Animator myAnimation;

	public bool hasKey;

	public GameObject UI;

	public GameObject myCamera;

	public int ID;

	public GameObject Inventory ;

	public GameObject toolICN;

	public Image myImage;

	public Sprite UI_Inventory_empty;

	public Button myButton;

	public GameObject OtherDetails1;

	public GameObject OtherDetails2;

	public GameObject OtherDetails3;

	public GameObject OtherDetails3_Name;

	public GameObject OtherDetails3_Title;

	public GameObject OtherDetails3_txt;
	public string myIncomingString;

	public void set_KeyTrue()
	{
		hasKey = true;
	}

	public void Open_fromSave()
	{
		base.gameObject.tag = "Untagged";
		myAnimation.SetBool("open", true);
		done = true;
	}

	public void OpenComputer()
	{
		if (!done)
		{
			if (!hasKey)
			{
				UI.SendMessage("GetIObjID_INFO", ID);
				EventInstance eventInstance = RuntimeManager.CreateInstance("event:/Science_ship/DoorLocked");
				eventInstance.start();
				eventInstance.release();
			}
			else
			{
				base.gameObject.tag = "Untagged";
				// Clears the tool slot only when toolICN is assigned. The panel is shown, the slot
				// is emptied and its detail texts blanked, then the panel is hidden again.
				if ((bool)toolICN)
				{
					Inventory.active = true;
					toolICN.active = false;
					myImage.sprite = UI_Inventory_empty;
					OtherDetails3.active = true;
					OtherDetails3_Title.SendMessage("UpdateText", " ");
					OtherDetails3_Name.SendMessage("UpdateText", " ");
					OtherDetails3_txt.SendMessage("UpdateText", " ");
					OtherDetails1.active = false;
					OtherDetails2.active = false;
					myButton.interactable = false;
					Inventory.active = false;
				}
				EventInstance eventInstance2 = RuntimeManager.CreateInstance("event:/Science_ship/SFX_UnlockDoor");
				eventInstance2.start();
				eventInstance2.release();
				StartCoroutine(_openDoor());
				// done is set before the 0.5 s wait ends, so calls made during the wait do
				// nothing.
				done = true;
			}
		}
	}

	private IEnumerator _openDoor()
	{
		yield return new WaitForSeconds(0.5f);
		myAnimation.SetBool("open", true);
		EventInstance eventInstance = RuntimeManager.CreateInstance("event:/Science_ship/DoorOpen");
		eventInstance.start();
		eventInstance.release();
	}
}
