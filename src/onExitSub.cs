/*
 * This plays a scripted conversation when the player enters the trigger while On is false. _Talk1
 * through _Talk15 each wait, send a speaker ID to UI, have myCamera play the matching voice line,
 * then start the next step; _NewObjective then sets a waypoint and shows an objective. The
 * under-breath sound is switched off at the first line and back on near the end. On starts true,
 * so entering does nothing until something sets it false, and each start sets it true again so a
 * second entry cannot run a parallel chain.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class onExitSub : MonoBehaviour
{
	public bool On = true;

	private string tPlayer = "Player";

	public GameObject UI;

	public int playerID1;

	public string playerLine1;

	public int playerID2;

	public string playerLine2;

	public int playerID2_5;

	public string playerLine2_5;

	public int playerID3;

	public string playerLine3;

	public int playerID4;

	public string playerLine4;

	public int playerID5;

	public string playerLine5;

	public int playerID6;

	public string playerLine6;

	public int playerID7;

	public string playerLine7;

	/// <summary>
	/// AI IDs go through GetIObjID_AI, and player IDs go through GetIObjID_Player.
	/// </summary>
	public int aiID1;

	public string aiLine1;

	public int aiID2;

	public string aiLine2;

	public int aiID3;

	public string aiLine3;

	public int aiID4;

	public string aiLine4;

	public int aiID5;

	public string aiLine5;

	public int aiID6;

	public string aiLine6;

	public int aiID7;

	public string aiLine7;

	public int aiID8;

	public string aiLine8;

	public int aiID9;

	public string aiLine9;

	public GameObject ObjectiveController;

	/// <summary>
	/// These are sent as setWaypointID and then showObjective after the dialogue ends.
	/// </summary>
	public int waypoint_id;

	public int objective_id;

	public GameObject myCamera;

	/// <summary>
	/// Only the tag and On are checked, so any Player-tagged collider can start the conversation.
	/// </summary>
	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(this.tPlayer) && !this.On)
		{
			this.On = true;
			base.StartCoroutine(this._Talk1());
		}
	}

	private IEnumerator _Talk1()
	{
		// The waits add up to about 60.6 seconds from entering the trigger to the new objective.
		yield return new WaitForSeconds(4.1f);
		// This is switched off before the first line; _Talk14 turns it back on.
		this.myCamera.SendMessage("Disable_Under_Breath_Sound");
		this.UI.SendMessage("GetIObjID_Player", this.playerID1);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.playerLine1);
		// Each coroutine starts the next one only after sending its messages, so lines cannot
		// overlap or play out of order.
		base.StartCoroutine(this._Talk2());
		yield break;
	}

	private IEnumerator _Talk2()
	{
		// At 8 seconds, this is the longest gap in the chain.
		yield return new WaitForSeconds(8f);
		this.UI.SendMessage("GetIObjID_Player", this.playerID2);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.playerLine2);
		base.StartCoroutine(this._Talk2_5());
		yield break;
	}

	private IEnumerator _Talk2_5()
	{
		yield return new WaitForSeconds(5f);
		this.UI.SendMessage("GetIObjID_Player", this.playerID2_5);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.playerLine2_5);
		base.StartCoroutine(this._Talk3());
		yield break;
	}

	private IEnumerator _Talk3()
	{
		yield return new WaitForSeconds(1.8f);
		// This is the first AI line, about 18.9 seconds after entry.
		this.UI.SendMessage("GetIObjID_AI", this.aiID1);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine1);
		base.StartCoroutine(this._Talk4());
		yield break;
	}

	private IEnumerator _Talk4()
	{
		yield return new WaitForSeconds(1.1f);
		this.UI.SendMessage("GetIObjID_Player", this.playerID3);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.playerLine3);
		base.StartCoroutine(this._Talk5());
		yield break;
	}

	private IEnumerator _Talk5()
	{
		yield return new WaitForSeconds(2.9f);
		this.UI.SendMessage("GetIObjID_AI", this.aiID2);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine2);
		base.StartCoroutine(this._Talk6());
		yield break;
	}

	private IEnumerator _Talk6()
	{
		yield return new WaitForSeconds(1.5f);
		this.UI.SendMessage("GetIObjID_AI", this.aiID3);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine3);
		base.StartCoroutine(this._Talk7());
		yield break;
	}

	private IEnumerator _Talk7()
	{
		yield return new WaitForSeconds(3.8f);
		this.UI.SendMessage("GetIObjID_Player", this.playerID4);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.playerLine4);
		base.StartCoroutine(this._Talk8());
		yield break;
	}

	private IEnumerator _Talk8()
	{
		yield return new WaitForSeconds(3.8f);
		this.UI.SendMessage("GetIObjID_Player", this.playerID5);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.playerLine5);
		base.StartCoroutine(this._Talk9());
		yield break;
	}

	private IEnumerator _Talk9()
	{
		yield return new WaitForSeconds(3.1f);
		this.UI.SendMessage("GetIObjID_AI", this.aiID4);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine4);
		// _Talk9_5 sits between _Talk9 and _Talk10, so the AI speaks aiLine4 and aiLine5 back to
		// back.
		base.StartCoroutine(this._Talk9_5());
		yield break;
	}

	private IEnumerator _Talk9_5()
	{
		yield return new WaitForSeconds(2.3f);
		this.UI.SendMessage("GetIObjID_AI", this.aiID5);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine5);
		base.StartCoroutine(this._Talk10());
		yield break;
	}

	private IEnumerator _Talk10()
	{
		yield return new WaitForSeconds(4.5f);
		this.UI.SendMessage("GetIObjID_Player", this.playerID6);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.playerLine6);
		base.StartCoroutine(this._Talk11());
		yield break;
	}

	private IEnumerator _Talk11()
	{
		yield return new WaitForSeconds(3.6f);
		this.UI.SendMessage("GetIObjID_AI", this.aiID6);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine6);
		base.StartCoroutine(this._Talk12());
		yield break;
	}

	private IEnumerator _Talk12()
	{
		yield return new WaitForSeconds(3.7f);
		this.UI.SendMessage("GetIObjID_AI", this.aiID7);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine7);
		base.StartCoroutine(this._Talk13());
		yield break;
	}

	private IEnumerator _Talk13()
	{
		yield return new WaitForSeconds(2.5f);
		this.UI.SendMessage("GetIObjID_Player", this.playerID7);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.playerLine7);
		base.StartCoroutine(this._Talk14());
		yield break;
	}

	private IEnumerator _Talk14()
	{
		yield return new WaitForSeconds(2.2f);
		// The sound is switched back on here, before aiLine8, and _NewObjective sends the same
		// message again 5 seconds after the last line.
		this.myCamera.SendMessage("Enable_Under_Breath_Sound");
		this.UI.SendMessage("GetIObjID_AI", this.aiID8);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine8);
		base.StartCoroutine(this._Talk15());
		yield break;
	}

	private IEnumerator _Talk15()
	{
		yield return new WaitForSeconds(1.7f);
		this.UI.SendMessage("GetIObjID_AI", this.aiID9);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine9);
		// The objective arrives 5 seconds after aiLine9 rather than after another voice line.
		base.StartCoroutine(this._NewObjective());
		yield break;
	}

	private IEnumerator _NewObjective()
	{
		yield return new WaitForSeconds(5f);
		this.myCamera.SendMessage("Enable_Under_Breath_Sound");
		// The waypoint is sent before the objective, the same order Check3Pipes uses.
		this.ObjectiveController.SendMessage("setWaypointID", this.waypoint_id);
		this.ObjectiveController.SendMessage("showObjective", this.objective_id);
		yield break;
	}
}
