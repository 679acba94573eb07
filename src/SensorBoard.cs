/*
 * Runs the undocking cutscene on the computer board and then loads the next scene. OpenComputer
 * shows the board panels. Exit_Dock or Exit_Dock_Mivazo then starts two coroutine chains side by
 * side: Text_1 to Text_3 show the typed status messages, and _StartSubEngine runs the engine,
 * explosion, dialogue, save and scene load. Each coroutine waits a fixed time and then starts the
 * next, so the whole timeline is measured from the Exit_Dock call. The chains run on this
 * component and stop if its GameObject is deactivated or destroyed.
 */
using UnityEngine;
using System.Collections;

public class SensorBoard : MonoBehaviour {

	public GameObject SensorCircuit;
	public GameObject TitleError;
	public GameObject MainMenuRight;
	public GameObject TopPanel;
	public GameObject AreaMap;
	public GameObject onComputerActivate;
	
	public GameObject UI_Sub_Button;
	
	//Text
	public GameObject Engine_On;
	public GameObject SettingUp_AutoDock;
	public GameObject ExitDock;
	public GameObject OnRoute;
	
	public GameObject myUI;
	public GameObject myPlayer;
	
	public FMODUnity.StudioEventEmitter _SubEngine;
	public FMODUnity.StudioEventEmitter _uExplode;
	public FMODUnity.StudioEventEmitter ComputerSFX;
	public FMODUnity.StudioEventEmitter SFX_Slot_Insert;
		
	/// <summary>
	/// FMOD event paths played as one-shots at this object's position: _sfxText with each typed
	/// message, _sfxStatic with screen fades, and _sfxIncoming whenever the transmission indicator
	/// turns on.
	/// </summary>
	public string _sfxText;
	public string _sfxStatic;
	public string _sfxIncoming;
	
	public GameObject Screen_Destination;
	public GameObject Screen_Comms;
	public GameObject Screen_BG;
	
	public GameObject IncomingTrans;
	/// <summary>
	/// Ends the IncomingTransmission blink loop once it is true; nothing in this class sets it.
	/// </summary>
	public bool NoMoreTrans;
	
	public GameObject ToHide;
	
	public GameObject _black_to_ivanov;	
	public GameObject ToHide_1;
	public GameObject ToHide_2;
	public GameObject ToHide_3;
	public GameObject ToHide_4;
	public GameObject ToHide_5;
	
	//insert sound	
	public bool boardinsert;

	
	/// <summary>
	/// Each voice-event string is paired with the int ID after it, and each _OnTalk step sends
	/// both, so keep the pairs matched when reordering lines.
	/// </summary>
	public string Nicole_28a;
	public int ID28;
	
	public string Nicole_28b;
	public int ID28b;	
	
	public string Quinn_88a;
	public int ID88a;
	
	public string Quinn_88b;
	public int ID88b;	
	
	public string Nicole_29a;
	public int ID29a;
	
	public string Nicole_29b;
	public int ID29b;	
	
	public string Nicole_30;
	public int ID30;
	
	public string Quinn_89;
	public int ID89;	
	
	public string Quinn_90;
	public int ID90;
		
	public string Nicole_31a;
	public int ID31a;
	
	public string Nicole_31b;
	public int ID31b;	
	
	public string Quinn_91;
	public int ID91;
	
	public string Nicole_32;
	public int ID32;	
	
	public string Quinn_92a;
	public int ID92a;
	
	public string Quinn_92b;
	public int ID92b;	
			
	public string Nicole_33;
	public int ID33;
	
	public string Quinn_93;
	public int ID93;	
	
	public string Nicole_34;
	public int ID34;
			
		
	/// <summary>
	/// Shows the board UI and plays the computer sound; it also clears this object's tag, so
	/// lookups by its former tag no longer find it.
	/// </summary>
	void OpenComputer()
	{		
		//SFX
		ComputerSFX.Play();

		//Board UI
		Debug.Log("Entrou aqui");
		SensorCircuit.active = true;
		tag = "Untagged";
		
		TitleError.active = false;
		TopPanel.active = true;
		Debug.Log("Passou");
		MainMenuRight.active = true;
		onComputerActivate.active = true;
		
		//insert sound
		if(SFX_Slot_Insert != null)
		{
			SFX_Slot_Insert.Play();
		}		
		
		// The flag is cleared before the coroutine starts, so the delayed TopPanel step runs once
		// for each time boardinsert is set true.
		if(boardinsert == true)
		{
			boardinsert = false;	
			StartCoroutine(ActivateTopPanel());
		}
		
	}
	
	/// <summary>
	/// Turns TopPanel on again 1.5 seconds later, which shows it again if something hid it during
	/// the wait.
	/// </summary>
	IEnumerator ActivateTopPanel()
	{	
		yield return new WaitForSeconds(1.50F);
		TopPanel.active = true;
	}	
	
