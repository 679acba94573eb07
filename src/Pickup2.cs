/*
 * Handles a pickup that fills inventory slot index 1 or 2 of player_manager._InventoryID, where -1
 * marks an empty slot. While done is false, Update shows IconG when the player is within
 * Distancia_to_Activate. OpenComputer locks the player and plays a pick sound, and it calls
 * PickUp_play, which writes localized text into the slot widgets, shows _theObject and records the
 * item. Once done is set, Update waits 0.2 s and then closes the view on the interact key or a pad
 * A/B release, which restores control and deactivates this object. fromSave repeats the slot
 * filling for a restored game without the view or the input wait.
 */
using UnityEngine;
using UnityEngine.UI;

public class Pickup2 : MonoBehaviour
{
	/// <summary>
	/// Becomes true when the player closes the view; from then on Update does nothing.
	/// </summary>
	public bool rDone;
	/// <summary>
	/// Set by OpenComputer or fromSave; it switches Update from proximity checks to polling for
	/// close input.
	/// </summary>
	public bool done;
	public GameObject Lever;
	public player_manager thePlayer;
	public GameObject _theObject;
	public GameObject _renderObject;
	public Renderer theObjectR;
	public GameObject IconG;
	public GameObject oJogador;
	public GameObject fpsPlayer;
	/// <summary>
	/// Seconds since done was set; only accumulated here, never reset.
	/// </summary>
	public float tTimer;
	
	/// <summary>
	/// Distance in world units below which IconG is shown; the comparison is strict.
	/// </summary>
	public float Distancia_to_Activate = 2f;
	
	public GameObject UI;
	public int ID;
	/// <summary>
	/// Overwritten with 128 by fromSave and PickUp_play before it is read.
	/// </summary>
	public int pickup_ID = -1;
	/// <summary>
	/// When not -1, opening also requests help text and sends HideFpsWeapons, and closing restores
	/// the underwater weapon state.
	/// </summary>
	public int OBJECT_ID_N = -1;
	
	
	public GameObject Inventory;
	public GameObject toolICN;
	public Image myImage;
	
	public Sprite UI_Inventory_full;
	public Button myButton;

	public GameObject OtherDetails1;
	public GameObject OtherDetails2;
	public GameObject OtherDetails3;
	public GameObject OtherDetails4;
	public GameObject OtherDetails5;

	public GameObject Slot3_name;
	
	public GameObject OtherDetails3_Title;
	public GameObject OtherDetails3_txt;

	public GameObject mySlot4;
	public Image myImage4;

	public GameObject Slot4_name;

	public GameObject OtherDetails4_Title;
	


	public GameObject OtherDetails4_txt;
	
	public Button myButton4;
	public Image myImage4_medallion;
	public Image myImage4_cartao;

	public GameObject mySlot5;
	public Image myImage5;

	public GameObject Slot5_name;
	public GameObject OtherDetails5_Title;
	public GameObject OtherDetails5_txt;

	public Button myButton5;
	public Image myImage5_medallion;
	public Image myImage5_cartao;


	public GameObject Image3;
	public GameObject Image4;
	public GameObject Image4_1;

	public GameObject Image5;
	public GameObject Image5_1;

	public GameObject turn_to_Interact;
	/// <summary>
	/// Last text handed in through Send_Localize_Inventory_Text; it is read right after each
	/// GetIObjID_INVENTORY request.
	/// </summary>
	public string myIncomingString;
	/// <summary>
	/// Retagged "Computer" when the pickup starts, if assigned.
	/// </summary>
	public GameObject toChangeTag;
	public bool HideWeapons;

	/// <summary>
	/// Holds the text until the next call overwrites it; every UpdateText below sends whatever was
	/// stored last.
	/// </summary>
	public void Send_Localize_Inventory_Text(string myText) {
		
		myIncomingString = myText;
	}
	
