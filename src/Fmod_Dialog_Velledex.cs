/*
 * Runs a scripted radio exchange the first time the player enters. It activates a blocking object,
 * drives the camera and UI through SendMessage, plays four player lines, sets a new waypoint and
 * objective, then removes the blocker. The steps are chained coroutines, so timings add up from
 * entry: weapons hidden at 0.1 s, walkie raised at 0.5 s, lines at 2.0, 4.9 and 9.4 s, walkie
 * lowered at 9.4 s and hidden at 10.3 s, weapons back at 13.8 s, line four and objective at 16.8
 * s, blocker off at 19.3 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD.Studio;
using FMODUnity;

public class Fmod_Dialog_Velledex : MonoBehaviour {

	private string tPlayer = "Player";

	public bool done = false;

	public GameObject UI;
	public GameObject myCamera;

	public int   playerID1;
	public string playerLine1;
	public int   playerID2;
	public string playerLine2;
	public int   playerID3;
	public string playerLine3;
	public int   playerID4;
	public string playerLine4;

	public GameObject ObjectiveController;
	public GameObject fakeColision;
	public int waypoint_id;
	public int objective_id;

	void OnTriggerEnter(Collider other) {

		if(other.gameObject.CompareTag(tPlayer) && done == false)
		{
			done = true;
			fakeColision.SetActive(true);
			StartCoroutine("_Talk0");
		}
	}
	
	IEnumerator _Talk0()
	{
		yield return new WaitForSeconds(0.1f);

		myCamera.SendMessage("HideFpsWeapons");
		
		yield return new WaitForSeconds(0.4f);
		
		myCamera.SendMessage("WalkieUp");
		
		yield return new WaitForSeconds(1.5f);
		
		// talk 1
		UI.SendMessage("GetIObjID_Player", playerID1);
		myCamera.SendMessage("PlayVoice_Fmod", playerLine1);
		
		StartCoroutine("_Talk1");
	}
	
	IEnumerator _Talk1()
	{
		yield return new WaitForSeconds(2.9f);
		
		// talk 2
		UI.SendMessage("GetIObjID_Player", playerID2);
		myCamera.SendMessage("PlayVoice_Fmod", playerLine2);
		
		StartCoroutine("_Talk2");  
	}
	
	IEnumerator _Talk2()
	{
		yield return new WaitForSeconds(4.5f);
		
		// talk 3
		UI.SendMessage("GetIObjID_Player", playerID3);
		myCamera.SendMessage("PlayVoice_Fmod", playerLine3);
		
		StartCoroutine("_Talk3");  
	}
	
	IEnumerator _Talk3()
	{
		// This is sent before any yield. StartCoroutine runs a coroutine up to its first yield
		// immediately, so this goes out in the same frame as the third line.
		myCamera.SendMessage("WalkieDn");
		
		yield return new WaitForSeconds(0.9f);
		
		myCamera.SendMessage("WalkieHide");
		
		yield return new WaitForSeconds(3.5f);
		
		myCamera.SendMessage("ShowFpsWeapons");

		StartCoroutine("_ChangeObjective");
	}
	
	IEnumerator _ChangeObjective()
	{
		yield return new WaitForSeconds(3.0f);
		
		// talk 4
		UI.SendMessage("GetIObjID_Player", playerID4);
		myCamera.SendMessage("PlayVoice_Fmod", playerLine4);

		this.ObjectiveController.SendMessage ("setWaypointID", waypoint_id);
		this.ObjectiveController.SendMessage ("showObjective", objective_id);
		
		StartCoroutine("_DisableCollision");
	}
	
	IEnumerator _DisableCollision()
	{
		yield return new WaitForSeconds(2.5f);
		
		this.fakeColision.SetActive(false);
	}
}