	/// <summary>
	/// Each message waits 2.07s, types for 2.0s, and is then hidden by the next step. Measured from
	/// Exit_Dock: Engine_On appears at 2.07s, SettingUp_AutoDock at 6.14s, ExitDock at 10.21s, and
	/// all are hidden again by 12.21s.
	/// </summary>
	IEnumerator Text_1()
	{	
		yield return new WaitForSeconds(2.07F);
		UI_Sub_Button.SetActive(true);		
		Engine_On.active = true;
		Engine_On.GetComponent<TypewriterEffect>().Play();
		FMODUnity.RuntimeManager.PlayOneShot(_sfxText,transform.position);
		
		yield return new WaitForSeconds(2.0F);
		StartCoroutine(Text_2());
	}
	
	/// <summary>
	/// Hides the previous message and UI_Sub_Button before waiting, so the panel stays blank for
	/// 2.07s between messages.
	/// </summary>
	IEnumerator Text_2()
	{
		Engine_On.SetActive(false);
		UI_Sub_Button.SetActive(false);

		yield return new WaitForSeconds(2.07F);
		UI_Sub_Button.SetActive(true);
		SettingUp_AutoDock.active = true;
		SettingUp_AutoDock.GetComponent<TypewriterEffect>().Play();
		FMODUnity.RuntimeManager.PlayOneShot(_sfxText,transform.position);		
		
		yield return new WaitForSeconds(2.0F);
		StartCoroutine(Text_3());
	}
	
	IEnumerator Text_3()
	{	
		SettingUp_AutoDock.SetActive(false);
		UI_Sub_Button.SetActive(false);
		
		yield return new WaitForSeconds(2.07F);
		UI_Sub_Button.SetActive(true);
		ExitDock.active = true;
		ExitDock.GetComponent<TypewriterEffect>().Play();
		FMODUnity.RuntimeManager.PlayOneShot(_sfxText,transform.position);
		
		yield return new WaitForSeconds(2.0F);
		ExitDock.active = false;
		UI_Sub_Button.SetActive(false);		
	}
	
	IEnumerator Text_4()
	{
		yield return new WaitForSeconds(2.07F);
		OnRoute.active = true;
		OnRoute.GetComponent<TypewriterEffect>().Play();
		FMODUnity.RuntimeManager.PlayOneShot(_sfxText,transform.position);
	}

	
	//___Cutscene --- Exit Dock
	
	public void Exit_Dock()
	{	
		// Plain entry to the cutscene; unlike Exit_Dock_Mivazo it does no background fade and
		// leaves the ToHide objects as they are.
		TopPanel.active = false;
		AreaMap.active = false;
		MainMenuRight.active = false;
		
		//fx
		StartCoroutine(Text_1());
		
		StartCoroutine(_StartSubEngine());
	}
	
	
	IEnumerator ComputerSounds()
	{
		yield return new WaitForSeconds(2.70F);
		
		ComputerSFX.Play();
		
		yield return new WaitForSeconds(3.07F);
		
		ComputerSFX.Play();
		
		yield return new WaitForSeconds(4.24F);
		
		ComputerSFX.Play();	
		
		yield return new WaitForSeconds(5.23F);
		
		ComputerSFX.Play();	
		
		yield return new WaitForSeconds(7.14F);
		
		ComputerSFX.Play();	
		
		yield return new WaitForSeconds(8.14F);
		
		ComputerSFX.Play();	

		yield return new WaitForSeconds(10.03F);
		
		ComputerSFX.Play();	

		yield return new WaitForSeconds(11.03F);
	}
	
	/// <summary>
	/// Alternate entry: fades the background in with static, hides TopPanel and the ToHide objects,
	/// and shows Screen_Destination at once; _StartSubEngine sets it again at 0.5s.
	/// </summary>
	public void Exit_Dock_Mivazo()
	{				
		//encerra video
		Screen_BG.GetComponent<VideoScreenFader>().FadeInFromBlack(0.25F);		
		FMODUnity.RuntimeManager.PlayOneShot(_sfxStatic,transform.position);

		TopPanel.active = false;		
		ToHide_1.active = false;
		ToHide_2.active = false;
		ToHide_3.active = false;
		ToHide_4.active = false;
		ToHide_5.active = false;		
		ToHide.active = false;
				
		//fx
		Screen_Destination.active = true;		
		StartCoroutine(Text_1());
		StartCoroutine(_StartSubEngine());
	}
		
	
	//___Cutscene
	
