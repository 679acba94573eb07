/*
 * Lets the player read an in-world document. While it is closed, theIcon shows within 2 units of
 * fpsPlayer. OpenComputer locks the player, hides the world paper, slows time to 0.9 and, after a
 * delay, shows fpsPapers and asks UI for text textID. Update closes it on the interact key or B
 * release and restores control and normal time, and _reTag then puts the tag back and applies any
 * objective change.
 */
using System.Collections; 
using System.Collections.Generic;

using UnityEngine;  
using UnityEngine.UI;

public class ReadDoc : MonoBehaviour { 
	public GameObject oJogador; 
 	public GameObject fpsPlayer;
 	public GameObject fpsPapers;
 	public Renderer myWorldPaper;
	public player_manager myPlayermanager;
	
	public bool _Clicked;
	public GameObject theIcon;
public GameObject UI;
public int textID;
public bool changeObjective;
public GameObject _OBJECTIVES; 
public int waypointID;
public int objectiveID;
 public AutoDoor myDoor;
public GameObject button1;
public GameObject button2;

public GameObject newPaper;
public GameObject TriggerTalk;
public GameObject TriggerTalk_Bravedex_DeadGuy;

 /// <summary>
 /// Both this and NoObjectiveChecking clear changeObjective, so the next close shows the objectives
 /// UI instead of changing the objective.
 /// </summary>
 void SetObjective_false(){
	changeObjective = false;
}

 void NoObjectiveChecking(){
	changeObjective = false;
}
 void OpenComputer(){
			_Clicked = true;
			tTimer = 0;
// At a timeScale of 0.9, the scaled 0.52 s wait in _ShowfpsPaper takes about 0.58 real seconds.
Time.timeScale = 0.9f; 
		 oJogador.SendMessage("No_UICursor");  
		fpsPlayer.SendMessage("LockMovement");
		fpsPlayer.SendMessage("cantMove");
		oJogador.SendMessage("Locking_Move");
		oJogador.SendMessage("HideFpsWeapons");
		myPlayermanager =  oJogador.GetComponent<player_manager>(); 
		 myWorldPaper.enabled = false;
		 this.tag = "Untagged";
		 oJogador.SendMessage("HideAll_byForce");
		StartCoroutine(_ShowfpsPaper());
		 theIcon.active = false;
		 Cursor.visible = true; 
			Cursor.lockState = CursorLockMode.None;
	}

	  IEnumerator _ShowfpsPaper(){
		  yield return new WaitForSeconds(0.52f);
		  fpsPapers.active = true;
		UI.SendMessage("GetIObjID_DOC", textID);
		if(newPaper){
			newPaper.SendMessage("ApplyHandwrittenEffect");
		}
	  }

	  /// <summary>
	  /// Starts in the same frame that timeScale returns to 1, so its 0.32 s wait runs at normal
	  /// speed. Objective changes happen only once, because changeObjective is cleared after them;
	  /// waypoint 4 with objective 9 also enables TriggerTalk.
	  /// </summary>
	  IEnumerator _reTag(){
		    yield return new WaitForSeconds(0.32f);
			this.tag = "Computer";

			if(changeObjective == true){
							_OBJECTIVES.SendMessage("HideAllWayPoints");
							_OBJECTIVES.SendMessage("setWaypointID", waypointID);
							_OBJECTIVES.SendMessage("showObjective", objectiveID);
			if(waypointID == 4){
				if(objectiveID == 9){
				if(TriggerTalk){
					TriggerTalk.active = true;
				}
			}
			}
					if(button2){
						button2.SendMessage("CloseDoor_from_Wardrobe");
						button2.SendMessage("Lock_Door");
					}
					if(myDoor){
						myDoor.TurnOff = false; 
				 	 myDoor.OpenDoor_w_sound();
					}
			
							
					  changeObjective = false;
			}else{
				myPlayermanager.Show_UI_Objectives();
			}
	  }

	float tTimer;

	bool goFire;
	void Update () {
		 
		if(_Clicked == false){
		if(Vector3.Distance(fpsPlayer.transform.position, theIcon.transform.position) <= 2){
			theIcon.active = true;
		}else{
			theIcon.active = false;
		} 
		}
		if(_Clicked == true){
			bool Close = false;
			tTimer += Time.deltaTime;
			// Input is read from 0.4 s on, but closing also needs 0.6 s, so a press between the
			// two is dropped. TriggerTalk_Bravedex_DeadGuy is enabled on every frame after 0.4 s.
			if(tTimer >= 0.4f){
			if (Input.GetKey(myPlayermanager.KYB_Interact))
            {
                 Close = true;
            } 
			  if (InputController.m_InputController.BTN_B.ButtonUP)
            {
                 Close = true;
            }   
			if(TriggerTalk_Bravedex_DeadGuy){
				TriggerTalk_Bravedex_DeadGuy.active = true; 
			}
		}
			if(Close == true && tTimer >= 0.6f){
				_Clicked = false;
			 Close = false;
				 oJogador.SendMessage("UICursor");
					fpsPlayer.SendMessage("UnLockMovement");
				fpsPlayer.SendMessage("canMove");
			oJogador.SendMessage("setUnderWaterTrue");
			oJogador.SendMessage("Weapons_OutWater");
			oJogador.SendMessage("unLocking_Move"); 
			 myWorldPaper.enabled = true;
			 fpsPapers.active = false;
			 theIcon.active = true;
			if(button1){
				button1.SendMessage("Activate_Button");
			}
			 Cursor.visible = false;  
			Cursor.lockState = CursorLockMode.Locked;
			 StartCoroutine(_reTag() );
			 Time.timeScale = 1.0f;
			}
		    
		}
	}
}
