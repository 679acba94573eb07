/*
 * Relays dialogue IDs to the UI object. Each PlayLine method sends one inspector-set integer to
 * GetIObjID_AI, and each PlayQuinn method sends one to GetIObjID_Player. Both go through
 * SendMessage, so any component on UI with that method name receives the value, and Unity logs an
 * error by default if none does. The methods take no arguments and keep no state beyond the
 * fields. SetKey and EndTalk instead act on the door and the animator.
 */
using UnityEngine;

public class Chris_Quinn_Ship : MonoBehaviour
{
	public int ID1;
	public string Chris1;
	public int ID2;
	public string Chris2;
	public int ID2_5;
	public int ID3;
	public string Chris3;
	public int ID4;
	public string Chris4;
	public int ID5;
	public string Chris5;
	public int ID6;
	public string Quinn_31;
	public int ID7;
	public string Quinn_32;
	public int ID8;
	public string Quinn_33;
	public Animator myAnimator;
	public GameObject UI;
	public GameObject myCamera;
	public GameObject theDoor;
	public GameObject keyIcon;

	public void SetKey()
	{
		theDoor.SendMessage("set_KeyTrue");
	}

	public void _empty_AI()
	{
		// The ID here is fixed in code rather than read from an inspector field like the other AI
		// lines.
		UI.SendMessage("GetIObjID_AI", 83);
	}

	public void PlayQuinn_31()
	{
		UI.SendMessage("GetIObjID_Player", ID6);
	}

	public void PlayQuinn_32()
	{
		UI.SendMessage("GetIObjID_Player", ID7);
	}

	public void PlayQuinn_33()
	{
		UI.SendMessage("GetIObjID_Player", ID8);
	}

	public void PlayLine1()
	{
		UI.SendMessage("GetIObjID_AI", ID1);
	}
	public void PlayLine2()
	{
		UI.SendMessage("GetIObjID_AI", ID2);
	}
	public void PlayLine2_5()
	{
		UI.SendMessage("GetIObjID_AI", ID2_5);
	}
	public void PlayLine3()
	{
		UI.SendMessage("GetIObjID_AI", ID3);
	}
	public void PlayLine4()
	{
		UI.SendMessage("GetIObjID_AI", ID4);
	}
	public void PlayLine5()
	{
		UI.SendMessage("GetIObjID_AI", ID5);
	}

	public void EndTalk()
	{
		// Only clears the animator's talk flag; nothing in this class sets it back to true.
		myAnimator.SetBool("talk", false);
	}
}
