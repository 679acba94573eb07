/*
 * Provides parameterless public methods that forward SendMessage calls to the camera, UI, door and
 * effect objects. Through them it plays voice events, moves the walkie, opens a door, triggers a
 * scare and shows subtitles by ID. Subtitle routing keeps the two sides apart: each PlayPlayer
 * method first clears all three AI channels, and each PlayAI method first clears the player
 * channel. AI_Talker, set by the SetTalker methods, picks which AI channel PlayAI1 to PlayAI22
 * write to. PlayThis and PlayNicoleHeal can also start coroutines that show further lines after
 * fixed delays.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Subs_from_Animation : MonoBehaviour {
	
	/// <summary>
	/// Voice event played by PlayThis and PlayNicoleHeal. mystring2 is played by PlayThis2.
	/// </summary>
	public string mystring;
	public string mystring2;
	public GameObject myCamera;
	public GameObject myUI;
	
	/// <summary>
	/// Subtitle IDs sent by the PlayAI method with the same number. AI1 is also shown by
	/// Show_Nicole_Subtitle.
	/// </summary>
	public int AI1;
	public int AI2;
	public int AI3;
	public int AI4;
	public int AI5;
	public int AI6;
	public int AI7;
	public int AI8;
	public int AI9;
	public int AI10;
	public int AI11;
	public int AI12;
	public int AI13;
	public int AI14;
	public int AI15;
	public int AI16;
	public int AI17;
	public int AI18;
	public int AI19;
	public int AI20;
	public int AI21;
	public int AI22;
	public int AI23;
	public int AI24;
	public int AI25;
	public int AI26;
	
	/// <summary>
	/// Subtitle IDs sent by PlayPlayer1 to PlayPlayer10 respectively.
	/// </summary>
	public int playerID1;
	public int playerID2;
	public int playerID3;
	public int playerID4;
	public int playerID5;
	public int playerID6;
	public int playerID7;
	public int playerID8;
	public int playerID9;
	public int playerID10;
	
	public int playerID11;
	
	
	/// <summary>
	/// 0 selects GetIObjID_AI, 1 selects GetIObjID_AI2 and 2 selects GetIObjID_AI3. With any other
	/// value, PlayAI1 to PlayAI22 still clear the player text but show no AI line.
	/// </summary>
	public int AI_Talker;
	
	public GameObject scareFx;
	public GameObject block1;
	public GameObject block2;
	
	public GameObject myDoor;
	/// <summary>
	/// A value of 1 makes PlayThis queue two further lines.
	/// </summary>
	public int Sequence;
	public MonoBehaviour myFollowingEyes;
	
	
	public void RadioUp()
	{
		myCamera.SendMessage("WalkieUp");
	}
	
	public void RadioHide()
	{
		myCamera.SendMessage("WalkieHide");
	}
	
	
	public void RadioDown()
	{
		myCamera.SendMessage("WalkieDn");
	}
	
	public void RadioIdle()
	{
		myCamera.SendMessage("WalkieIdle");
	}
	
	public void ShowFPSWeapons()
	{
		Debug.Log("MOSTRRA ARMAS1");
		myCamera.SendMessage("ShowFpsWeapons");
	}
	
	public void StopFollowingEyes()
	{
		// Turns off the referenced component; nothing here turns it back on.
		myFollowingEyes.enabled = false;
	}
	
	
	public void OpenDoor()
	{
		// EnableDoor is sent before OpenDoor, so the door receives both in that order.
		myDoor.SendMessage("EnableDoor");
		myDoor.SendMessage("OpenDoor");
	}
	
	public void Play_Scare()
	{
		// Shows the effect and hides both block objects in the same call.
		scareFx.active = true;
		block1.active = false;
		block2.active = false;
	}
	
	public void SetTalkerDefault()
	{
		AI_Talker = 0;
	}
	
	public void SetTalker_1()
	{
		AI_Talker = 1;
	}
	
	public void SetTalker_2()
	{
		AI_Talker = 2;
	}
	
	public void Hide_UI()
	{
		myCamera.SendMessage("No_UICursor");
	}
	public void Show_UI()
	{
		myCamera.SendMessage("UICursor");
	}
	
	
	/// <summary>
	/// Timeline when Sequence is 1: mystring plays at 0 s. At 2.5 s a fixed event plays with player
	/// subtitle 15, and at 7 s another plays with subtitle 16.
	/// </summary>
	public void PlayThis()
	{
		myCamera.SendMessage("PlayVoice_Fmod",mystring);
		
		if(Sequence == 1)
		{
			StartCoroutine(_Quinn_Talk1());
		}
	}
	
	IEnumerator _Quinn_Talk1()
	{
		yield return new WaitForSeconds(2.5f);
		
		myCamera.SendMessage("PlayVoice_Fmod","event:/DIALOGS/VELLEDEX/Quinn_108b");
		myUI.SendMessage("GetIObjID_Player",15);
		
		StartCoroutine(_Quinn_Talk2());
	}
	
	IEnumerator _Quinn_Talk2()
	{
		// Counted from the previous line, so this line comes 7 seconds after PlayThis.
		yield return new WaitForSeconds(4.5f);
		
		myCamera.SendMessage("PlayVoice_Fmod","event:/DIALOGS/VELLEDEX/Quinn_108c");
		myUI.SendMessage("GetIObjID_Player",16);
	}
	
	
	public void PlayThis2()
	{
		myCamera.SendMessage("PlayVoice_Fmod",mystring2);
	}
	
	
	/// <summary>
	/// Starts the voice immediately and shows the subtitle half a second later.
	/// </summary>
	public void PlayNicoleHeal()
	{
		myCamera.SendMessage("PlayVoice_Fmod",mystring);
		StartCoroutine(Show_Nicole_Subtitle());
	}
	
	IEnumerator Show_Nicole_Subtitle()
	{
		yield return new WaitForSeconds(0.5f);
		
		// Always uses the primary AI channel, whatever AI_Talker holds.
		myUI.SendMessage("GetIObjID_AI",AI1);
	}
	
	
	
	
	/// <summary>
	/// Sends the fixed ID 666, the same value ClearTextAI sends to all three AI channels.
	/// </summary>
	public void ClearText()
	{
		myUI.SendMessage("GetIObjID_Player",666);
	}
	
	/// <summary>
	/// Covers every channel AI_Talker can select, so no earlier AI line remains.
	/// </summary>
	public void ClearTextAI()
	{
		myUI.SendMessage("GetIObjID_AI",666);
		myUI.SendMessage("GetIObjID_AI2",666);
		myUI.SendMessage("GetIObjID_AI3",666);
	}
	
	
	public void PlayPlayer1()
	{
		// AI text is cleared before the player ID is sent, so the player line never shares the
		// screen with an AI line.
		ClearTextAI();
		myUI.SendMessage("GetIObjID_Player",playerID1);
	}
	
	
	//AIS
	
	public void PlayAI1()
	{
		ClearText();
		
		// Example: with AI_Talker at 1 and AI1 at 42, GetIObjID_AI2 receives 42.
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI1);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI1);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI1);
		}
	}
	
	public void PlayAI2()
	{
		ClearText();
		
		// Same channel choice as PlayAI1, applied to AI2. PlayAI3 to PlayAI22 repeat this pattern
		// with their own IDs.
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI2);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI2);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI2);
		}
	}
	
	public void PlayAI3()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI3);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI3);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI3);
		}
		
	}
	
	public void PlayAI4()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI4);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI4);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI4);
		}
	}
	
	public void PlayAI5()
	{
		ClearText();
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI5);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI5);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI5);
		}
		
		// Only PlayAI5 does this, and only when a door is assigned. It runs after the subtitle is
		// sent.
		if(myDoor)
		{
			OpenDoor();
		}
	}
	
	public void PlayAI6()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI6);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI6);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI6);
		}
	}
	
	
	public void PlayAI7()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI7);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI7);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI7);
		}
		
	}
	
	public void PlayAI8()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI8);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI8);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI8);
		}
		
	}
	
	public void PlayAI9()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI9);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI9);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI9);
		}
		
	}
	
	public void PlayAI10()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI10);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI10);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI10);
		}
		
	}
	
	public void PlayAI11()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI11);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI11);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI11);
		}
		
	}
	
	public void PlayAI12()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI12);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI12);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI12);
		}
		
	}
	
	public void PlayAI13()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI13);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI13);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI13);
		}
		
	}
	
	public void PlayAI14()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI14);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI14);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI14);
		}
		
	}
	
	public void PlayAI15()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI15);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI15);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI15);
		}
		
	}
	
	public void PlayAI16()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI16);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI16);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI16);
		}
		
	}
	
	public void PlayAI17()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI17);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI17);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI17);
		}
		
	}
	
	public void PlayAI18()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI18);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI18);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI18);
		}
		
	}
	
	public void PlayAI19()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI19);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI19);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI19);
		}
		
	}
	
	public void PlayAI20()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI20);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI20);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI20);
		}
		
	}
	
	public void PlayAI21()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI21);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI21);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI21);
		}
		
	}
	
	public void PlayAI22()
	{
		ClearText();
		
		if(AI_Talker == 0)
		{
			myUI.SendMessage("GetIObjID_AI",AI22);
		}
		else if(AI_Talker == 1)
		{
			myUI.SendMessage("GetIObjID_AI2",AI22);
		}
		else if(AI_Talker == 2)
		{
			myUI.SendMessage("GetIObjID_AI3",AI22);
		}
		
	}
	
	public void PlayAI23()
	{
		ClearText();
		
		// PlayAI23 to PlayAI26 ignore AI_Talker and always write to the primary AI channel.
		myUI.SendMessage("GetIObjID_AI",AI23);
		
	}
	
	public void PlayAI24()
	{
		ClearText();
		
		// Clears the player text first, like every PlayAI method.
		myUI.SendMessage("GetIObjID_AI",AI24);
		
	}
	
	public void PlayAI25()
	{
		ClearText();
		
		myUI.SendMessage("GetIObjID_AI",AI25);
		
	}
	
	public void PlayAI26()
	{
		ClearText();
		
		myUI.SendMessage("GetIObjID_AI",AI26);
		
	}
	
	//Players
	
	public void PlayPlayer2()
	{
		// Like PlayPlayer1, each method clears the AI channels and then shows its own player ID.
		ClearTextAI();
		myUI.SendMessage("GetIObjID_Player",playerID2);
	}
	
	public void PlayPlayer3()
	{
		ClearTextAI();
		myUI.SendMessage("GetIObjID_Player",playerID3);
	}
	
	public void PlayPlayer4()
	{
		ClearTextAI();
		myUI.SendMessage("GetIObjID_Player",playerID4);
	}
	
	public void PlayPlayer5()
	{
		ClearTextAI();
		myUI.SendMessage("GetIObjID_Player",playerID5);
	}
	
	public void PlayPlayer6()
	{
		ClearTextAI();
		myUI.SendMessage("GetIObjID_Player",playerID6);
	}
	
	public void PlayPlayer7()
	{
		ClearTextAI();
		myUI.SendMessage("GetIObjID_Player",playerID7);
	}
	
	public void PlayPlayer8()
	{
		ClearTextAI();
		myUI.SendMessage("GetIObjID_Player",playerID8);
	}
	
	public void PlayPlayer9()
	{
		ClearTextAI();
		myUI.SendMessage("GetIObjID_Player",playerID9);
	}
	
	public void PlayPlayer10()
	{
		ClearTextAI();
		// Last player method; it sends playerID10.
		myUI.SendMessage("GetIObjID_Player",playerID10);
	}
	
}
