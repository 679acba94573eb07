/*
 * Runs a scripted radio conversation once the area's soldiers are cleared, then moves the level on
 * to its next stage. Update polls CheckSoldiers each frame until all eight soldier slots are
 * inactive or renamed Dead or Dead2, then starts _Dialog_KickIn. That coroutine raises the walkie
 * and starts a chain of _LetsTalk coroutines, while DroneDown fades the drone emitter. Each
 * coroutine waits a fixed time, sends one line ID to myUI and starts the next. _backNormal sets
 * done, enables the next triggers, doors and autosaves, and points the objectives onward. Only
 * after that can OpenComputer light the pedestal.
 */
using UnityEngine;
using System.Collections;
using FMODUnity;
using FMOD.Studio;

public class onPedestal : MonoBehaviour {

	// when coma in, active glow hand, load audio...
	public Collider theCollider;// disabled
	public GameObject glowHand; //  Active glowhand
	public GameObject EmissionColunas;// Active emission (activates automatically)
	public GameObject NoEmissionColunas;// Disable

	public GameObject theDoor; //  false

	public bool done;
	public GameObject myCamera;
	public GameObject myCameraVoice;
	public string myVoicestring;
	public GameObject myUI;
	public bool CanStart;

	// soldiers
	public GameObject _Soldier1;
	public GameObject _Soldier2;
	public GameObject _Soldier3;
	public GameObject _Soldier4;
	public GameObject _Soldier5;
	public GameObject _Soldier6;
	public GameObject _Soldier7;
	public GameObject _Soldier8;


    public GameObject Autosave24;
	public GameObject CementDoorAnimated;// activete the trigger too 
	public GameObject CementDoorAnimatedTrigger;	
	public GameObject GateDoor6;// true !!
	public GameObject KrTrigger2;//true
	public GameObject Autosave25;//true
	public GameObject KrTrigger3;//true
	public GameObject karmack4;//true
	public GameObject onSubmarineDown;//true

	
	///    All dialogs ////////////////

	public int AI0 = -1;// well...
	public int AI1 = -1;
	public int AI2 = -1;
	public int AI3 = -1;
	public int AI4 = -1;
	public int AI5 = -1;
	public int AI6 = -1;
	public int AI7 = -1;
	public int AI8 = -1;
	public int AI9 = -1;
	public int AI10 = -1;
	public int AI11 = -1;
	public int AI12 = -1;
	public int AI13 = -1;
	public int AI14 = -1;
	public int AI15 = -1;
	public int PlayerID1 = -1;
	public int PlayerID2 = -1;
	public int PlayerID3 = -1;
	public int PlayerID4 = -1;
	public int PlayerID5 = -1;
	public int PlayerID6 = -1;
	public int PlayerID7 = -1;
	public int PlayerID8 = -1;
	public int PlayerID9 = -1;
	public int PlayerID10 = -1;
	public bool Soldiers_Live = true;

	/// <summary>
	/// Acts only after _backNormal has set done, and only while EmissionColunas is still off, so it
	/// runs once. It disables the pedestal collider, shows the glow hand, plays the hand sound,
	/// swaps the column emission objects, hides theDoor, and directs the objectives to waypoint 31
	/// and objective 7.
	/// </summary>
	private void OpenComputer () {
		if (done) {
			if (EmissionColunas.active == false) {
				theCollider.enabled = false;
				glowHand.active = true;

				EventInstance _audio = RuntimeManager.CreateInstance ("event:/Cysatro/handPlacement");
				_audio.start ();
				_audio.release ();

				EmissionColunas.active = true;
				NoEmissionColunas.active = false;
				theDoor.active = false;

				ObjectiveController.SendMessage ("HideAllWayPoints");
				ObjectiveController.SendMessage ("setWaypointID", 31);
				ObjectiveController.SendMessage ("showObjective", 7);	
			}
		}
	}
	IEnumerator _radioUp(){
		yield return new WaitForSeconds (0.4f);
		myCameraVoice.SendMessage ("WalkieUp");
	}
    /// <summary>
    /// Timeline from the start: the voice plays at 5 s and line AI0 and the talk chain start at 5.5
    /// s. _Weapon_Down then hides the weapons at 6.1 s and _radioUp raises the walkie at 6.5 s.
    /// </summary>
    IEnumerator _Dialog_KickIn(){
		yield return new WaitForSeconds (5);
        if (myCameraVoice) {
			myCameraVoice.SendMessage ("PlayVoice_Fmod", myVoicestring);
			yield return new WaitForSeconds (0.5f);
			myUI.SendMessage ("GetIObjID_AI", AI0);
			StartCoroutine (_LetsTalk1 ());
		}		
		StartCoroutine (_Weapon_Down ());
	}
	IEnumerator _Weapon_Down(){
		yield return new WaitForSeconds (0.6f);
		myCameraVoice.SendMessage ("HideFpsWeapons");
		myCameraVoice.SendMessage ("No_UICursor");
		StartCoroutine (_radioUp());
	}

