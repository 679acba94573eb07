/*
 * On the player's first entry, plays six soldier chat events one after another. Each coroutine
 * waits, fires its one-shot event, then starts the next. The start times add up to 0.5, 4.5, 8.5,
 * 12.5, 16.5 and 23.5 seconds after entry.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD.Studio;
using FMODUnity;

public class Fmod_Dialog_Bravedex3 : MonoBehaviour {

	private string tPlayer = "Player";
	
	
	public bool done = false;

	
	void OnTriggerEnter(Collider other) {

		if(other.gameObject.CompareTag(tPlayer) && done == false)
		{
			done = true;
			
			// done latches true here and is never cleared in this class, so the sequence runs once
			// per instance. Deactivating the GameObject stops running coroutines and ends the chat
			// early.
			StartCoroutine("_Talk1");
		}
	}
	
	IEnumerator _Talk1()
	{
		yield return new WaitForSeconds(0.5f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_5_1");
		// Releasing right after start lets FMOD destroy the instance when it finishes, so no
		// handle needs to be kept.
		_s7.start();
		_s7.release();
		
		StartCoroutine("_Talk2");  
	}
	
	IEnumerator _Talk2()
	{
		yield return new WaitForSeconds(4.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_5_2");
		_s7.start();
		_s7.release();
		
		StartCoroutine("_Talk3");  
	}
	
	IEnumerator _Talk3()
	{
		yield return new WaitForSeconds(4.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_5_3");
		_s7.start();
		_s7.release();
		
		StartCoroutine("_Talk4");  
	}
	
	IEnumerator _Talk4()
	{
		yield return new WaitForSeconds(4.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_5_4");
		_s7.start();
		_s7.release();
		
		StartCoroutine("_Talk5");  
	}
	
	IEnumerator _Talk5()
	{
		yield return new WaitForSeconds(4.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_5_5");
		_s7.start();
		_s7.release();
		
		StartCoroutine("_Talk6");  
	}
	
	IEnumerator _Talk6()
	{
		// Last step: it starts no further coroutine, so the chain ends here.
		yield return new WaitForSeconds(7.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_5_6");
		_s7.start();
		_s7.release();
	}
}
