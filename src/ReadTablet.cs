/*
 * Shows a tablet reading view. While it is closed, theIcon appears within 2 units of fpsPlayer.
 * OpenComputer locks the player, shows fpsPapers and requests text textID from UI at once. Update
 * closes it on the interact key or B release after 0.4 s, restores control and cursor lock, sends
 * TabletOff, and _reTag gives back the "Computer" tag 0.32 s later.
 */
using System.Collections; 
using System.Collections.Generic;

using UnityEngine;  
using UnityEngine.UI;

public class ReadTablet : MonoBehaviour { 
	public GameObject oJogador; 
 	public GameObject fpsPlayer;
 	public GameObject fpsPapers;
 	public Renderer myWorldPaper;
	public player_manager myPlayermanager;
	
	public bool _Clicked;
	public GameObject theIcon;
public GameObject UI;
public int textID;

 void OpenComputer(){
			_Clicked = true;
			tTimer = 0;
		 oJogador.SendMessage("No_UICursor"); 
		fpsPlayer.SendMessage("LockMovement");
		fpsPlayer.SendMessage("cantMove");
		oJogador.SendMessage("Locking_Move");
		oJogador.SendMessage("HideFpsWeapons");
		myPlayermanager =  oJogador.GetComponent<player_manager>();
		 myWorldPaper.enabled = false;
		 // The tag is removed while the tablet is being read and is put back by _reTag after it
		 // closes.
		 this.tag = "Untagged";
		 fpsPapers.active = true;
		 theIcon.active = false;
		 Cursor.visible = true; 
			Cursor.lockState = CursorLockMode.None;
			 UI.SendMessage("GetIObjID_TABLET", textID);
	}
	  IEnumerator _reTag(){
		    yield return new WaitForSeconds(0.32f);
			this.tag = "Computer";
			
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
			// Input is ignored for the first 0.4 s; after that, a single press closes the tablet
			// at once, with no 0.6 s minimum as in ReadDoc.
			if(tTimer >= 0.4f){
			if (Input.GetKey(myPlayermanager.KYB_Interact))
            {
                 Close = true;
            } 
			  if (InputController.m_InputController.BTN_B.ButtonUP)
            {
                 Close = true;
            }   
		}
			if(Close == true){
				_Clicked = false;
			 Close = false;
				 oJogador.SendMessage("UICursor");
					fpsPlayer.SendMessage("UnLockMovement");
					oJogador.SendMessage("TabletOff");
				fpsPlayer.SendMessage("canMove");
			oJogador.SendMessage("setUnderWaterTrue");
			oJogador.SendMessage("Weapons_OutWater");
			oJogador.SendMessage("unLocking_Move"); 
			 myWorldPaper.enabled = true;
			 fpsPapers.active = false;
			 theIcon.active = true;
			 Cursor.visible = false;  
			Cursor.lockState = CursorLockMode.Locked;
			 StartCoroutine(_reTag() );
			}
		    
		}
	}
}
