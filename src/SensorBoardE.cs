/*
 * Runs a shorter undocking cutscene that ends in a save and a scene load, with no explosion or
 * dialogue. OpenComputer shows the board panels. Exit_Dock hides them, fades the background in
 * with static, and starts the typed-message chain alongside the _StartSubEngine chain; each
 * coroutine waits a fixed time before starting the next.
 */
using UnityEngine;
using System.Collections;

public class SensorBoardE : MonoBehaviour {

	public GameObject MainMenuRight;
	public GameObject TopPanel;
	public GameObject AreaMap;
	public GameObject onComputerActivate;
	
	//Text
	public GameObject Engine_On;
	public GameObject SettingUp_AutoDock;
	public GameObject ExitDock;
	public GameObject OnRoute;
	
	public GameObject myUI;
	public GameObject myPlayer;
	
	public FMODUnity.StudioEventEmitter _SubEngine;
	public FMODUnity.StudioEventEmitter _uExplode;
	
	public GameObject _black_to_ivanov;
	
	public GameObject Screen_Destination;
	public GameObject Screen_Hide;
	public string _sfxText;
	public string _sfxStatic;
	
	public GameObject UI_Sub_Button;
	
	public GameObject ToHide_1;
	public GameObject ToHide_2;
	public GameObject ToHide_3;
	public GameObject ToHide_4;
	public GameObject ToHide_5;
	
	public GameObject Screen_BG;
		
	/// <summary>
	/// Only shows the panels and clears this object's tag; there is no sound and no delayed
	/// TopPanel step here.
	/// </summary>
	void OpenComputer()
	{		
		//Board UI
		
		tag = "Untagged";
		TopPanel.active = true;
		MainMenuRight.active = true;
		onComputerActivate.active = true;
	}
	
	//___Cutscene --- Exit Dock	
	
	public void Exit_Dock()
	{
		TopPanel.active = false;
		AreaMap.active = false;
		MainMenuRight.active = false;
		
		// Screen_Hide may be left unassigned.
		if(Screen_Hide != null)
		{			
			Screen_Hide.active = false;
		}
		
		ToHide_1.active = false;
		ToHide_2.active = false;
		ToHide_3.active = false;
		ToHide_4.active = false;
		ToHide_5.active = false;		
		
		Screen_BG.GetComponent<VideoScreenFader>().FadeInFromBlack(0.25F);		
		FMODUnity.RuntimeManager.PlayOneShot(_sfxStatic,transform.position);
		
		//fx
		StartCoroutine(Text_1());
		
		StartCoroutine(_StartSubEngine());
	}		
	
	/// <summary>
	/// Messages appear 2.07s, 6.14s and 10.21s after Exit_Dock, and the last one is hidden at
	/// 12.21s.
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
	
	IEnumerator Text_2()
	{
		Debug.Log("XXXX");		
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
	
	//___Cutscene
	
	IEnumerator _StartSubEngine()
	{
		// The engine sound starts at 1.4s. _AutoDock, _ExitDock and _OnRoute then add 3.0s each,
		// so _OnPreEnd begins at 10.4s and the save is sent at 14.1s.
		yield return new WaitForSeconds(0.5F);
		Screen_Destination.active = true;
		
		yield return new WaitForSeconds(0.7F);
		Screen_BG.GetComponent<VideoScreenFader>().FadeOutToBlack(0.25F);
		
		yield return new WaitForSeconds(0.2F);
		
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
		StartCoroutine(_OnRoute());
	}
	
	IEnumerator _OnRoute()
	{
		yield return new WaitForSeconds(3.0F);
		
		StartCoroutine(_OnPreEnd());
	}	
	
	/// <summary>
	/// The ID, floor and level are set by immediate SendMessage calls, so they are in place when
	/// QuickSaveN is sent.
	/// </summary>
	IEnumerator _OnPreEnd()
	{
		yield return new WaitForSeconds(3.7F);
		
		//save first
		myPlayer.SendMessage("SetSaveID",26);
		myPlayer.SendMessage("SetSaveFloor",1);
		myPlayer.SendMessage("SetSaveLevel",66);		
		myPlayer.SendMessage("QuickSaveN");		
		
		StartCoroutine(_OnEnd());
	}
	
	/// <summary>
	/// The fade starts at 15.0s, 0.9s after the save, and LoadSierra is loaded 2.1s later, at
	/// 17.1s.
	/// </summary>
	IEnumerator _OnEnd()
	{
		yield return new WaitForSeconds(0.9F);
		_black_to_ivanov.active = true;
		_black_to_ivanov.SendMessage("BlendIn");
		
		StartCoroutine(_OnLoadISierra());
	}
	
	IEnumerator _OnLoadISierra()
	{
		yield return new WaitForSeconds(2.1F);
		Application.LoadLevel("LoadSierra");
	}	
	
}