	/// <summary>
	/// Rebuilds the picked-up state on load. It sets done and fills the first free slot of indices
	/// 1 and 2 in the same way as PickUp_play, but it does not show _theObject, lock the player or
	/// play a sound. It ends by deactivating this object, so Update never waits for close input. If
	/// both slots are taken, only the lever message, the Inventory toggling and the deactivation
	/// take effect.
	/// </summary>
	public void fromSave()
	{
		done = true;
		
		if (Lever)
		{
			Lever.SendMessage("setTool");
		}
		
		// Inventory is switched on while the slot widgets are filled and switched off again before
		// the method returns.
		Inventory.active = true;
		// Falls back to the player_manager on the object named "Main Camera"; GameObject.Find only
		// looks at active objects.
		if (thePlayer == null) {
			GameObject searchPlayer = GameObject.Find("Main Camera");
			thePlayer = searchPlayer.GetComponent<player_manager>();
		}

		// Fixed at 128 whatever the Inspector holds, so the Flare Medal checks pass and 128 is the
		// value stored in the slot.
		pickup_ID = 128;

		if(pickup_ID == 128) {//Flare Medal
			
			// Slot 1 is tried first. Example: with slot 1 holding an item and slot 2 at -1, the
			// else-if branch fills the fifth-slot widgets and _InventoryID[2].
			if (thePlayer._InventoryID[1] == -1) {

				print("aqui1************************************************");
				
				OtherDetails4.active = true;
				
				if (toolICN)
				{//tell the slot I have a medal
					
					toolICN.active = true;
				}
				
				myImage4.sprite = UI_Inventory_full;
				
				print(pickup_ID);
				
				if (pickup_ID == 128)
				{//Flare Medal
					Slot4_name.active = true;
					// Each lookup must come before its UpdateText. SendMessage runs the receiver
					// immediately and myIncomingString is read straight afterwards, so the text
					// sent is whatever Send_Localize_Inventory_Text last stored.
					UI.SendMessage("GetIObjID_INVENTORY", 38);//Title
					// The font is adjusted through player_manager before the text is set, so the
					// new text is drawn in the chosen font.
					thePlayer.ChangeFont_At_RuntimeBold(
							OtherDetails4_Title);
					OtherDetails4_Title.SendMessage(
							"UpdateText",
							myIncomingString);
					
					UI.SendMessage("GetIObjID_INVENTORY", 40);//Text
					
					thePlayer.ChangeFont_At_RuntimeBold(
							OtherDetails4_txt);
					
					OtherDetails4_txt.SendMessage(
							"UpdateText",
							myIncomingString);
					
					UI.SendMessage("GetIObjID_INVENTORY", 39);//Slot Title
					
					thePlayer.ChangeFont_At_RuntimeBold(
							Slot4_name);
					
					Slot4_name.SendMessage(
							"UpdateText",
							myIncomingString);
					
					if(Image4) {
						Image4.active = true;
					}
				}

				// The detail panels opened above are hidden again once filled; the slot button
				// stays enabled so the player can open them later.
				OtherDetails2.active = false;
				OtherDetails3.active = false;
				OtherDetails4.active = false;
				
				myButton4.interactable = true;
				
				Inventory.active = false;
				IconG.active = false;
				
				// Hides the world model through both the renderer and the separate render object,
				// each only if it is assigned.
				if (theObjectR)
				{
					theObjectR.enabled = false;
				}
				
				if (_renderObject)
				{
					_renderObject.active = false;
				}
				
				// Recording the ID marks slot 1 as taken, so the next pickup goes to slot 2 and
				// OpenComputer can detect full slots.
				if (pickup_ID != -1) {
					thePlayer._InventoryID[1] = pickup_ID;
				}
				
				if (turn_to_Interact != null) {
					
					//already did secondary part of computer
					turn_to_Interact.tag = "Computer";
				}
			}
			else if(thePlayer._InventoryID[2] == -1) {

				print("aqui2******************************************************");
				
				// Mirrors the slot 1 branch but targets the slot 5 widgets and _InventoryID[2].
				OtherDetails5.active = true;
				
				if(toolICN)
				{//tell the slot I have a medal
					
					toolICN.active = true;
				}
				
				myImage5.sprite = UI_Inventory_full;
				
				if (pickup_ID == 128)
				{//Flare Medal

					Slot5_name.active = true;
					UI.SendMessage("GetIObjID_INVENTORY", 39);//Title

					thePlayer.ChangeFont_At_RuntimeBold(
							OtherDetails5_Title);

					OtherDetails5_Title.SendMessage(
							"UpdateText",
							myIncomingString);
					
					UI.SendMessage("GetIObjID_INVENTORY", 40);//Text
					
					thePlayer.ChangeFont_At_RuntimeBold(
							OtherDetails5_txt);

					OtherDetails5_txt.SendMessage(
							"UpdateText",
							myIncomingString);
					
					UI.SendMessage("GetIObjID_INVENTORY", 38);//Title

					thePlayer.ChangeFont_At_RuntimeBold(
							Slot5_name);

					Slot5_name.SendMessage(
							"UpdateText",
							myIncomingString);

					if(Image5) {
						Image5.active = true;
					}
				}
				
				OtherDetails3.active = false;
				OtherDetails4.active = false;
				OtherDetails5.active = false;
				
				myButton5.interactable = true;
				
				Inventory.active = false;
				IconG.active = false;
				
				if (theObjectR)
				{
					theObjectR.enabled = false;
				}
				
				if (_renderObject)
				{
					_renderObject.active = false;
				}
				
				if (pickup_ID != -1) {
					thePlayer._InventoryID[2] = pickup_ID;
				}
				
				if (turn_to_Interact != null) {
					
					//already did secondary part of computer
					turn_to_Interact.tag = "Computer";
				}
			}
		}
		
		// Runs whether or not a slot was filled; deactivating this object also stops its Update.
		Inventory.active = false;
		
		gameObject.active = false;
	}

