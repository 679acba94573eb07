/*
 * On the player's first entry, plays four soldier chat events in sequence by chaining coroutines,
 * each starting the next after its own wait. The delays add up, so the lines start about 0.5, 3.5,
 * 8.5 and 18.5 seconds after entry.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD.Studio;
using FMODUnity;
public class Fmod_Dialog_Bravedex2 : MonoBehaviour {

	private string tPlayer = "Player";
	
	
	public bool done = false;

	
	void OnTriggerEnter(Collider other) {

		// done is set before the coroutine starts, so repeated entries during or after the chain
		// cannot restart it.
		if(other.gameObject.CompareTag(tPlayer) && done == false)
		{
			done = true;
			
			StartCoroutine("_Talk1");
		}
	}
	
	IEnumerator _Talk1()
	{
		yield return new WaitForSeconds(0.5f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_4_1");
		_s7.start();
		_s7.release();
		
		// The next step is started by name, so renaming a coroutine method breaks the chain at
		// runtime rather than at compile time.
		StartCoroutine("_Talk2");  
	}
	
	IEnumerator _Talk2()
	{
		yield return new WaitForSeconds(3.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_4_2");
		_s7.start();
		_s7.release();
		
		StartCoroutine("_Talk3");  
	}
	
	IEnumerator _Talk3()
	{
		yield return new WaitForSeconds(5.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_4_3");
		_s7.start();
		_s7.release();
		
		StartCoroutine("_Talk4");  
	}
	
	IEnumerator _Talk4()
	{
		yield return new WaitForSeconds(10.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_4_4");
		_s7.start();
		_s7.release();
	}
	
	IEnumerator _Talk5()
	{
		yield return new WaitForSeconds(3.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_4_5");
		_s7.start();
		_s7.release();
	}
}