	/// <summary>
	/// A soldier blocks the start only while its object is active and its name is neither Dead nor
	/// Dead2, so a slot counts as cleared by deactivation or by renaming. CanStart is set to true
	/// first, so each call reflects only the current state. All eight slots must be assigned.
	/// </summary>
	public void CheckSoldiers(){// CalledByWoft
		CanStart = true;
		if (_Soldier1.active == true) {
			if (_Soldier1.name != "Dead" && _Soldier1.name != "Dead2") {
				CanStart = false;
			}
		}
		if (_Soldier2.active == true) {
			if (_Soldier2.name != "Dead" && _Soldier2.name != "Dead2") {
				CanStart = false;
			}
		}
		if (_Soldier3.active == true) {
			if (_Soldier3.name != "Dead" && _Soldier3.name != "Dead2") {
				CanStart = false;
			}
		}
		if (_Soldier4.active == true) {
			if (_Soldier4.name != "Dead" && _Soldier4.name != "Dead2") {
				CanStart = false;
			}
		}
		if (_Soldier5.active == true) {
			if (_Soldier5.name != "Dead" && _Soldier5.name != "Dead2") {
				CanStart = false;
			}
		}
		if (_Soldier6.active == true) {
			if (_Soldier6.name != "Dead" && _Soldier6.name != "Dead2") {
				CanStart = false;
			}
		}
		if (_Soldier7.active == true) {
			if (_Soldier7.name != "Dead" && _Soldier7.name != "Dead2") {
				CanStart = false;
			}
		}
		if (_Soldier8.active == true) {
			if (_Soldier8.name != "Dead" && _Soldier8.name != "Dead2") {
				CanStart = false;
			}
		}
	}

	/// <summary>
	/// Set once the dialog has been started, which ends the per-frame CheckSoldiers polling.
	/// </summary>
	public bool imDone;
	public float tTime;
	public GameObject ObjectiveController;// coma from notebook

	public bool DroneDown;
	public FMODUnity.StudioEventEmitter DronePlay;// assign by editor
	