	IEnumerator _StartSubEngine()
	{
		// Screen_Destination turns on at 0.5s, and the fade and engine sound come at 1.2s.
		// _AutoDock and _ExitDock then wait 3.0s each, so _OnExplode starts at 7.2s.
		yield return new WaitForSeconds(0.5F);
		Screen_Destination.active = true;
		
		yield return new WaitForSeconds(0.7F);
		Screen_BG.GetComponent<VideoScreenFader>().FadeOutToBlack(0.25F);
		
		_SubEngine.Play();		
		StartCoroutine(_AutoDock());
	}
	
	IEnumerator _AutoDock()
	{
		yield return new WaitForSeconds(3.0F);		
		StartCoroutine(_ExitDock());
	}
	
	IEnumerator _ExitDock()
	{
		yield return new WaitForSeconds(3.0F);		
		StartCoroutine(_OnExplode());
	}
	
	IEnumerator _OnRoute()
	{
		yield return new WaitForSeconds(3.0F);
		OnRoute.active = true;
		
		StartCoroutine(_OnExplode());
	}
	
	/// <summary>
	/// The explosion sound plays at 12.2s and Explosion10_fake is sent to myPlayer at 14.2s.
	/// </summary>
	IEnumerator _OnExplode()
	{
		yield return new WaitForSeconds(5.0F);
		_uExplode.Play();
		
		yield return new WaitForSeconds(2.0F);		
		myPlayer.SendMessage("Explosion10_fake");

		//Sensors
		StartCoroutine(_OnTalk());
	}
	
	/// <summary>
	/// Toggles IncomingTrans every 2 seconds and plays _sfxIncoming only when a toggle turns it on.
	/// It hides the indicator once NoMoreTrans is true, and the null checks keep the loop going if
	/// the indicator is gone.
	/// </summary>
	IEnumerator IncomingTransmission()
	{
		while (NoMoreTrans == false)
		{
			if(IncomingTrans != null)
			{
				IncomingTrans.SetActive(!IncomingTrans.activeSelf);
				if(IncomingTrans.active == true)
				{
					FMODUnity.RuntimeManager.PlayOneShot(_sfxIncoming,transform.position);
				}
			}
			yield return new WaitForSeconds(2.0F);	
		}		
		
		if(IncomingTrans != null) 
		{
			IncomingTrans.SetActive(false);
		}
	}
	
	/// <summary>
	/// After 6s the background fades in with static. 0.5s later the destination screen goes off and
	/// comms fades in, and 0.5s after that the background fades out, so the first voice line plays
	/// at about 21.2s.
	/// </summary>
	IEnumerator _OnTalk()
	{
		Debug.Log("ENTROU NO ONTALK");
		yield return new WaitForSeconds(6.0F);
		
		Screen_BG.GetComponent<VideoScreenFader>().FadeInFromBlack(0.25F);
		FMODUnity.RuntimeManager.PlayOneShot(_sfxStatic,transform.position);
		yield return new WaitForSeconds(0.5F);
		Screen_Destination.active = false;
		Screen_Comms.GetComponent<VideoScreenFader>().FadeInFromBlack(0.25F);
		yield return new WaitForSeconds(0.5F);
		Screen_BG.GetComponent<VideoScreenFader>().FadeOutToBlack(0.25F);
		
		// Started as its own coroutine so the indicator keeps blinking while the dialogue chain
		// goes on.
		StartCoroutine(IncomingTransmission());
		Screen_Comms.active = true;
		UI_Sub_Button.SetActive(false);

		myPlayer.SendMessage("PlayVoice_Fmod",Nicole_28a);
		myUI.SendMessage("GetIObjID_AI",ID28);

		//01
		StartCoroutine(_OnTalk2());
	}
	
	/// <summary>
	/// Each step waits a fixed delay counted from the start of the previous line, not its end. It
	/// then sends one voice event to myPlayer and its ID to myUI through GetIObjID_AI or
	/// GetIObjID_Player. If a clip's length changes, the following delay must be retuned by hand.
	/// </summary>
	IEnumerator _OnTalk2()
	{
		yield return new WaitForSeconds(2.4F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Nicole_28b);
		myUI.SendMessage("GetIObjID_AI",ID28b);
		
		//02
		StartCoroutine(_OnTalk3());
	}
	
	IEnumerator _OnTalk3()
	{
		yield return new WaitForSeconds(5.5F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Quinn_88a);
		myUI.SendMessage("GetIObjID_Player",ID88a);
			
		//03
		StartCoroutine(_OnTalk4());
	}
	
	IEnumerator _OnTalk4()
	{
		yield return new WaitForSeconds(6.0F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Quinn_88b);
		myUI.SendMessage("GetIObjID_Player",ID88b);	

		//04
		StartCoroutine(_OnTalk5());
	}
	
	IEnumerator _OnTalk5()
	{
		yield return new WaitForSeconds(5.0F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Nicole_29a);
		myUI.SendMessage("GetIObjID_AI",ID29a);
		
		//05
		StartCoroutine(_OnTalk6());
	}	
		