	/// <summary>
	/// Fills a slot during a live pickup with the same slot choice and text updates as fromSave,
	/// and also shows _theObject. It leaves this object active so that Update can wait for the
	/// close input. If both slots already hold items, nothing is filled and Inventory is left
	/// active.
	/// </summary>
	public void PickUp_play()
	{
		Inventory.active = true;

		// Same fixed 128 as in fromSave.
		pickup_ID = 128;

		if (thePlayer == null) {
			GameObject searchPlayer = GameObject.Find("Main Camera");
			thePlayer = searchPlayer.GetComponent<player_manager>();
		}
		
		if(pickup_ID == 128) {//Flare Medal
			
			if (thePlayer._InventoryID[1] == -1) {
				
				print("aqui1************************************************");
				
				OtherDetails4.active = true;
				
				if (toolICN)
				{//tell the slot I have a medal
					
					toolICN.active = true;
				}
				
				myImage4.sprite = UI_Inventory_full;
				
				print(pickup_ID);
				
				if (pickup_ID == 128)
				{//Flare Medal
					Slot4_name.active = true;
					UI.SendMessage("GetIObjID_INVENTORY", 38);//Title
					thePlayer.ChangeFont_At_RuntimeBold(
							OtherDetails4_Title);
					OtherDetails4_Title.SendMessage(
							"UpdateText",
							myIncomingString);
					
					UI.SendMessage("GetIObjID_INVENTORY", 40);//Text
					
					thePlayer.ChangeFont_At_RuntimeBold(
							OtherDetails4_txt);
					
					OtherDetails4_txt.SendMessage(
							"UpdateText",
							myIncomingString);
					
					UI.SendMessage("GetIObjID_INVENTORY", 39);//Slot Title
					
					thePlayer.ChangeFont_At_RuntimeBold(
							Slot4_name);
					
					Slot4_name.SendMessage(
							"UpdateText",
							myIncomingString);
					
					if(Image4) {
						Image4.active = true;
					}
				}

				OtherDetails2.active = false;
				OtherDetails3.active = false;
				OtherDetails4.active = false;
				
				myButton4.interactable = true;
				
				Inventory.active = false;
				IconG.active = false;
				
				if (theObjectR)
				{
					theObjectR.enabled = false;
				}
				
				if (_renderObject)
				{
					_renderObject.active = false;
				}
				
				// _theObject stays visible until Update hides it on the close input.
				_theObject.active = true;
				
				if (pickup_ID != -1) {
					thePlayer._InventoryID[1] = pickup_ID;
				}
				
				if (turn_to_Interact != null) {
					
					//already did secondary part of computer
					turn_to_Interact.tag = "Computer";
				}
			}
			else if(thePlayer._InventoryID[2] == -1) {

				print("aqui2******************************************************");
				
				OtherDetails5.active = true;
				
				if(toolICN)
				{//tell the slot I have a medal
					
					toolICN.active = true;
				}
				
				myImage5.sprite = UI_Inventory_full;
				
				if (pickup_ID == 128)
				{//Flare Medal

					Slot5_name.active = true;
					UI.SendMessage("GetIObjID_INVENTORY", 39);//Title

					thePlayer.ChangeFont_At_RuntimeBold(
							OtherDetails5_Title);

					OtherDetails5_Title.SendMessage(
							"UpdateText",
							myIncomingString);
					
					UI.SendMessage("GetIObjID_INVENTORY", 40);//Text
					
					thePlayer.ChangeFont_At_RuntimeBold(
							OtherDetails5_txt);

					OtherDetails5_txt.SendMessage(
							"UpdateText",
							myIncomingString);
					
					UI.SendMessage("GetIObjID_INVENTORY", 38);//Title

					thePlayer.ChangeFont_At_RuntimeBold(
							Slot5_name);

					Slot5_name.SendMessage(
							"UpdateText",
							myIncomingString);

					if(Image5) {
						Image5.active = true;
					}
				}
				
				OtherDetails3.active = false;
				OtherDetails4.active = false;
				OtherDetails5.active = false;
				
				myButton5.interactable = true;
				
				Inventory.active = false;
				IconG.active = false;
				
				if (theObjectR)
				{
					theObjectR.enabled = false;
				}
				
				if (_renderObject)
				{
					_renderObject.active = false;
				}
				
				_theObject.active = true;
				
				if (pickup_ID != -1) {
					thePlayer._InventoryID[2] = pickup_ID;
				}
				
				if (turn_to_Interact != null) {
					
					//already did secondary part of computer
					turn_to_Interact.tag = "Computer";
				}
			}







		}
	}
	
