/*
 * Runs the elevator ride. A player entering the trigger closes the doors, and if LetsMove is set
 * the ride starts once. _MoveElevator carries the player on the floor with the CharacterController
 * off, starts the loop sound, then hides Level0 and snaps the elevator and player to fixed
 * coordinates. _UnlockPlayer_Elevator restores control, waits 15 seconds, shows Level1, releases
 * the player and opens the door. Update fades the loop in and out through ElevatorUp and
 * ElevatorDn, which share soundTime.
 */
using UnityEngine;
using System.Collections;

public class ExitElevator : MonoBehaviour {

	private string tPlayer = "Player";
	private bool lets_go;
	public Animation myAnimation;
	public bool LetsMove;
	public bool done;
	public GameObject toHide;
	public GameObject thePlayer;
	public GameObject elevatorFloor;
	public GameObject Level0;
	public GameObject Level1;
	public GameObject ElevatorMesh;
	public GameObject _theElevator;
	public GameObject subTriggers;
	public FMODUnity.StudioEventEmitter doorOpenFX;
	public FMODUnity.StudioEventEmitter doorCloseFX;
	public FMODUnity.StudioEventEmitter BellFX;
	public FMODUnity.StudioEventEmitter ElevatorLoop;
	public FMODUnity.StudioEventEmitter soundSea;
	public FMODUnity.StudioEventEmitter soundWind;
	public FMODUnity.StudioEventEmitter backGroundDrone;
	public FMODUnity.StudioEventEmitter onElevator;
	public FMODUnity.StudioEventEmitter seaWave1;
	public FMODUnity.StudioEventEmitter seaWave2;
	public FMODUnity.StudioEventEmitter seaWave3;
	public FMODUnity.StudioEventEmitter seaWave4;
	public FMODUnity.StudioEventEmitter SeaBauerEnd;

	bool ElevatorUp;
	bool ElevatorDn;
	float soundTime;
	public GameObject setupFog;
	bool playDrone;
	public float DroneTime;
	public MonoBehaviour playerFog;

	Vector3 ElevPos, PlayerPos;

	void OnTriggerEnter(Collider other){		
		// Without LetsMove the doors close but done stays false, so each later entry closes them
		// again.
		if(done == false){
			if(other.gameObject.CompareTag(tPlayer)){
				lets_go = true;
			}
			if(lets_go){
				myAnimation.Play("Close");
				doorCloseFX.Play();
				if(LetsMove){
					done = true;
					StartCoroutine(_MoveElevator());
				}
			}
		}
	}

	/// <summary>
	/// soundTime is one ramp shared by both fades. Going up it adds deltaTime and uses it as the
	/// volume, so after 0.5 s the volume is 0.5. At 1 it clamps, stops the wind and sea emitters
	/// and disables playerFog. Going down it subtracts until 0, then stops the loop.
	/// </summary>
	void Update(){
		if(ElevatorUp){
			soundTime += Time.deltaTime;
			if(soundTime < 1){
				ElevatorLoop.SetVolume(soundTime);
			}else{
				ElevatorUp = false;
				soundTime = 1;
				soundWind.Stop();
				playerFog.enabled = false;
				seaWave1.Stop();
				seaWave2.Stop();
				seaWave3.Stop();
				seaWave4.Stop();
				SeaBauerEnd.Stop();
			}
		}
		if(ElevatorDn){
			soundTime -= Time.deltaTime;
			if(soundTime > 0){
				ElevatorLoop.SetVolume(soundTime);
			}else{
				ElevatorDn = false;
				ElevatorLoop.Stop();
			}	
		}
	}

	IEnumerator _MoveElevator(){
		// Parenting to elevatorFloor carries the player with the elevator, and the controller
		// stays off until _UnlockPlayer_Elevator turns it back on.
		thePlayer.transform.parent = elevatorFloor.transform;
		thePlayer.GetComponent<CharacterController>().enabled = false;
		yield return new WaitForSeconds(0.3f);
		// Starting at volume 0 lets Update raise the volume from silence once ElevatorUp is set.
		ElevatorLoop.SetVolume(0);
		ElevatorLoop.Play();
		ElevatorUp = true;
		yield return new WaitForSeconds(1.9f);
		Level0.active = false;
		onElevator.Play();
		
		// Only y is fixed, so the player keeps their x and z spot while both objects move to the
		// lower position.
		PlayerPos.x = thePlayer.transform.position.x;
		PlayerPos.y = -5.42817f;
		PlayerPos.z = thePlayer.transform.position.z;
		ElevPos.x = 24.597f;
		ElevPos.y = -6.316f;
		ElevPos.z = -35.637f;
		_theElevator.transform.position = ElevPos;
		thePlayer.transform.position = PlayerPos;
		
		StartCoroutine(_UnlockPlayer_Elevator());
	}

	IEnumerator _UnlockPlayer_Elevator(){
		yield return new WaitForSeconds(0.01f);
		CharacterController controller = thePlayer.GetComponent<CharacterController>();
		controller.enabled = true;
		yield return new WaitForSeconds(15.0f);
		Level1.active = true;
		playDrone = true;
		backGroundDrone.SetVolume(1);
		backGroundDrone.Play();

		// setupFog is deactivated here and activated again below within the same frame.
		setupFog.active = false;
		ElevatorMesh.active = false;
		subTriggers.active = true;
		thePlayer.transform.parent = null;
		BellFX.Play();
		
		setupFog.active = true;

		controller.enabled = true;
		


		StartCoroutine(_OpenDoor());
		// By now the up ramp has left soundTime at 1, so the fade-out takes one second.
		ElevatorDn = true;
		yield return new WaitForSeconds(0.2f);
	}

	/// <summary>
	/// Opens the doors and plays their sound one second after the bell.
	/// </summary>
	IEnumerator _OpenDoor(){
		yield return new WaitForSeconds(1.0f);		
		myAnimation.Play("Open");
		doorOpenFX.Play();
	}
}
