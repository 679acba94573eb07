/*
 * Drives the boss encounter from Kirilov's health, which Update polls every frame. Grunts play at
 * the boss position after every 6 seconds of accumulated time. Time only accrues above 2600 health
 * or from 1 up to 1699, so he is silent from 1700 to 2600 and below 1. One-shot flags make each
 * stage fire once. At 2500 a radio line plays. At 2000 the door opens, a radio line plays and the
 * first group appears a second later. At 800 the door opens again and the second group appears a
 * second later.
 */
using UnityEngine;
using System.Collections;
using FMODUnity;
using FMOD.Studio;

public class KirilovCombat : MonoBehaviour {

    public Animator myDoor;
	public AI_EnemyMG myKirilov;
	public GameObject KirilovPos;
	public bool done2000;
	public GameObject AI0Kirilov;
	public bool done1000;
	public GameObject AI1Kirilov;

	public bool talk_1;
	public bool talk_2;
	public bool talk_3;
	public bool talk_4;

	public float gruntTime;

	void Kirilov_Grunting(){
		// The int overload of Random.Range excludes 30, so id runs from 0 to 29. That gives
		// pointless 11 chances, cannotEscape 10 and Die_here 9. For example, id 15 plays
		// cannotEscape.
		int id = Random.Range (0, 30);
		if(id <= 10){
			EventInstance _audio = RuntimeManager.CreateInstance ("event:/AI/Kirilov/pointless");
			_audio.set3DAttributes( RuntimeUtils.To3DAttributes( KirilovPos.transform.position ) );
			_audio.start ();
			// Releasing right after start lets the event play to its end and then free itself.
			_audio.release ();
		}
		if(id > 10 && id <= 20){
			EventInstance _audio = RuntimeManager.CreateInstance ("event:/AI/Kirilov/cannotEscape");
			_audio.set3DAttributes( RuntimeUtils.To3DAttributes( KirilovPos.transform.position ) );
			_audio.start ();
			_audio.release ();
		}
		if(id > 20 && id <= 30){
			EventInstance _audio = RuntimeManager.CreateInstance ("event:/AI/Kirilov/Die_here");
			_audio.set3DAttributes( RuntimeUtils.To3DAttributes( KirilovPos.transform.position ) );
			_audio.start ();
			_audio.release ();
		}
	}

	void UpdateGrunts(){

		// The two bands leave a gap from 1700 to 2600 where gruntTime holds its value, so grunting
		// resumes with the leftover time once health drops below 1700.
		if (myKirilov.Health > 2600) {
			gruntTime += Time.deltaTime;
		}

		if(myKirilov.Health >= 1 && myKirilov.Health < 1700){
			gruntTime += Time.deltaTime;
		}

		if (gruntTime >= 6) {
			gruntTime = 0;
			Kirilov_Grunting ();
		}

	}

	void Update(){
		UpdateGrunts ();

		if (myKirilov.Health <= 2500f && !talk_1) {
			talk_1 = true;
			// Each stage resets gruntTime, so the next grunt waits a full 6 seconds after that
			// stage's line.
			gruntTime = 0;
			EventInstance _audio = RuntimeManager.CreateInstance ("event:/AI/Kirilov/Radio_get_your_asses");
			_audio.start ();
			_audio.release ();
		}


		// Open the Stone door in any situation.
		if (!done2000 && myKirilov.Health <= 2000) {
			gruntTime = 0;
			myDoor.SetBool ("Open", true);
			StartCoroutine (_ShowKirilov0 ());
			done2000 = true;

			EventInstance _audio = RuntimeManager.CreateInstance ("event:/AI/Kirilov/Radio_I_want_everyone");
			_audio.start ();
			_audio.release ();
		}
		// This stage fires once when health reaches 800, after the 2000 stage has normally already
		// run.
		if (!done1000 && myKirilov.Health <= 800) {
			gruntTime = 0;
			myDoor.SetBool ("Open", true);
			StartCoroutine (_ShowKirilov1());
			done1000 = true;

		}
	}
	IEnumerator _ShowKirilov0(){
		yield return new WaitForSeconds(1);
		AI0Kirilov.active = true;
	}
	IEnumerator _ShowKirilov1(){
		yield return new WaitForSeconds(1);
		AI1Kirilov.active = true;

	}
}
