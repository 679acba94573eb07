/*
 * Plays four soldier chat lines once, after the player first enters, through a chain of
 * coroutines. Each wait is relative to the previous line, so the lines begin about 0.5, 6.5, 10
 * and 13 seconds after entry.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD.Studio;
using FMODUnity;

public class Fmod_Dialog_Velledex3 : MonoBehaviour {

	private string tPlayer = "Player";
	
	
	public bool done = false;

	
	void OnTriggerEnter(Collider other) {

		// Checking done and setting it before StartCoroutine keeps a second, overlapping chain
		// from starting if the player leaves and re-enters mid-sequence.
		if(other.gameObject.CompareTag(tPlayer) && done == false)
		{
			done = true;
			
			StartCoroutine("_Talk1");
		}
	}
	
	IEnumerator _Talk1()
	{
		yield return new WaitForSeconds(0.5f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_2_1");
		_s7.start();
		_s7.release();
		
		StartCoroutine("_Talk2");
	}
	
	IEnumerator _Talk2()
	{
		yield return new WaitForSeconds(6.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_2_2");
		_s7.start();
		_s7.release();
		
		StartCoroutine("_Talk3");  
	}
	
	IEnumerator _Talk3()
	{
		yield return new WaitForSeconds(3.5f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_2_3");
		_s7.start();
		_s7.release();
		
		StartCoroutine("_Talk4");  
	}
	
	IEnumerator _Talk4()
	{
		yield return new WaitForSeconds(3.0f);
		
		FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_2_4");
		_s7.start();
		_s7.release();
	}
}
