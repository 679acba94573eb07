/*
 * This runs a flooding sequence. When theHelmet is active, OpenComputer raises the water, closes
 * the doors and starts the flood audio and the _OpenDoor coroutine; 16 seconds later that
 * coroutine opens the door, hides WaterPlane, shows both sub objects and tells EvacuationG to
 * stop. Update fades the flood sound up and shows _icon only while no opening has begun and the
 * main camera is within showDistance. _OpenDoor_fromSave jumps straight to the same end state. The
 * _Talk coroutines form a chain: each one waits, sends an ID to UI, then has the camera play the
 * matching line.
 */
using System.Collections;
using System.Collections.Generic;
using FMOD.Studio;
using FMODUnity;
using UnityEngine;

public class _lever : MonoBehaviour
{
	/// <summary>
	/// Without the helmet only the error sound plays and no state changes, so the lever can be
	/// tried again.
	/// </summary>
	private void OpenComputer()
	{
		if (this.theHelmet.active)
		{
			this.theButton.SetBool("open", true);
			// Setting _Opening here stops Update from toggling the icon, which is also hidden
			// directly.
			this._Opening = true;
			this._icon.active = false;
			this.WaterP.SetBool("Raise", true);
			this.Door1.SetBool("Close", true);
			this.Door2.SendMessage("CloseCloset_Flooding");
			this._icon.active = false;
			// Each one-shot event is started and then released right away; FMOD frees a released
			// instance once it finishes playing.
			EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_Please_wait_filling");
			eventInstance.start();
			eventInstance.release();
			// The volume starts at 0.2, which matches floodVolume's default, so Update's ramp
			// continues from the same level.
			this.soundFlood.SetVolume(0.2f);
			this.soundFlood.Play();
			base.StartCoroutine(this._OpenDoor());
			// When a LeverIcon is assigned, this object loses its tag and LeverIcon's On_gui
			// component is switched on.
			if (this.LeverIcon != null)
			{
				base.gameObject.tag = "Untagged";
				this.LeverIcon.GetComponent<On_gui>().enabled = true;
				return;
			}
		}
		else
		{
			EventInstance eventInstance2 = RuntimeManager.CreateInstance("event:/UI/UI_error");
			eventInstance2.start();
			eventInstance2.release();
		}
	}

	private void Update()
	{
		if (this.soundFlood.IsPlaying())
		{
			// The ramp adds 1/9 per second, so from 0.2 the volume reaches 1 after 7.2 seconds;
			// after that SetVolume is no longer called and the last value holds.
			this.floodVolume += Time.deltaTime / 9f;
			if (this.floodVolume <= 1f)
			{
				this.soundFlood.SetVolume(this.floodVolume);
			}
		}
		if (!this._Opening)
		{
			// The icon shows within showDistance (2 by default) of the main camera; the return
			// skips the hide line below.
			if (Vector3.Distance(base.transform.position, Camera.main.transform.position) <= this.showDistance)
			{
				this._icon.active = true;
				return;
			}
			this._icon.active = false;
		}
	}

	public void _OpenDoor_fromSave()
	{
		// A speed of 100 lets the open animation reach its end almost at once on load; the O2
		// bottle message and the flood sound are not repeated here.
		this.theDoor.speed = 100f;
		this.theDoor.SetBool("Open", true);
		this.WaterPlane.active = false;
		this.sub_1.active = true;
		this.sub_2.active = true;
		this._underwater_Sierra.Play();
		this._Opening = true;
		this._icon.active = false;
		this.EvacuationG.SendMessage("Evacuation_Off");
	}

	private IEnumerator _OpenDoor()
	{
		// The chamber-filled line plays after 2 seconds, and the door opens 14 seconds after that,
		// 16 seconds after OpenComputer.
		yield return new WaitForSeconds(2f);
		EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_Chamber_filled");
		eventInstance.start();
		eventInstance.release();
		yield return new WaitForSeconds(14f);
		this.theDoor.SetBool("Open", true);
		// Enable_O2_Bottle is sent only on this live path.
		this.myCamera.SendMessage("Enable_O2_Bottle");
		this.WaterPlane.active = false;
		this.sub_1.active = true;
		this._Opening = true;
		this.sub_2.active = true;
		this._icon.active = false;
		this._underwater_Sierra.Play();
		this.EvacuationG.SendMessage("Evacuation_Off");
		yield break;
	}

