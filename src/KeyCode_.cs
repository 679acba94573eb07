/*
 * Runs a keypad that opens a door. Start picks the code, which is a random five-digit value by
 * default, and passes it to a card and a pickup. OpenComputer moves the player's view to myCamera2
 * and frees the cursor. Add builds the typed entry, and Enter compares it with Code_to_Open. A
 * match plays sounds, opens myDoor, updates lights, objectives and inventory, and starts the exit;
 * a miss shows an error and a coroutine chain resets the entry. Update moves the view through
 * Open_now, then Idle_Mode, then Exit_now, and gives control back to the player when the exit
 * ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using FMODUnity;
using FMOD.Studio;
public class KeyCode_ : MonoBehaviour {

	/// <summary>
	/// Multiplies Time.deltaTime to give the per-frame Lerp fraction in Update; at 60 fps a value
	/// of 5 gives about 0.083, so the view closes roughly 8% of the remaining gap each frame.
	/// </summary>
	float smooth = 5;
	
	public GameObject keys;

	public Collider theCollider;
	public GameObject myCamera2;
	public GameObject fpsPlayer;
	public GameObject oJogador;
	public GameObject oJogadorRecoil;

	public GameObject myCodigo_Enter_Password;
	public GameObject myCodigoText;
	public Transform myBackupTransform;
	/// <summary>
	/// Scratch copies of the player's current pose, refreshed every Update frame just before
	/// lerping from them.
	/// </summary>
	private Vector3 pos;
	private Quaternion rot;
	/// <summary>
	/// Seconds spent in the current move; every switch into Open_now or Exit_now resets it to 0,
	/// because Update ends the move-in at 1 s and the move-out at 0.6 s.
	/// </summary>
	public float         openTimer;
	public bool			 Open_now ;
	public bool			 Idle_Mode;
	public bool			 Exit_now;
	/// <summary>
	/// Count of digits typed in this attempt; 0 means the prompt is still showing, so the next
	/// digit swaps it for the code display.
	/// </summary>
	private int			 FirstInput;
	public bool			 exiting;
	/// <summary>
	/// False from a wrong code until Enter_PassWord finishes; while it is false, Add ignores every
	/// press.
	/// </summary>
	public bool			 canEnter = true;

	public GameObject Card_Code; 
	public GameObject pickUp_fromFloor;

	public bool		Door_Open;
	public GameObject myDoor;
	public GameObject toEnable;
	public GameObject toEnable2;
	public bool		 switch_lights;
	public GameObject redLights;
	public GameObject greenLights;
	public bool		updateObjective;
	public GameObject Button0;
	public GameObject theInventory;
	public UnityEngine.UI.Image Slot3_UI;
	public UnityEngine.UI.Button Slot3_Button;
	public GameObject Slot3_Image1;
	public GameObject Slot3_Image2; 
	public GameObject Slot3_Txt;
	public Sprite UI_Inventory_empty; 
	public GameObject otherDetails3;
	public GameObject otherDetails3Title;
	public GameObject otherDetails3Text;
	public UnityEngine.UI.Image Slot4_UI;
	public UnityEngine.UI.Button Slot4_Button;
	public GameObject Slot4_Image1;
	public GameObject Slot4_Image2; 
	public GameObject Slot4_Txt;
	public GameObject otherDetails4;
	public GameObject otherDetails4Title;
	public GameObject otherDetails4Text;
	public UnityEngine.UI.Image Slot5_UI;
	public UnityEngine.UI.Button Slot5_Button;
	public GameObject Slot5_Image1;
	public GameObject Slot5_Image2; 
	public GameObject Slot5_Txt;
	public GameObject otherDetails5;
	public GameObject otherDetails5Title;
	public GameObject otherDetails5Text;
	public player_manager myPlayer_manager;
	
	/// <summary>
	/// Player pose saved when the keypad opens; the exit in Update lerps back toward it and then
	/// snaps to it exactly.
	/// </summary>
	private Vector3       myCamera_Pos;
	private Quaternion     myCamera_Rot;
	/// <summary>
	/// Digits typed so far, compared as a string with Code_to_Open, so both leading zeros and
	/// length must match.
	/// </summary>
	public string		 Codigo = "";
	public string		Code_to_Open = "12345";

	/// <summary>
	/// When true, Start replaces whatever Code_to_Open holds at that moment with a random value.
	/// </summary>
	public bool randomCode = true;

	/// <summary>
	/// Removes item 201 from the first of inventory indices 0, 1 and 2 that holds it, which map to
	/// UI slots 3, 4 and 5. Only one slot is cleared per call, and nothing changes if no index
	/// holds 201. The cleared index is set to -1 and its slot gets the empty sprite and a
	/// non-interactable button.
	/// </summary>
	public void CleanInventory(){
		
		Debug.Log(myPlayer_manager._InventoryID[0]);
		Debug.Log(myPlayer_manager._InventoryID[1]);
				if(myPlayer_manager._InventoryID[0] == 201){
					myPlayer_manager._InventoryID[0] = -1;
					// The inventory and details panels are switched on around the UpdateText
					// calls, because SendMessage is not delivered to inactive objects; they are
					// hidden again afterwards.
					theInventory.active = true;
					Slot3_Button.interactable = false;
					Slot3_Image1.active = false;
					Slot3_Image2.active = false; 
					Slot3_Txt.active = false;
					Slot3_UI.sprite = UI_Inventory_empty;
					otherDetails3.active = true; 
					otherDetails3Title.SendMessage("UpdateText"," ");
					otherDetails3Text.SendMessage("UpdateText"," ");
					otherDetails3.active = false; 
					theInventory.active = false;
					Debug.Log(myPlayer_manager._InventoryID[0]);
					Debug.Log(myPlayer_manager._InventoryID[3]);
				}else
				if(myPlayer_manager._InventoryID[1] == 201){
					theInventory.active = true;
					myPlayer_manager._InventoryID[1] = -1;
					Slot4_Button.interactable = false;
					Slot4_Image1.active = false;
					Slot4_Image2.active = false; 
					Slot4_Txt.active = false;
					Slot4_UI.sprite = UI_Inventory_empty;
						otherDetails4.active = true;
							otherDetails4Title.SendMessage("UpdateText"," ");
							otherDetails4Text.SendMessage("UpdateText"," ");
						otherDetails4.active = false; 
					theInventory.active = false;
					Slot4_Txt.active = false;
					Debug.Log(myPlayer_manager._InventoryID[1]);
					Debug.Log(myPlayer_manager._InventoryID[4]);
				}else 
				if(myPlayer_manager._InventoryID[2] == 201){
					theInventory.active = true;
					myPlayer_manager._InventoryID[2] = -1;
					Slot5_Button.interactable = false;
					Slot5_Image1.active = false;
					Slot5_Image2.active = false; 
					Slot5_Txt.active = false;
					Slot5_UI.sprite = UI_Inventory_empty;
						otherDetails5.active = true;
							otherDetails5Title.SendMessage("UpdateText"," ");
							otherDetails5Text.SendMessage("UpdateText"," ");
						otherDetails5.active = false;
					theInventory.active = false;
					Slot5_Txt.active = false;
					Debug.Log(myPlayer_manager._InventoryID[1]);
					Debug.Log(myPlayer_manager._InventoryID[4]);
				}
		}

	/// <summary>
	/// Set at the start of Enter and cleared either at the end of a successful check or when
	/// Enter_PassWord finishes, so repeated Enter presses are dropped in between.
	/// </summary>
	private bool isProcessing = false;

	/// <summary>
	/// If randomCode is true, a value set here before Start runs is overwritten by Start.
	/// </summary>
	public void setCode_ToOpen(string theCode){
		Code_to_Open = theCode;
	}

	/// <summary>
	/// Hands the code to pickUp_fromFloor half a second after Start; it is started only when both
	/// Card_Code and pickUp_fromFloor exist.
	/// </summary>
	IEnumerator _AssignCode(){
		yield return new WaitForSeconds(0.5f);
		pickUp_fromFloor.SendMessage("setCode", Code_to_Open);
	}

	/// <summary>
	/// Applies the language font to the prompt and the code text after a short delay. The code text
	/// is activated only for the font call and is hidden again straight away.
	/// </summary>
	IEnumerator _Localize()
    {
        yield return new WaitForSeconds(0.04f);

        ChangeFont_At_Runtime(myCodigo_Enter_Password);
        myCodigoText.active = true;
        ChangeFont_At_Runtime(myCodigoText);
        myCodigoText.active = false;

    }

	public void Start(){

		if(randomCode == true){
			// The integer Random.Range excludes its upper bound, so the code runs from 12345 to
			// 92364 and always has five digits; for example, 40718 becomes "40718".
			int randomValue = Random.Range(12345, 92365);
			 Code_to_Open = "";
			Code_to_Open = randomValue.ToString();
			
			// The code is shown on Card_Code and passed on only when Card_Code exists; with
			// randomCode false, neither happens and Code_to_Open stays as set.
			if(Card_Code){
				Card_Code.SendMessage("UpdateText", Code_to_Open);
				if(pickUp_fromFloor){
					StartCoroutine(_AssignCode());
				}
			}

		}

		StartCoroutine(_Localize());

	}

	/// <summary>
	/// Moves the system cursor through ProMouse to the given point, shifted by a fixed offset of 86
	/// by 36.
	/// </summary>
	public void setCursorPosition(Vector2 pos)
	{
		int finalX = (int)pos.x + 86;
		int finalY = (int)pos.y + 36;
		ProMouse.Instance.SetCursorPosition(finalX, finalY);
	}

	public int gui_screenX;
	public int gui_screenY;
	/// <summary>
	/// Finds the lower-left corner of a RectTransform as its position minus pivot times scaled
	/// size, stores it in gui_screenX and gui_screenY, and moves the cursor there. Example:
	/// position (500, 300), rect 200 by 100, scale 1 and pivot (0.5, 0.5) give (400, 250), so the
	/// cursor goes to (486, 286).
	/// </summary>
	public void RectTransformToScreenSpace(RectTransform the_transform)
	{
		Vector2 size = Vector2.Scale(the_transform.rect.size, the_transform.lossyScale);
		Rect rect = new Rect(the_transform.position.x, the_transform.position.y, size.x, size.y);
		
		rect.x -= (the_transform.pivot.x * size.x);
		rect.y -= (the_transform.pivot.y * size.y);	
	
		
		gui_screenX = (int)rect.x;
		gui_screenY = (int)rect.y;
		Vector2 v;
		
		v.x = (int)gui_screenX;
		v.y =  (int)gui_screenY;
		setCursorPosition(v);
	}

	/// <summary>
	/// Used on both the error path and the reset path, so the next text change waits until the
	/// current typing has finished.
	/// </summary>
	IEnumerator WaitForTypewriterEffect(KeypadEffect typer, float extraDelay = 0.5f)
    {
        // Wait until the typewriter effect is no longer running
        while (typer != null && typer.IsRunning)
            yield return null;

        // Wait some seconds after it finished
        yield return new WaitForSeconds(extraDelay);
    }

/// <summary>
/// Restores an opened door from a save: opens myDoor through its save path and disables the
/// collider, with no sounds and no view movement.
/// </summary>
public void Enter_from_Save(){ 
		

		myDoor.SendMessage("OpenDoor_fromSave");
		theCollider.enabled = false;
		Door_Open = true;
}
public string myIncomingString; 

/// <summary>
/// Enter and Update display myIncomingString right after asking UI for help text, so the text shown
/// is whatever this method last stored.
/// </summary>
public void Send_Localize_Text(string myText){
	myIncomingString = myText;
}

/// <summary>
/// Besides opening the door, this starts the exit with the saved pose set to the player's current
/// one. Update's exit branch therefore barely moves the view, and after 0.6 s it restores control
/// and re-enables theCollider.
/// </summary>
public void Open_Safe_From_Save(){
		myDoor.SendMessage("OpenDoor_fromSave");
		myCamera_Pos = oJogador.transform.position;
		myCamera_Rot = oJogador.transform.rotation;
	theCollider.enabled = false;
		 Open_now = false;
		 Idle_Mode = false;
		 Exit_now = true;
		exiting = true;
		openTimer = 0;
		Door_Open = true;
		if(toEnable){
			toEnable.active = true;
		}
			toEnable2.active = false;
	}

	/// <summary>
	/// Fetches player_manager from oJogador on first use, then applies the bold runtime font only
	/// for language IDs 7, 8 and 9; any other ID leaves Entrada unchanged.
	/// </summary>
	public void ChangeFont_At_Runtime(GameObject Entrada){
              if(myPlayer_manager == null){
          myPlayer_manager = oJogador.GetComponent<player_manager>();
              }
                  if(myPlayer_manager._OPTIONS_LANGUAGE_ID == 7) { 
                      myPlayer_manager.ChangeFont_At_RuntimeBold(Entrada);
                      return;
                  }
                  if(myPlayer_manager._OPTIONS_LANGUAGE_ID == 8) { 
                      myPlayer_manager.ChangeFont_At_RuntimeBold(Entrada);
                      return;
                  }
                  if(myPlayer_manager._OPTIONS_LANGUAGE_ID == 9) { 
                      myPlayer_manager.ChangeFont_At_RuntimeBold(Entrada);
                      return;
                  }
              
          }

public TMP_FontAsset JapaneseFont;
public TMP_FontAsset RussianFont;
public TMP_FontAsset ChineseFont;
	/// <summary>
	/// Checks the typed code once per press; isProcessing blocks re-entry until this attempt has
	/// been fully handled.
	/// </summary>
	public void Enter(){ 

		if(isProcessing) { 
        Debug.Log("Enter blocked: Processing");
        return;
    }
    isProcessing = true;

		if(Codigo == Code_to_Open){
			Debug.Log("yup yup"); 
			// Each FMOD instance is started and then released at once; release lets the sound
			// finish playing and frees the instance when it stops.
			FMOD.Studio.EventInstance myInstance = FMODUnity.RuntimeManager.CreateInstance("event:/Level1/UI/UI_Keypad_OK");
				myInstance.start();
					myInstance.release(); 
				myCodigoText.SendMessage("UpdateText", " ");
                 if(UI != null){
                     // The success message uses help text ID 13 plus Localization_Offset; the
                     // failure message uses 14, and the first prompt in Update uses 12.
                     UI.SendMessage("GetIObjID_HELP_TEXT", (13 + Localization_Offset));

        ChangeFont_At_Runtime(myCodigoText);

myCodigoText.SendMessage("UpdateText", myIncomingString);


                 }
			// Setting Exit_now with openTimer at 0 makes Update move the view back and restore
			// control over the next 0.6 s. theCollider is disabled here, and the exit branch
			// re-enables it when the exit ends.
			myDoor.SendMessage("OpenDoor");
			theCollider.enabled = false;
			 Open_now = false;
			 Idle_Mode = false;
			 Exit_now = true;
			exiting = true;
			openTimer = 0;
			Door_Open = true;
			FMOD.Studio.EventInstance myInstance2 = FMODUnity.RuntimeManager.CreateInstance("event:/Mivazo/AcessGranted");
			myInstance2.start();
				myInstance2.release(); 

			if(toEnable){
				toEnable.active = true;
			}

			if(toEnable2){
				toEnable2.active = true;
			}

				if(switch_lights == true){
					redLights.active = false;
					greenLights.active = true;
				}

					if(updateObjective == true){
						oJogador.SendMessage("IncID2");
					}
					// ChangeObjective is cleared before sending, so the waypoint and objective are
					// set only once even if Enter succeeds again.
					if(ChangeObjective == true){
					ChangeObjective = false;
				ObjectiveController.SendMessage("setWaypointID", waypoint_id);
			ObjectiveController.SendMessage("showObjective", objective_id);
					}
					// Inventory cleanup runs last, and only when theInventory is assigned.
					if(theInventory){
						CleanInventory();
					}
			isProcessing = false;
		}else{
			// Blocking Add and leaving isProcessing set until Enter_PassWord ends keeps new digits
			// or another Enter from replacing the error message.
			canEnter = false;
			FMOD.Studio.EventInstance myInstace = FMODUnity.RuntimeManager.CreateInstance("event:/Level1/UI/UI_Keypad_Error");
				myInstace.start();
					myInstace.release();
					
			myCodigoText.SetActive(true);
			myCodigo_Enter_Password.SetActive(false);
			myCodigoText.SendMessage("UpdateText", "  ");
                 	if(UI != null) UI.SendMessage("GetIObjID_HELP_TEXT", (14 + Localization_Offset));


			// A reset still pending from an earlier miss is stopped so that only one reset runs;
			// each branch below stores the new reset for the next miss.
			if(waitAndResetCoroutine != null) 
				StopCoroutine(waitAndResetCoroutine);
			// With a KeypadEffect, the message is typed out and the reset waits for the typing
			// plus 0.5 s; without one, the text is set directly and the reset waits only its own 1
			// s.
			KeypadEffect typer = myCodigoText.GetComponent<KeypadEffect>(); 
   	if (typer != null)
    	{
			typer.UpdateText(myIncomingString);
			waitAndResetCoroutine = StartCoroutine(WaitAndResetInput(typer));
    	}
   	else
    	{
		ChangeFont_At_Runtime(myCodigoText);
			myCodigoText.SendMessage("UpdateText", myIncomingString);
		waitAndResetCoroutine = StartCoroutine(Enter_PassWord());
    	}
		}
	}

/// <summary>
/// Handle of the running reset chain, kept so that a new miss can stop the old one;
/// WaitAndResetInput clears it when it completes.
/// </summary>
private Coroutine waitAndResetCoroutine;

IEnumerator WaitAndResetInput(KeypadEffect typer)
{
    // Wait for the typewriter effect to finish
    yield return StartCoroutine(WaitForTypewriterEffect(typer));
    // Now run the main reset coroutine
    yield return StartCoroutine(Enter_PassWord());
    waitAndResetCoroutine = null;
}

 /// <summary>
 /// After 1 s, clears the entry and the digit count, swaps the code display back to the prompt and
 /// replays the prompt's typing. It waits for that typing before letting Add and Enter work again.
 /// </summary>
 IEnumerator Enter_PassWord(){
            yield return new WaitForSeconds(1f);
    		myCodigoText.SendMessage("UpdateText", " ");			
            FirstInput = 0;
    		Codigo = ""; 
            myCodigoText.SetActive(false);
			myCodigo_Enter_Password.SetActive(true);

			KeypadEffect typer = myCodigo_Enter_Password.GetComponent<KeypadEffect>(); 
			if (typer != null)
			{
				string currentText = typer.textMeshPro.text;
				if (!string.IsNullOrEmpty(currentText))
				{
					typer.UpdateText(currentText); // triggers typewriter effect
				}
				else
				{
					// Fallback: play normally if text is empty
					typer.Play();
				}
            yield return StartCoroutine(WaitForTypewriterEffect(typer));
			}
			else
			{
				Debug.LogWarning("KeypadEffect missing on myCodigo_Enter_Password");
			}
            canEnter = true;
			isProcessing = false;
	}

	/// <summary>
	/// Appends one digit to Codigo, and a valor of 90 appends 0. The first press hides the prompt
	/// and shows the code text; later presses append only while FirstInput is at most 5, so an
	/// attempt holds at most six digits. For example, pressing 4 and then 90 gives "40".
	/// </summary>
	public void Add(int valor){
		if(canEnter == true){
			if(FirstInput == 0){
				myCodigoText.active = true;
				myCodigo_Enter_Password.active = false;
				FirstInput++;
					if(valor != 90){
			Codigo += valor.ToString();
				}else{
			Codigo += 0.ToString();
				}
			KeypadEffect codeTypo = myCodigoText.GetComponent<KeypadEffect>();
					if (codeTypo != null)
					{
					// The display is cleared first so that the first digit replaces any earlier
					// text.
					codeTypo.SetTextImmediate("");
					codeTypo.SetTextImmediate(Codigo);
					}
					else
					{
						myCodigoText.SendMessage("UpdateText", "  ");
						myCodigoText.SendMessage("UpdateText", Codigo);
					}
			}else{
				if(FirstInput <= 5){
				FirstInput++;
					if(valor != 90){
			Codigo += valor.ToString();
				}else{
			Codigo += 0.ToString();
				}
			
			KeypadEffect codeTypo = myCodigoText.GetComponent<KeypadEffect>();
					if (codeTypo != null)
					{
					codeTypo.SetTextImmediate(Codigo);
					}
					else
					{
						ChangeFont_At_Runtime(myCodigoText);
						myCodigoText.SendMessage("UpdateText", Codigo);
					}
				}
			} 
		}
	} 

	/// <summary>
	/// Hands the player over to the keypad. It shows keys, disables theCollider, locks movement,
	/// hides weapons and saves the current pose for the way back. It enables all twelve buttons
	/// when _Button0 is assigned, then starts the move toward myCamera2 with a visible, unlocked
	/// cursor.
	/// </summary>
	void OpenComputer(){
		keys.active = true;
		theCollider.enabled = false;
		oJogador.SendMessage("No_UICursor"); 
		fpsPlayer.SendMessage("No_HeadBob");
		oJogador.SendMessage("HideFpsWeapons");
		 oJogador.SendMessage("No_Interactions");
		fpsPlayer.SendMessage("LockMovement");
		fpsPlayer.SendMessage("ResetStaminaBar");
		fpsPlayer.SendMessage("cantMove");
		 myCamera_Pos = oJogador.transform.position;
		 myCamera_Rot = oJogador.transform.rotation;

 oJogador.SendMessage("HideUIObjectives");
if(_Button0){
		_Button0.interactable = true;
		_Button1.interactable = true;
		_Button2.interactable = true;
		_Button3.interactable = true;
		_Button4.interactable = true;
		_Button5.interactable = true;
		_Button6.interactable = true;
		_Button7.interactable = true;
		_Button8.interactable = true;
		_Button9.interactable = true;
		_ButtonRing.interactable = true;
		_ButtonEnter.interactable = true;
		}

		 Open_now = true;
		openTimer = 0;
		Cursor.visible = true; 
		Cursor.lockState = CursorLockMode.None;
	}

	/// <summary>
	/// When true, a successful Enter sends waypoint_id and objective_id to ObjectiveController
	/// once.
	/// </summary>
	public bool ChangeObjective;
	public GameObject ObjectiveController;
	public int waypoint_id; 
	public int objective_id;
    /// <summary>
    /// Added to the help text IDs 12, 13 and 14 that are sent to UI.
    /// </summary>
    public int Localization_Offset;

	public UnityEngine.UI.Button _Button0;
	public UnityEngine.UI.Button _Button1;
	public UnityEngine.UI.Button _Button2;
	public UnityEngine.UI.Button _Button3;
	public UnityEngine.UI.Button _Button4;
	public UnityEngine.UI.Button _Button5;
	public UnityEngine.UI.Button _Button6;
	public UnityEngine.UI.Button _Button7;
	public UnityEngine.UI.Button _Button8;
	public UnityEngine.UI.Button _Button9;
	public UnityEngine.UI.Button _ButtonRing;
	public UnityEngine.UI.Button _ButtonEnter;

	private Vector3 aposicao;

	public _Inspect myInspect; 
	
	public UnityEngine.GameObject UI;
	bool localized;
	float timeToLocalize;
	/// <summary>
	/// Starts the same exit as Escape or B in idle mode, but from any state; Update runs the exit
	/// branch only once Open_now is false.
	/// </summary>
	public void Sino(){
			 Idle_Mode = false;
			 Exit_now = true;
			exiting = true;
			openTimer = 0;
	}

	/// <summary>
	/// Runs the delayed prompt localization once, then checks the exit keys in idle mode, then runs
	/// either the move toward the keypad camera or the move back; the else-if gives Open_now
	/// priority over Exit_now.
	/// </summary>
	public void Update () { 
		 
		// The prompt is localized only once, 2 s after UI is assigned; if UI is never assigned, it
		// never happens.
		if(!localized){ 
				if(UI){
			timeToLocalize += Time.deltaTime;
			if(timeToLocalize >= 2.0f)
                    	{
                        localized = true;
                        UI.SendMessage("GetIObjID_HELP_TEXT", (12 + Localization_Offset));

                      KeypadEffect typer = myCodigo_Enter_Password.GetComponent<KeypadEffect>(); 
     if (typer != null)
    {
        myCodigo_Enter_Password.SetActive(true);
        typer.UpdateText(myIncomingString);
    }
    else
    {
        Debug.LogWarning("TypewriterEffect missing on myCodigo_Enter_Password");
    }
                    	}
					}
				}
		if(Idle_Mode == true){
			// Input.GetKey is true for every frame Escape is held, so holding it as idle mode
			// begins exits at once.
			if(Input.GetKey(KeyCode.Escape)){
					Idle_Mode = false;
					Exit_now = true;
					exiting = true;
					openTimer = 0;
				}

				        if (InputController.m_InputController.BTN_B.ButtonPressed)
        {
					Idle_Mode = false;
					Exit_now = true;
					exiting = true;
					openTimer = 0;
		}
			}

		if(Open_now == true){
			openTimer += Time.deltaTime;

					pos = oJogador.transform.position;
				 rot = oJogador.transform.rotation;

					oJogador.transform.position = Vector3.Lerp (pos,myCamera2.transform.position,Time.deltaTime * smooth);
					oJogador.transform.rotation = Quaternion.Lerp (rot,myCamera2.transform.rotation,Time.deltaTime * smooth);

						// The move-in ends after 1 s whether or not the view has reached
						// myCamera2, and the keypad then waits in idle mode.
						if(openTimer >= 1){
							 Open_now = false;
							 Idle_Mode = true;
						}
		}else if(Exit_now == true){
					pos = oJogador.transform.position;
				 rot = oJogador.transform.rotation;

					oJogador.transform.position = Vector3.Lerp (pos,myCamera_Pos,Time.deltaTime * smooth);
					oJogador.transform.rotation = Quaternion.Lerp (rot,myCamera_Rot,Time.deltaTime * smooth);
						openTimer += Time.deltaTime;
						// After 0.6 s the pose is snapped to the saved one, since the lerp only
						// approaches it; player control, UI, cursor lock and the collider are then
						// restored.
						if(openTimer >= 0.6f){
							 Exit_now = false;
							 oJogador.transform.position = myCamera_Pos;
							 oJogador.transform.rotation = myCamera_Rot;
							
							if(_Button0){
					_Button0.interactable = false;
					_Button1.interactable = false;
					_Button2.interactable = false;
					_Button3.interactable = false;
					_Button4.interactable = false;
					_Button5.interactable = false;
					_Button6.interactable = false;
					_Button7.interactable = false;
					_Button8.interactable = false;
					_Button9.interactable = false;
					_ButtonRing.interactable = false;
					_ButtonEnter.interactable = false;
					}

					oJogador.SendMessage("UICursor");
					fpsPlayer.SendMessage("UnLockMovement");
					fpsPlayer.SendMessage("canMove");
					oJogador.SendMessage("setUnderWaterTrue");
					oJogador.SendMessage("Weapons_OutWater");
					oJogador.SendMessage("Interactions");
					fpsPlayer.SendMessage("Can_HeadBob");
					
					oJogador.SendMessage("Show_UI_Objectives");
					Cursor.visible = false; 
					Cursor.lockState = CursorLockMode.Locked;
					 
					// Hiding keys and re-enabling theCollider return the keypad to its closed
					// state.
					keys.active = false;
					theCollider.enabled = true;
						}
				}
			}






}