    void Update () {

		if (!imDone) {
			CheckSoldiers ();
			if (CanStart == true) {
				imDone = true;
				StartCoroutine (_Dialog_KickIn ());
			}
		}

		// VolumeD drops 0.1 per second, so the drone fades from 1 to 0 over about 10 seconds. It
		// is then stopped and its emitter volume set back to 1. VolumeD stays at or below 0 and
		// DroneDown stays set, so those two calls repeat every frame afterwards.
		if (DroneDown) {
			VolumeD -= Time.deltaTime * 0.1f;
			if (VolumeD > 0) {
				DronePlay.SetVolume (VolumeD);
			} else {
				DronePlay.Stop ();
                DronePlay.SetVolume(1f);
			}

		}
	}
    /// <summary>
    /// Drone volume during the fade. It starts at 1 and is never raised again here.
    /// </summary>
    public float VolumeD = 1;
	/// <summary>
	/// Each step waits its delay, sends one ID to myUI as an AI or player line, and starts the next
	/// step, so changing one delay shifts every later line. IDs go out in a fixed, non-numeric
	/// order: AI13 follows AI1, AI15 and AI14 follow AI6, and PlayerID10 follows AI9. Summing the
	/// delays, PlayerID8 arrives 81.6 s after this step starts, and _backNormal runs at 82.8 s.
	/// </summary>
	IEnumerator _LetsTalk1(){
		DroneDown = true;
		yield return new WaitForSeconds(2.2f);
		myUI.SendMessage ("GetIObjID_Player", PlayerID1);
		StartCoroutine (_LetsTalk2 ());
	}
	IEnumerator _LetsTalk2(){
		yield return new WaitForSeconds(2.7f);
		myUI.SendMessage ("GetIObjID_Player", PlayerID2);
		StartCoroutine (_LetsTalk3 ());
	}
	IEnumerator _LetsTalk3(){		
		yield return new WaitForSeconds(1.5f);
        myUI.SendMessage ("GetIObjID_AI", AI1);
		StartCoroutine (_LetsTalk3_5 ());
	}
	IEnumerator _LetsTalk3_5(){
		yield return new WaitForSeconds(2.2f);
		myUI.SendMessage ("GetIObjID_AI", AI13);
		StartCoroutine (_LetsTalk4 ());
	}
	IEnumerator _LetsTalk4(){
		yield return new WaitForSeconds(1.95f);
		myUI.SendMessage ("GetIObjID_Player", PlayerID3);
		StartCoroutine (_LetsTalk5 ());
	}
	IEnumerator _LetsTalk5(){
		yield return new WaitForSeconds(2.5f);
		myUI.SendMessage ("GetIObjID_AI", AI2);
		StartCoroutine (_LetsTalk6 ());
	}
	IEnumerator _LetsTalk6(){
		yield return new WaitForSeconds(3.95f);
		myUI.SendMessage ("GetIObjID_Player", PlayerID4);
		StartCoroutine (_LetsTalk7 ());
	}
	IEnumerator _LetsTalk7(){		
		yield return new WaitForSeconds(3.3f);
		myUI.SendMessage ("GetIObjID_AI", AI3);
		StartCoroutine (_LetsTalk8 ());
	}
	IEnumerator _LetsTalk8(){
		yield return new WaitForSeconds(7.7f);
		myUI.SendMessage ("GetIObjID_AI", AI4);
		StartCoroutine (_LetsTalk9 ());
	}
	IEnumerator _LetsTalk9(){
		yield return new WaitForSeconds(8.6f);
		myUI.SendMessage ("GetIObjID_AI", AI5);
		StartCoroutine (_LetsTalk10 ());
	}
	IEnumerator _LetsTalk10(){
		yield return new WaitForSeconds(5);
		myUI.SendMessage ("GetIObjID_AI", AI6);
		StartCoroutine (_LetsTalk11_4 ());
	}
	IEnumerator _LetsTalk11_4(){
		yield return new WaitForSeconds(6.5f);
		myUI.SendMessage ("GetIObjID_AI", AI15);
		StartCoroutine (_LetsTalk11_5 ());
	}
	IEnumerator _LetsTalk11_5(){
		yield return new WaitForSeconds(1.5f);
		myUI.SendMessage ("GetIObjID_AI", AI14);
		StartCoroutine (_LetsTalk11 ());
	}
	IEnumerator _LetsTalk11(){
		yield return new WaitForSeconds(5.5f);
		myUI.SendMessage ("GetIObjID_Player", PlayerID5);
		StartCoroutine (_LetsTalk12 ());
	}
	IEnumerator _LetsTalk12(){
		yield return new WaitForSeconds(2.8f);
		myUI.SendMessage ("GetIObjID_AI", AI7);
		StartCoroutine (_LetsTalk13 ());
	}
	IEnumerator _LetsTalk13(){
		yield return new WaitForSeconds(2f);
		myUI.SendMessage ("GetIObjID_AI", AI8);
		StartCoroutine (_LetsTalk14 ());
	}
	IEnumerator _LetsTalk14(){
		yield return new WaitForSeconds(5.9f);
		myUI.SendMessage ("GetIObjID_Player", PlayerID6);
		StartCoroutine (_LetsTalk15 ());
	}
	IEnumerator _LetsTalk15(){
		yield return new WaitForSeconds(2);
		myUI.SendMessage ("GetIObjID_AI", AI9);
		StartCoroutine (_LetsTalk15_5 ());
	}
	IEnumerator _LetsTalk15_5(){
		yield return new WaitForSeconds(5.8f);
		myUI.SendMessage ("GetIObjID_Player", PlayerID10);
		StartCoroutine (_LetsTalk16 ());
	}
	IEnumerator _LetsTalk16(){
		yield return new WaitForSeconds(1);
		myUI.SendMessage ("GetIObjID_AI", AI10);
		StartCoroutine (_LetsTalk17 ());
	}
	IEnumerator _LetsTalk17(){
		yield return new WaitForSeconds(1.7f);
		myUI.SendMessage ("GetIObjID_AI", AI11);
		StartCoroutine (_LetsTalk18 ());
	}
	/// <summary>
	/// 666 goes through the same player-line channel as the real IDs. Here it comes 0.3 s before
	/// PlayerID7, and in _LetsTalk19 it comes 2 s before PlayerID8.
	/// </summary>
	IEnumerator _LetsTalk18(){
		yield return new WaitForSeconds(2f);
		myUI.SendMessage ("GetIObjID_Player", 666);
		yield return new WaitForSeconds(0.3f);
		myUI.SendMessage ("GetIObjID_Player", PlayerID7);
		StartCoroutine (_LetsTalk19 ());
	}
	IEnumerator _LetsTalk19(){
		yield return new WaitForSeconds(1);
		myUI.SendMessage ("GetIObjID_Player", 666);
		yield return new WaitForSeconds(2f);
		myUI.SendMessage ("GetIObjID_Player", PlayerID8);
		StartCoroutine (_finish ());
    }
	IEnumerator _finish(){
		yield return new WaitForSeconds(0.4f);
		myCameraVoice.SendMessage ("WalkieDn");
		StartCoroutine (_backNormal ());
	}
	/// <summary>
	/// Setting done here is what lets OpenComputer act. The rest unlocks the next stage: it enables
	/// the triggers, doors, autosaves and the submarine object, closes GateDoor6, restores the
	/// weapons, cursor and interactions, and sets waypoint 30 and objective 6.
	/// </summary>
	IEnumerator _backNormal(){
		yield return new WaitForSeconds(0.8f);
		done = true;
		KrTrigger2.active = true;
		Autosave25.active = true;
		KrTrigger3.active = true;
		karmack4.active = true;
		CementDoorAnimated.active = true;
		CementDoorAnimatedTrigger.active = true;
		GateDoor6.active = false;
		onSubmarineDown.active = true;
		myCameraVoice.SendMessage ("WalkieHide");
		myCameraVoice.SendMessage ("ShowFpsWeapons");
		myCameraVoice.SendMessage ("UICursor");
		myCameraVoice.SendMessage ("Interactions");

        Autosave24.active = true;

        ObjectiveController.SendMessage ("HideAllWayPoints");
		ObjectiveController.SendMessage ("setWaypointID", 30);
		ObjectiveController.SendMessage ("showObjective", 6);	
	}
}
