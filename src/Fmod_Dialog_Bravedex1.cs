/*
 * Plays one soldier chat event one second after the player first enters. The done flag blocks
 * later entries, and releasing right after start lets FMOD free the instance when playback ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD.Studio;
using FMODUnity;
public class Fmod_Dialog_Bravedex1 : MonoBehaviour {

	private string tPlayer = "Player";
	
	
	public bool done = false;

	
	void OnTriggerEnter(Collider other) {

		if(other.gameObject.CompareTag(tPlayer) && done == false)
		{
			done = true;
			
			StartCoroutine("_Talk1");
		} 
	}
	
	IEnumerator _Talk1()
	{
		yield return new WaitForSeconds(1.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_3");
		_s7.start();
		_s7.release();
	}
}