	/// <summary>
	/// Each step starts the next only after sending its own messages, so the fifteen lines play
	/// strictly in order, about 50.6 seconds after the chain begins.
	/// </summary>
	private IEnumerator _Talk1()
	{
		yield return new WaitForSeconds(4.1f);
		// In every step, the UI gets the speaker's ID before the voice line starts.
		this.UI.SendMessage("GetIObjID_Player", this.playerID1);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.playerLine1);
		base.StartCoroutine(this._Talk2());
		yield break;
	}

	private IEnumerator _Talk2()
	{
		yield return new WaitForSeconds(3.1f);
		this.UI.SendMessage("GetIObjID_Player", this.playerID2);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.playerLine2);
		base.StartCoroutine(this._Talk3());
		yield break;
	}

	private IEnumerator _Talk3()
	{
		yield return new WaitForSeconds(5.1f);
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
		yield return new WaitForSeconds(2.1f);
		this.UI.SendMessage("GetIObjID_AI", this.aiID2);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine2);
		base.StartCoroutine(this._Talk6());
		yield break;
	}

	private IEnumerator _Talk6()
	{
		yield return new WaitForSeconds(2.1f);
		this.UI.SendMessage("GetIObjID_AI", this.aiID3);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine3);
		base.StartCoroutine(this._Talk7());
		yield break;
	}

	private IEnumerator _Talk7()
	{
		yield return new WaitForSeconds(4.1f);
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
		base.StartCoroutine(this._Talk10());
		yield break;
	}

	private IEnumerator _Talk10()
	{
		yield return new WaitForSeconds(6.1f);
		this.UI.SendMessage("GetIObjID_Player", this.playerID6);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.playerLine6);
		base.StartCoroutine(this._Talk11());
		yield break;
	}

	private IEnumerator _Talk11()
	{
		yield return new WaitForSeconds(3.1f);
		this.UI.SendMessage("GetIObjID_AI", this.aiID6);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine6);
		base.StartCoroutine(this._Talk12());
		yield break;
	}

	private IEnumerator _Talk12()
	{
		yield return new WaitForSeconds(4.7f);
		this.UI.SendMessage("GetIObjID_AI", this.aiID7);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine7);
		base.StartCoroutine(this._Talk13());
		yield break;
	}

	private IEnumerator _Talk13()
	{
		yield return new WaitForSeconds(2.8f);
		this.UI.SendMessage("GetIObjID_Player", this.playerID7);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.playerLine7);
		base.StartCoroutine(this._Talk14());
		yield break;
	}

	private IEnumerator _Talk14()
	{
		yield return new WaitForSeconds(2.2f);
		this.UI.SendMessage("GetIObjID_AI", this.aiID8);
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine8);
		base.StartCoroutine(this._Talk15());
		yield break;
	}

	private IEnumerator _Talk15()
	{
		yield return new WaitForSeconds(3.1f);
		this.UI.SendMessage("GetIObjID_AI", this.aiID9);
		// This is the last link in the chain; nothing more is started after aiLine9.
		this.myCamera.SendMessage("PlayVoice_Fmod", this.aiLine9);
		yield break;
	}

	/// <summary>
	/// The Animators are driven by the bool parameters open, Raise, Close and Open.
	/// </summary>
	public Animator theButton;

	public Animator theDoor;

	public GameObject WaterF;

	public Animator WaterP;

	public Animator Door1;

	public GameObject Door2;

	public GameObject WaterPlane;

	public GameObject myCamera;

	public GameObject sub_1;

	public GameObject sub_2;

	public StudioEventEmitter soundFlood;

	public StudioEventEmitter _Alarm;

	public GameObject UI;

	/// <summary>
	/// Each ID pairs with the line of the same number; the UI receives it through GetIObjID_Player
	/// or GetIObjID_AI.
	/// </summary>
	public int playerID1;

	public string playerLine1;

	public int playerID2;

	public string playerLine2;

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

	public GameObject theHelmet;

	public GameObject EvacuationG;

	public GameObject _icon;

	/// <summary>
	/// OpenComputer, _OpenDoor and the save path all set this; once it is true, Update leaves _icon
	/// alone.
	/// </summary>
	public bool _Opening;

	public StudioEventEmitter _underwater_Sierra;

	public GameObject LeverIcon;

	/// <summary>
	/// This is the current flood volume, which Update raises while soundFlood is playing.
	/// </summary>
	public float floodVolume = 0.2f;

	public float showDistance = 2f;
}
