/*
 * Drives a door Animator through its open and close bools. A Player or Enemy collider entering the
 * trigger opens the door and leaving closes it, unless TurnOff is set, and enemies move it without
 * sound. ChangeState toggles on DoorClose, which LockingDoor and UnlockingDoor set directly. Every
 * change plays the 3D emitter if one is assigned, otherwise the plain one if present.
 */
using UnityEngine;

public class ManualDoor : MonoBehaviour {
	public FMODUnity.StudioEventEmitter doorOpen;
	public FMODUnity.StudioEventEmitter doorClose;
	public FMODUnity.StudioEventEmitter doorOpen3D;
	public FMODUnity.StudioEventEmitter doorClose3D;
	public Animator myAnimator;
	public GameObject theDoor;
	public bool DoorOpen;
	public bool DoorClose;
	public bool MoveX;
	public bool MoveZ;
	Vector3 InitialT;
	public float x_;
	public bool TurnOff;
	bool lets_go;
	bool enemy_;
	private string tPlayer = "Player";
	private string tEnemy = "Enemy";

	/// <summary>
	/// LockingDoor clears DoorClose so the next ChangeState closes the door, and UnlockingDoor sets
	/// it so ChangeState opens it.
	/// </summary>
	public void LockingDoor(){
		DoorClose = false;
	}
	
	public void UnlockingDoor(){
		DoorClose = true;
	}

	// Use this for initialization
	void Start () {
		InitialT = theDoor.transform.position;
	}

	void ChangeState(){
		if (DoorClose == true){
			LetsOpen();
		}else{
			LetsClose();
		}
	}
	void LetsOpen(){
		// ChangeState callers are treated as the player: lets_go is forced true and enemy_ false,
		// so only TurnOff can block the move and the sound is never muted.
		lets_go = true;
		enemy_ = false;
		if (lets_go == true && TurnOff == false){
			DoorOpen = true;
			DoorClose = false;
			if(doorOpen3D){
				if (!enemy_)  doorOpen3D.Play (); 
			}else{
				if (doorOpen && !enemy_)  doorOpen.Play (); 
			}
			myAnimator.SetBool("open",true);
			myAnimator.SetBool("close",false);
		}
	}

	void LetsClose(){
		lets_go = true;
		enemy_ = false;
		if (lets_go == true && TurnOff == false){
			DoorOpen = false;
			DoorClose = true;
			if(doorClose3D){
				if (!enemy_)  doorClose3D.Play (); 
			}else{
				if (doorClose && !enemy_)  doorClose.Play (); 
			}
			myAnimator.SetBool("open",false);
			myAnimator.SetBool("close",true);
		}
	}

	void OnTriggerEnter(Collider other){	
		// Both flags reset on each entry. An Enemy-tagged collider also sets enemy_, which still
		// opens the door but skips the sound.
		lets_go = false;
		enemy_ = false;
		if(other.gameObject.CompareTag(tPlayer)) 			lets_go = true;
		if(other.gameObject.CompareTag(tEnemy)){
			lets_go = true;
			enemy_ = true;
		}
		if (lets_go == true && TurnOff == false){
			DoorOpen = true;
			DoorClose = false;
			if(doorOpen3D){
				if (!enemy_)  doorOpen3D.Play (); 
			}else{
				if (doorOpen && !enemy_)  doorOpen.Play (); 
			}			myAnimator.SetBool("open",true);
			myAnimator.SetBool("close",false);
		}
	}

	/// <summary>
	/// Clears TurnOff so trigger and ChangeState handling move the door again.
	/// </summary>
	void EnableDoor(){		
		TurnOff = false;
	}
	
	/// <summary>
	/// OpenDoor ignores TurnOff and reuses enemy_ from the last trigger event, so it opens silently
	/// if an enemy touched the trigger last.
	/// </summary>
	void OpenDoor(){
		DoorOpen = true;
		DoorClose = false;
		if(doorOpen3D){
			if (!enemy_)  doorOpen3D.Play (); 
		}else{
			if (doorOpen && !enemy_)  doorOpen.Play (); 
		}		myAnimator.SetBool("open",true);
		myAnimator.SetBool("close",false);
	}

	/// <summary>
	/// Mirrors OnTriggerEnter: a Player or Enemy collider leaving closes the door, with sound only
	/// for the player.
	/// </summary>
	void OnTriggerExit(Collider other){
		lets_go = false;
		enemy_ = false;
		if(other.gameObject.CompareTag(tPlayer)) 			lets_go = true;
		if(other.gameObject.CompareTag(tEnemy)){
			lets_go = true;
			enemy_ = true;
		}
		if (lets_go == true && TurnOff == false){
			DoorOpen = false;
			DoorClose = true;
			if(doorClose3D){
				if (!enemy_)  doorClose3D.Play (); 
			}else{
				if (doorClose && !enemy_)  doorClose.Play (); 
			}
			myAnimator.SetBool("open",false);
			myAnimator.SetBool("close",true);
		}
	}
}
