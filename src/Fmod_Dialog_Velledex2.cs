/*
 * Plays three soldier chat lines after the player's first entry, at about 1, 5 and 8 seconds, with
 * each coroutine waiting and then starting the next. Each one-shot instance is released right
 * after start so FMOD disposes of it once playback finishes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD.Studio;
using FMODUnity;

public class Fmod_Dialog_Velledex2 : MonoBehaviour {

	private string tPlayer = "Player";
	
	
	public bool done = false;

	
	void OnTriggerEnter(Collider other) {

		// done makes this trigger fire once per instance.
		if(other.gameObject.CompareTag(tPlayer) && done == false)
		{
			done = true;
			
			StartCoroutine("_Talk1");
		}
	}
	
	IEnumerator _Talk1()
	{
		yield return new WaitForSeconds(1.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_1_1");
		_s7.start();
		_s7.release();
		
		StartCoroutine("_Talk2");
	}
	
	IEnumerator _Talk2()
	{
		yield return new WaitForSeconds(4.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_1_2");
		_s7.start();
		_s7.release();
		
		StartCoroutine("_Talk3");  
	}
	
	IEnumerator _Talk3()
	{
		yield return new WaitForSeconds(3.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_1_3");
		_s7.start();
		_s7.release();
	}
}