	IEnumerator _OnTalk6()
	{
		yield return new WaitForSeconds(11.0F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Nicole_29b);
		myUI.SendMessage("GetIObjID_AI",ID29b);
					
		//06
		StartCoroutine(_OnTalk7_5());
	}		
	
	/// <summary>
	/// The chain order comes from the StartCoroutine calls, not from the numbers in the names: this
	/// step runs between _OnTalk6 and _OnTalk7.
	/// </summary>
	IEnumerator _OnTalk7_5()
	{
		yield return new WaitForSeconds(6.0F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Quinn_89);
		myUI.SendMessage("GetIObjID_Player",ID89);

		//07
		StartCoroutine(_OnTalk7());
	}	
	
	IEnumerator _OnTalk7()
	{
		yield return new WaitForSeconds(2.5F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Nicole_30);
		myUI.SendMessage("GetIObjID_AI",ID30);

		//08
		StartCoroutine(_OnTalk8());
	}	
	
	IEnumerator _OnTalk8()
	{
		yield return new WaitForSeconds(7.0F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Quinn_90);
		myUI.SendMessage("GetIObjID_Player",ID90);

		
		//09
		StartCoroutine(_OnTalk9());
	}		
	
	IEnumerator _OnTalk9()
	{
		yield return new WaitForSeconds(1.9F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Nicole_31a);
		myUI.SendMessage("GetIObjID_AI",ID31a);
		
		//09
		StartCoroutine(_OnTalk10());
	}		
	
	IEnumerator _OnTalk10()
	{
		yield return new WaitForSeconds(8.0F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Nicole_31b);
		myUI.SendMessage("GetIObjID_AI",ID31b);
		//10
		StartCoroutine(_OnTalk11());
	}
	
	IEnumerator _OnTalk11()
	{
		yield return new WaitForSeconds(3.4F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Quinn_91);
		myUI.SendMessage("GetIObjID_Player",ID91);
		
		//11
		StartCoroutine(_OnTalk12());
	}	
	
	IEnumerator _OnTalk12()
	{
		// The two waits add up to a 4.0 second delay before this line.
		yield return new WaitForSeconds(1.5F);
		
		yield return new WaitForSeconds(2.5F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Nicole_32);
		myUI.SendMessage("GetIObjID_AI",ID32);
			
		//11		
		StartCoroutine(_OnTalk13());
	}	
	
	IEnumerator _OnTalk13()
	{
		yield return new WaitForSeconds(3.5F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Quinn_92a);
		myUI.SendMessage("GetIObjID_Player",ID92a);
		
		//11
		StartCoroutine(_OnTalk14());
	}
	
	IEnumerator _OnTalk14()
	{
		yield return new WaitForSeconds(12.0F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Quinn_92b);
		myUI.SendMessage("GetIObjID_Player",ID92b);
		
		//12
		StartCoroutine(_OnTalk15());
	}
	
	IEnumerator _OnTalk15()
	{
		yield return new WaitForSeconds(7.5F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Nicole_33);
		myUI.SendMessage("GetIObjID_AI",ID33);

		//12
		StartCoroutine(_OnTalk16());
	}		
	
	IEnumerator _OnTalk16()
	{
		yield return new WaitForSeconds(7.8F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Quinn_93);
		myUI.SendMessage("GetIObjID_Player",ID93);

		//13
		StartCoroutine(_OnTalk17());
	}
	
	
	IEnumerator _OnTalk17()
	{
		yield return new WaitForSeconds(5.5F);
		
		myPlayer.SendMessage("PlayVoice_Fmod",Nicole_34);
		myUI.SendMessage("GetIObjID_AI",ID34);

		//quicksave
		myPlayer.SendMessage("SetSaveID",-2);
		// SendMessage runs each receiver at once, so the ID, floor and level are set before
		// QuickSaveN_Hack is sent. The save happens as the last line starts, 3 seconds before the
		// fade.
		myPlayer.SendMessage("SetSaveFloor",2);
		myPlayer.SendMessage("SetSaveLevel",2);
		myPlayer.SendMessage("QuickSaveN_Hack");

		StartCoroutine(_OnEnd());		
	}
	
	/// <summary>
	/// Shows the fade object and sends it BlendIn. 2.1s later toIvanov is loaded, and
	/// Application.LoadLevel needs that scene in the build's scene list.
	/// </summary>
	IEnumerator _OnEnd()
	{
		yield return new WaitForSeconds(3.0F);
		_black_to_ivanov.active = true;
		_black_to_ivanov.SendMessage("BlendIn");
		
		StartCoroutine(_OnLoadIvanov());
	}
	
	IEnumerator _OnLoadIvanov()
	{
		yield return new WaitForSeconds(2.1F);	
		Application.LoadLevel("toIvanov");
	}
}