	/// <summary>
	/// Starts the pickup at most once. If the player is known and slots 1 and 2 are both filled, it
	/// returns without setting done, so a later call checks again. Otherwise done is set first,
	/// which turns repeated calls into no-ops.
	/// </summary>
	void OpenComputer()
	{
		if (!done)
		{
			if (thePlayer != null && thePlayer._InventoryID[1] != -1 && thePlayer._InventoryID[2] != -1)
			{
				return;
			}

			done = true;

			// Lever receives setTool before the slot is filled.
			if (Lever)
			{
				Lever.SendMessage("setTool");
			}
			
			Inventory.active = true;
			if (HideWeapons) {
				oJogador.SendMessage("HideFpsWeapons");
			}

			PickUp_play();




			// The instance is released right after start; FMOD frees it only after playback ends,
			// so the sound still plays in full.
			FMOD.Studio.EventInstance medalPicked = FMODUnity.RuntimeManager
					.CreateInstance("event:/Player/Obj_Picked");
			
			medalPicked.start();
			medalPicked.release();
			
			
			if (ID != -1) {
				
				UI.SendMessage("GetIObjPick_Tip", ID);//Pick Up Messages Tips =  IPick
			}
			// When both OBJECT_ID_N and HideWeapons apply, HideFpsWeapons is sent twice.
			if (OBJECT_ID_N != -1) {

				UI.SendMessage("GetIObjID_HELP_TEXT", OBJECT_ID_N);

				oJogador.SendMessage("HideFpsWeapons");
			}
			
			// These cursor and movement locks are undone by the UICursor, UnLockMovement and
			// canMove messages that Update sends on close.
			oJogador.SendMessage("No_UICursor");
			
			fpsPlayer.SendMessage("LockMovement");
			
			fpsPlayer.SendMessage("cantMove");
			
			if (toChangeTag) {
				
				toChangeTag.tag = "Computer";
			}
		}
	}
	
	void Update()
	{
		if (!rDone)
		{
			if (!done)
			{//not done yet
				
				// Searches every frame until a player is found; the distance check starts on the
				// next frame.
				if (thePlayer == null)
				{
					GameObject searchPlayer = GameObject.Find("Main Camera");
					thePlayer = searchPlayer.GetComponent<player_manager>();
				}
				else
				{
					// Example: with the default of 2, the icon shows at 1.9 units and hides at
					// exactly 2.0.
					if (Vector3.Distance(thePlayer.transform.position, transform.position)
					    < Distancia_to_Activate)
					{
						IconG.active = true;
					}
					else
					{
						IconG.active = false;
					}
				}
			}
			else
			{
				// The 0.2 s delay matters because Input.GetKey reports a held key every frame.
				// Without it, an interact key still held from opening would close the view at
				// once.
				tTimer += Time.deltaTime;
				
				if (tTimer >= 0.2f)
				{
					bool goFire = false;
					
					if (Input.GetKey(thePlayer.KYB_Interact))
					{
						goFire = true;
					}
					// Pad buttons count on release, the keyboard key while it is held; any one of
					// them closes the view.
					if (InputController.m_InputController.BTN_A.ButtonUP)
					{
						goFire = true;
					}
					if (InputController.m_InputController.BTN_B.ButtonUP)
					{
						goFire = true;
					}
						
					if (goFire)
					{
						// The teardown mirrors OpenComputer: it hides the shown item, clears tips,
						// restores cursor and movement, and finally deactivates this object.
						_theObject.active = false;
						
						if(ID != -1) {
							oJogador.SendMessage("Reset_TipText");
						}
						if (OBJECT_ID_N != -1) {

							oJogador.SendMessage("Reset_TipText");
							oJogador.SendMessage("setUnderWaterTrue");
							oJogador.SendMessage("Weapons_OutWater");
						}
						
						// Keeps Update idle if this object is ever reactivated.
						rDone = true;
						
						oJogador.SendMessage("UICursor");
						
						fpsPlayer.SendMessage("UnLockMovement");
						
						if (HideWeapons) { 
							oJogador.SendMessage("setUnderWaterTrue");
							oJogador.SendMessage("Weapons_OutWater");
						}
						
						fpsPlayer.SendMessage("canMove");
						gameObject.active = false;
					}
				}
			}
		}
	}
}
