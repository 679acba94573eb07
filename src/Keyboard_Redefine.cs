/*
 * Lets the player rebind fourteen game actions to keyboard keys through a set of label objects,
 * storing each binding as a string in PlayerPrefs. A Redefine_ method marks one action as pending
 * and sets enterKey; Update then calls GetKey every frame, which polls for a pressed key and
 * blinks the pending label until one arrives. A captured key is saved for the pending action, and
 * if another action already holds it the two actions swap keys and the other label flashes green.
 * Labels are updated through SendMessage calls to UpdateText and setTextColor, and PlayerManager
 * is told to reload bindings with Setup_Keys after a key is captured. The PlayerPrefs key names
 * and defaults are repeated in SetupKeys, KeyInUse, WhatKeyInUse, CancelInput and GetKey and must
 * stay identical in all of them.
 */
using UnityEngine;
using System.Collections;

public class Keyboard_Redefine : MonoBehaviour {

	/// <summary>
	/// While true, Update calls GetKey each frame; every Redefine_ method sets it, and it is
	/// cleared when a key is assigned or by ResetInput.
	/// </summary>
	public bool enterKey = false;

	/// <summary>
	/// Each keyboard_ flag marks its action as the one awaiting a new key, and the GameObject after
	/// it is the label that shows that action's key. The Redefine_ methods call CancelInput first,
	/// so through them at most one flag is set at a time.
	/// </summary>
	public bool keyboard_forward = false;
	public GameObject Forward_key;

	public bool keyboard_left = false;
	public GameObject Left_key;

	public bool keyboard_right = false;
	public GameObject Right_key;

	public bool keyboard_back = false;
	public GameObject Back_key;

	public bool keyboard_reload = false;
	public GameObject Reload_key;

	public bool keyboard_interact = false;
	public GameObject Interact_key;

	public bool keyboard_grenade = false;
	public GameObject Grenade_key;

	public bool keyboard_flashlight = false;
	public GameObject Flashlight_key;

	public bool keyboard_objectives = false;
	public GameObject Objectives_key;

	public bool keyboard_inventory = false;
	public GameObject Inventory_key;

	public bool keyboard_seringa = false;
	public GameObject Seringa_key;

	public bool keyboard_crouch = false;
	public GameObject Crouch_key;

	public bool keyboard_run = false;
	public GameObject Run_key;

	public bool keyboard_flare = false;
	public GameObject Flare_key;

	/// <summary>
	/// Optional receiver of Setup_Keys after GetKey captures a key; the call is skipped when this
	/// reference is unassigned or destroyed.
	/// </summary>
	public GameObject PlayerManager;

	/// <summary>
	/// Normal label text color; Start overwrites the serialized value, and ResetInput and
	/// _BackOrange paint labels with it.
	/// </summary>
	public Color myOrange;

	/// <summary>
	/// Name of the key captured by the current GetKey call, or empty when none of the polled keys
	/// went down this frame.
	/// </summary>
	public string thekey = "";

	/// <summary>
	/// Previous key of the action being redefined, which ClearKeyInUse hands to the action that
	/// held the newly chosen key.
	/// </summary>
	public string Backup_key = "";
	public float TimeToEnter = 0f;
	/// <summary>
	/// tTimeF holds unscaled seconds accumulated by Flash toward the next blink; cursor records
	/// whether the blinking label currently shows the underscore.
	/// </summary>
	public float tTimeF = 0f;
	public bool cursor = false;

	//------------------ Redefine Keys -----------------------

	public void Redefine_Run()
	{
		// Every Redefine_ method follows these steps: CancelInput restores the text of any other
		// pending label and clears all flags, then enterKey and this action's flag start capture,
		// and the label is blanked to a space for Flash to blink into.
		CancelInput();
		enterKey = true;
		keyboard_run = true;
		Run_key.SendMessage("UpdateText"," ");
	}

	public void Redefine_Crouch()
	{
		CancelInput();
		enterKey = true;
		keyboard_crouch = true;
		Crouch_key.SendMessage("UpdateText"," ");
	}

	public void Redefine_Seringa()
	{
		CancelInput();
		enterKey = true;
		keyboard_seringa = true;
		Seringa_key.SendMessage("UpdateText"," ");
	}

	public void Redefine_Forward()
	{
		CancelInput();
		enterKey = true;
		keyboard_forward = true;
		Forward_key.SendMessage("UpdateText"," ");
	}

	public void Redefine_Left()
	{
		CancelInput();
		enterKey = true;
		keyboard_left = true;
		Left_key.SendMessage("UpdateText"," ");
	}

	public void Redefine_Right()
	{
		CancelInput();
		enterKey = true;
		keyboard_right = true;
		Right_key.SendMessage("UpdateText"," ");
	}

	public void Redefine_Back()
	{
		CancelInput();
		enterKey = true;
		keyboard_back = true;
		Back_key.SendMessage("UpdateText"," ");
	}

	public void Redefine_Reload()
	{
		CancelInput();
		enterKey = true;
		keyboard_reload = true;
		Reload_key.SendMessage("UpdateText"," ");
	}

	public void Redefine_Interact()
	{
		CancelInput();
		enterKey = true;
		keyboard_interact = true;
		Interact_key.SendMessage("UpdateText"," ");
	}
	
	public void Redefine_Grenade()
	{
		CancelInput();
		enterKey = true;
		keyboard_grenade = true;
		Grenade_key.SendMessage("UpdateText"," ");
	}
	
	public void Redefine_Flashlight()
	{
		CancelInput();
		enterKey = true;
		keyboard_flashlight = true;
		Flashlight_key.SendMessage("UpdateText"," ");
	}
	
	public void Redefine_Inventory()
	{
		CancelInput();
		enterKey = true;
		keyboard_inventory = true;
		Inventory_key.SendMessage("UpdateText"," ");
	}

	public void Redefine_Objectives()
	{
		CancelInput();
		enterKey = true;
		keyboard_objectives = true;
		Objectives_key.SendMessage("UpdateText"," ");
	}

	public void Redefine_Flares()
	{
		CancelInput();
		enterKey = true;
		keyboard_flare = true;
		Flare_key.SendMessage("UpdateText"," ");
	}
	
	// Use this for initialization
	public void Start () 
	{	

		// Set here so that ResetInput and _BackOrange use this exact orange whatever the
		// serialized value was.
		myOrange.r = 0.754717f;
		myOrange.g = 0.5199971f;
		myOrange.b = 0.2183458f;
		myOrange.a = 1f;

	}
	/// <summary>
	/// Writes the stored key of every action into its label, using the same defaults as the rest of
	/// the class; it changes no flags and no stored values.
	/// </summary>
	public void SetupKeys()
	{

		// GetString returns the given default only when this PlayerPrefs entry has never been
		// saved.
		string PrefReMap = PlayerPrefs.GetString("KeyUp","W");
		Forward_key.SendMessage("UpdateText",PrefReMap);

		PrefReMap = PlayerPrefs.GetString("KeyLeft","A");
		Left_key.SendMessage("UpdateText",PrefReMap);

		PrefReMap = PlayerPrefs.GetString("KeyRight","D");
		Right_key.SendMessage("UpdateText",PrefReMap);

		PrefReMap = PlayerPrefs.GetString("KeyBack","S");
		Back_key.SendMessage("UpdateText",PrefReMap);

		PrefReMap = PlayerPrefs.GetString("KeyReload","R");
		Reload_key.SendMessage("UpdateText",PrefReMap);

		PrefReMap = PlayerPrefs.GetString("KeyInteract","E");
		Interact_key.SendMessage("UpdateText",PrefReMap);

		PrefReMap = PlayerPrefs.GetString("KeyGrenade","G");
		Grenade_key.SendMessage("UpdateText",PrefReMap);


		PrefReMap = PlayerPrefs.GetString("KeyFlash","F");
		Flashlight_key.SendMessage("UpdateText",PrefReMap);

		PrefReMap = PlayerPrefs.GetString("KeyObjectives","O");
		Objectives_key.SendMessage("UpdateText",PrefReMap);

		// Inventory, crouch and run default to the same multi-word names GetKey produces for Tab,
		// Left Control and Left Shift, so the exact string comparisons in KeyInUse and
		// WhatKeyInUse line up with these defaults.
		PrefReMap = PlayerPrefs.GetString("KeyInventory","TAB");
		Inventory_key.SendMessage("UpdateText",PrefReMap);
		
		PrefReMap = PlayerPrefs.GetString("KeySeringa","H");
		Seringa_key.SendMessage("UpdateText",PrefReMap);

		PrefReMap = PlayerPrefs.GetString("KeyCrouch","LEFT CONTROL");
		Crouch_key.SendMessage("UpdateText",PrefReMap);

		PrefReMap = PlayerPrefs.GetString("KeyRun","LEFT SHIFT");
		Run_key.SendMessage("UpdateText",PrefReMap);
		
		PrefReMap = PlayerPrefs.GetString("KeyFlare","Z");
		Flare_key.SendMessage("UpdateText",PrefReMap);
	}

	/// <summary>
	/// Returns true when testKey equals the stored key of any action that is not currently pending.
	/// Skipping the pending action means pressing its own current key is not a conflict: redefining
	/// run and pressing Left Shift skips the run entry, finds no other match with the defaults,
	/// returns false, and the same key is saved again. Once a match is found the returnLogic ==
	/// false guards skip the remaining reads. The comparison is exact and case-sensitive.
	/// </summary>
	public bool KeyInUse(string testKey)
	{
		bool returnLogic = false;
		string PrefReMap;
		if(!keyboard_forward) {
		PrefReMap = PlayerPrefs.GetString("KeyUp","W");
		if(testKey == PrefReMap)
			returnLogic = true;
		}

		if(!keyboard_left && returnLogic == false) {
		PrefReMap = PlayerPrefs.GetString("KeyLeft","A");
		if(testKey == PrefReMap)
			returnLogic = true;
		}

		if(!keyboard_right && returnLogic == false) {
		PrefReMap = PlayerPrefs.GetString("KeyRight","D");
		if(testKey == PrefReMap)
			returnLogic = true;
		}

		if(!keyboard_back && returnLogic == false) {
		PrefReMap = PlayerPrefs.GetString("KeyBack","S");
		if(testKey == PrefReMap)
			returnLogic = true;
		}

		if(!keyboard_reload && returnLogic == false) {
		PrefReMap = PlayerPrefs.GetString("KeyReload","R");
		if(testKey == PrefReMap)
			returnLogic = true;
		}

		if(!keyboard_interact && returnLogic == false) {
		PrefReMap = PlayerPrefs.GetString("KeyInteract","E");
		if(testKey == PrefReMap)
			returnLogic = true;
		}

		if(!keyboard_grenade && returnLogic == false) {
		PrefReMap = PlayerPrefs.GetString("KeyGrenade","G");
		if(testKey == PrefReMap)
			returnLogic = true;
		}
		
		if(!keyboard_flashlight && returnLogic == false) {
		PrefReMap = PlayerPrefs.GetString("KeyFlash","F");
		if(testKey == PrefReMap)
			returnLogic = true;
		}
		
		if(!keyboard_objectives && returnLogic == false) {
		PrefReMap = PlayerPrefs.GetString("KeyObjectives","O");
		if(testKey == PrefReMap)
				returnLogic = true;
		}
		
		if(!keyboard_inventory && returnLogic == false) {
		PrefReMap = PlayerPrefs.GetString("KeyInventory","TAB");
		if(testKey == PrefReMap)
				returnLogic = true;
		}
		
		if(!keyboard_seringa && returnLogic == false) {
		PrefReMap = PlayerPrefs.GetString("KeySeringa","H");
		if(testKey == PrefReMap)
				returnLogic = true;
		}
		
		if(!keyboard_crouch && returnLogic == false) {
		PrefReMap = PlayerPrefs.GetString("KeyCrouch","LEFT CONTROL");
		if(testKey == PrefReMap)
				returnLogic = true;
		}
		
		if(!keyboard_run && returnLogic == false) {
		PrefReMap = PlayerPrefs.GetString("KeyRun","LEFT SHIFT");
		if(testKey == PrefReMap)
				returnLogic = true;
		}
		
		if(!keyboard_flare && returnLogic == false) {
		PrefReMap = PlayerPrefs.GetString("KeyFlare","Z");
		if(testKey == PrefReMap)
				returnLogic = true;
		}

		return returnLogic;
	}

	//	faz a cor ficar normal, dps de um tempo
	IEnumerator _BackOrange(GameObject theObject)
	{
		// WaitForSecondsRealtime counts unscaled time, so the delay still ends while
		// Time.timeScale is 0.
		yield return new WaitForSecondsRealtime(2f);
		theObject.SendMessage("setTextColor",myOrange);
	}

	/// <summary>
	/// Completes a swap by giving Backup_key to the action numbered keyInUse, in the 1 to 14 order
	/// of WhatKeyInUse, showing it on that label in green and starting _BackOrange. Backup_key must
	/// be set before the call. For 0 or any number outside 1 to 14 nothing changes apart from the
	/// log line.
	/// </summary>
	public void ClearKeyInUse(int keyInUse)
	{
		Debug.Log(keyInUse);
				
		if(keyInUse == 1)
		{
			// Storage and label change together, so the swap is persisted even if the highlight
			// never reverts.
			PlayerPrefs.SetString("KeyUp",Backup_key);
			Forward_key.SendMessage("UpdateText",Backup_key);
			Forward_key.SendMessage("setTextColor",Color.green);
			StartCoroutine(_BackOrange(Forward_key));
		}
		
		if(keyInUse == 2)
		{
			PlayerPrefs.SetString("KeyLeft",Backup_key);
			Left_key.SendMessage("UpdateText",Backup_key);
			Left_key.SendMessage("setTextColor",Color.green);
			StartCoroutine(_BackOrange(Left_key));
		}
		
		if(keyInUse == 3)
		{
			PlayerPrefs.SetString("KeyRight",Backup_key);
			Right_key.SendMessage("UpdateText",Backup_key);
			Right_key.SendMessage("setTextColor",Color.green);
			StartCoroutine(_BackOrange(Right_key));
		}
		
		if(keyInUse == 4)
		{
			PlayerPrefs.SetString("KeyBack",Backup_key);
			Back_key.SendMessage("UpdateText",Backup_key);
			Back_key.SendMessage("setTextColor",Color.green);
			StartCoroutine(_BackOrange(Back_key));
		}
		
		if(keyInUse == 5)
		{
			PlayerPrefs.SetString("KeyReload",Backup_key);
			Reload_key.SendMessage("UpdateText",Backup_key);
			Reload_key.SendMessage("setTextColor",Color.green);
			StartCoroutine(_BackOrange(Reload_key));
		}
		
		if(keyInUse == 6)
		{
			PlayerPrefs.SetString("KeyInteract",Backup_key);
			Interact_key.SendMessage("UpdateText",Backup_key);
			Interact_key.SendMessage("setTextColor",Color.green);
			StartCoroutine(_BackOrange(Interact_key));
		}
		
		if(keyInUse == 7)
		{
			PlayerPrefs.SetString("KeyGrenade",Backup_key);
			Grenade_key.SendMessage("UpdateText",Backup_key);
			Grenade_key.SendMessage("setTextColor",Color.green);
			StartCoroutine(_BackOrange(Grenade_key));
		}
		
		if(keyInUse == 8)
		{
			PlayerPrefs.SetString("KeyFlash",Backup_key);
			Flashlight_key.SendMessage("UpdateText",Backup_key);
			Flashlight_key.SendMessage("setTextColor",Color.green);
			StartCoroutine(_BackOrange(Flashlight_key));
		}
		
		if(keyInUse == 9)
		{
			PlayerPrefs.SetString("KeyObjectives",Backup_key);
			Objectives_key.SendMessage("UpdateText",Backup_key);
			Objectives_key.SendMessage("setTextColor",Color.green);
			StartCoroutine(_BackOrange(Objectives_key));
		}
		
		if(keyInUse == 10)
		{
			PlayerPrefs.SetString("KeyInventory",Backup_key);
			Inventory_key.SendMessage("UpdateText",Backup_key);
			Inventory_key.SendMessage("setTextColor",Color.green);
			StartCoroutine(_BackOrange(Inventory_key));
		}
		
		if(keyInUse == 11)
		{
			PlayerPrefs.SetString("KeySeringa",Backup_key);
			Seringa_key.SendMessage("UpdateText",Backup_key);
			Seringa_key.SendMessage("setTextColor",Color.green);
			StartCoroutine(_BackOrange(Seringa_key));
		}
		
		if(keyInUse == 12)
		{
			PlayerPrefs.SetString("KeyCrouch",Backup_key);
			Crouch_key.SendMessage("UpdateText",Backup_key);
			Crouch_key.SendMessage("setTextColor",Color.green);
			StartCoroutine(_BackOrange(Crouch_key));
		}
		
		if(keyInUse == 13)
		{
			PlayerPrefs.SetString("KeyRun",Backup_key);
			Run_key.SendMessage("UpdateText",Backup_key);
			Run_key.SendMessage("setTextColor",Color.green);
			StartCoroutine(_BackOrange(Run_key));
		}
		
		if(keyInUse == 14)
		{
			PlayerPrefs.SetString("KeyFlare",Backup_key);
			Flare_key.SendMessage("UpdateText",Backup_key);
			Flare_key.SendMessage("setTextColor",Color.green);
			StartCoroutine(_BackOrange(Flare_key));
		}
	}

	/// <summary>
	/// Returns the number of the first action, in the order forward 1, left 2, right 3, back 4,
	/// reload 5, interact 6, grenade 7, flashlight 8, objectives 9, inventory 10, seringa 11,
	/// crouch 12, run 13, flare 14, whose stored key equals testKey, or 0 if none does. Unlike
	/// KeyInUse it does not skip the pending action, so GetKey must call it before saving the new
	/// key for that action or the pending action could match itself.
	/// </summary>
	public int WhatKeyInUse(string testKey)
	{
		int returnLogic = 0;
		string PrefReMap;
		PrefReMap = PlayerPrefs.GetString("KeyUp","W");
		if(testKey == PrefReMap)
			returnLogic = 1;

		if(returnLogic == 0) {
			PrefReMap = PlayerPrefs.GetString("KeyLeft","A");
			if(testKey == PrefReMap)
				returnLogic = 2;
		}

		if(returnLogic == 0) {
			PrefReMap = PlayerPrefs.GetString("KeyRight","D");
			if(testKey == PrefReMap)
				returnLogic = 3;
		}

		if(returnLogic == 0) {
			PrefReMap = PlayerPrefs.GetString("KeyBack","S");
			if(testKey == PrefReMap)
				returnLogic = 4;
		}

		if(returnLogic == 0) {
			PrefReMap = PlayerPrefs.GetString("KeyReload","R");
			if(testKey == PrefReMap)
				returnLogic = 5;
		}

		if(returnLogic == 0) {
			PrefReMap = PlayerPrefs.GetString("KeyInteract","E");
			if(testKey == PrefReMap)
				returnLogic = 6;
		}

		if(returnLogic == 0) {
			PrefReMap = PlayerPrefs.GetString("KeyGrenade","G");
			if(testKey == PrefReMap)
				returnLogic = 7;
		}
		
		if(returnLogic == 0) {
			PrefReMap = PlayerPrefs.GetString("KeyFlash","F");
			if(testKey == PrefReMap)
				returnLogic = 8;
		}
		
		if(returnLogic == 0) {
			PrefReMap = PlayerPrefs.GetString("KeyObjectives","O");
			if(testKey == PrefReMap)
				returnLogic = 9;
		}
		
		if(returnLogic == 0) {
			PrefReMap = PlayerPrefs.GetString("KeyInventory","TAB");
			if(testKey == PrefReMap)
				returnLogic = 10;
		}
		
		if(returnLogic == 0) {
			PrefReMap = PlayerPrefs.GetString("KeySeringa","H");
			if(testKey == PrefReMap)
				returnLogic = 11;
		}
		
		if(returnLogic == 0) {
			PrefReMap = PlayerPrefs.GetString("KeyCrouch","LEFT CONTROL");
			if(testKey == PrefReMap)
				returnLogic = 12;
		}
		
		if(returnLogic == 0) {
			PrefReMap = PlayerPrefs.GetString("KeyRun","LEFT SHIFT");
			if(testKey == PrefReMap)
				returnLogic = 13;
		}
		
		if(returnLogic == 0) {
			PrefReMap = PlayerPrefs.GetString("KeyFlare","Z");
			if(testKey == PrefReMap)
				returnLogic = 14;
		}

		return returnLogic;
	}

	//---------------------External Functions-----------------------------
	public void ResetInput()
	{
		// Ends any capture by clearing enterKey and all fourteen flags, then paints all fourteen
		// labels orange, which also ends a green highlight early. Unlike CancelInput it leaves
		// label text as it is.
		enterKey = false;
		keyboard_forward = false;
		keyboard_left = false;
		keyboard_right = false;
		keyboard_back = false;
		keyboard_reload = false;
		keyboard_interact = false;
		keyboard_grenade = false;
		keyboard_flashlight = false;
		keyboard_objectives = false;
		keyboard_inventory = false;
		keyboard_seringa = false;
		keyboard_crouch = false;
		keyboard_run = false;
		keyboard_flare = false;
		
		Forward_key.SendMessage("setTextColor",myOrange);
		Left_key.SendMessage("setTextColor",myOrange);
		Right_key.SendMessage("setTextColor",myOrange);
		Back_key.SendMessage("setTextColor",myOrange);
		Reload_key.SendMessage("setTextColor",myOrange);
		Interact_key.SendMessage("setTextColor",myOrange);
		Grenade_key.SendMessage("setTextColor",myOrange);
		Flashlight_key.SendMessage("setTextColor",myOrange);
		Objectives_key.SendMessage("setTextColor",myOrange);
		Inventory_key.SendMessage("setTextColor",myOrange);
		Seringa_key.SendMessage("setTextColor",myOrange);
		Crouch_key.SendMessage("setTextColor",myOrange);
		Flare_key.SendMessage("setTextColor",myOrange);
		Run_key.SendMessage("setTextColor",myOrange);
	}
	
	public void ResetKeys()
	{
		// Clears only the fourteen flags; enterKey and label text stay as they are.
		keyboard_forward = false;
		keyboard_left = false;
		keyboard_right = false;
		keyboard_back = false;
		keyboard_reload = false;
		keyboard_interact = false;
		keyboard_grenade = false;
		keyboard_flashlight = false;
		keyboard_objectives = false;
		keyboard_inventory = false;
		keyboard_seringa = false;
		keyboard_crouch = false;
		keyboard_run = false;
		keyboard_flare = false;
	}

	/// <summary>
	/// Plays a one-shot error sound; releasing the instance right after start lets FMOD destroy it
	/// once playback ends.
	/// </summary>
	private void playError()
	{
		FMOD.Studio.EventInstance altLogic = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_error");
		
		//do nothing , but here's an error noise
		altLogic.start();
		altLogic.release();

		Debug.Log("ERROR");
	}


	//limpa, desativa o redefine keys
	public void CancelInput()
	{
		// For each pending action, puts the already stored key back on its label, replacing the
		// blank or blinking cursor, and then clears the flags. enterKey is left unchanged.
		string PrefReMap;
		if(keyboard_forward) {
			PrefReMap = PlayerPrefs.GetString("KeyUp","W");
			Forward_key.SendMessage("UpdateText",PrefReMap);
		}
		
		if(keyboard_left) {
			PrefReMap = PlayerPrefs.GetString("KeyLeft","A");
			Left_key.SendMessage("UpdateText",PrefReMap);
		}
		
		if(keyboard_right) {
			PrefReMap = PlayerPrefs.GetString("KeyRight","D");
			Right_key.SendMessage("UpdateText",PrefReMap);
		}
		
		if(keyboard_back) {
			PrefReMap = PlayerPrefs.GetString("KeyBack","S");
			Back_key.SendMessage("UpdateText",PrefReMap);
		}

		if(keyboard_reload) {
			PrefReMap = PlayerPrefs.GetString("KeyReload","R");
			Reload_key.SendMessage("UpdateText",PrefReMap);
		}
		
		if(keyboard_interact) {
			PrefReMap = PlayerPrefs.GetString("KeyInteract","E");
			Interact_key.SendMessage("UpdateText",PrefReMap);
		}
		
		if(keyboard_grenade) {
			PrefReMap = PlayerPrefs.GetString("KeyGrenade","G");
			Grenade_key.SendMessage("UpdateText",PrefReMap);
		}
		
		if(keyboard_flashlight) {
			PrefReMap = PlayerPrefs.GetString("KeyFlash","F");
			Flashlight_key.SendMessage("UpdateText",PrefReMap);
		}
		
		if(keyboard_objectives) {
			PrefReMap = PlayerPrefs.GetString("KeyObjectives","O");
			Objectives_key.SendMessage("UpdateText",PrefReMap);
		}
		
		if(keyboard_inventory) {
			PrefReMap = PlayerPrefs.GetString("KeyInventory","TAB");
			Inventory_key.SendMessage("UpdateText",PrefReMap);
		}
		
		if(keyboard_seringa) {
			PrefReMap = PlayerPrefs.GetString("KeySeringa","H");
			Seringa_key.SendMessage("UpdateText",PrefReMap);
		}
		
		if(keyboard_crouch) {
			PrefReMap = PlayerPrefs.GetString("KeyCrouch","LEFT CONTROL");
			Crouch_key.SendMessage("UpdateText",PrefReMap);
		}
		
		if(keyboard_run) {
			PrefReMap = PlayerPrefs.GetString("KeyRun","LEFT SHIFT");
			Run_key.SendMessage("UpdateText",PrefReMap);
		}

		if(keyboard_flare) {
			PrefReMap = PlayerPrefs.GetString("KeyFlare","Z");
			Flare_key.SendMessage("UpdateText",PrefReMap);
		}
		
		// Called last so the flag tests above still see which action was pending.
		ResetKeys();
	}
	
	public void GetKey()
	{
		// Clearing thekey first makes an empty string mean no polled key went down this frame. The
		// checks below all run with no else, so when several keys go down in the same frame the
		// last one checked wins; A and Tab together give TAB. Keys that are not polled, such as
		// Escape or Enter, never produce a name, and the label keeps blinking.
		thekey = "";
		// Letters are polled by lowercase name and stored in uppercase, matching the letter
		// defaults used elsewhere.
		if (Input.GetKeyDown("a"))
			thekey = "A";

		if (Input.GetKeyDown("b"))
			thekey = "B";

		if (Input.GetKeyDown("c"))
			thekey = "C";
	
		if (Input.GetKeyDown("d"))
			thekey = "D";

		if (Input.GetKeyDown("e"))
			thekey = "E";

		if (Input.GetKeyDown("f"))
			thekey = "F";			

		if (Input.GetKeyDown("g"))
			thekey = "G";

		if (Input.GetKeyDown("h"))
			thekey = "H";

		if (Input.GetKeyDown("i"))
			thekey = "I";
	
		if (Input.GetKeyDown("j"))
			thekey = "J";

		if (Input.GetKeyDown("k"))
			thekey = "K";

		if (Input.GetKeyDown("l"))
			thekey = "L";			

		if (Input.GetKeyDown("m"))
			thekey = "M";

		if (Input.GetKeyDown("n"))
			thekey = "N";

		if (Input.GetKeyDown("o"))
			thekey = "O";
	
		if (Input.GetKeyDown("p"))
			thekey = "P";

		if (Input.GetKeyDown("q"))
			thekey = "Q";

		if (Input.GetKeyDown("r"))
			thekey = "R";			

		if (Input.GetKeyDown("s"))
			thekey = "S";

		if (Input.GetKeyDown("t"))
			thekey = "T";
	
		if (Input.GetKeyDown("u"))
			thekey = "U";

		if (Input.GetKeyDown("v"))
			thekey = "V";

		if (Input.GetKeyDown("w"))
			thekey = "W";			

		if (Input.GetKeyDown("x"))
			thekey = "X";

		if (Input.GetKeyDown("y"))
			thekey = "Y";
	
		if (Input.GetKeyDown("z"))
			thekey = "Z";


						
		// Named keys get spelled-out names; LEFT SHIFT, LEFT CONTROL and TAB must match the run,
		// crouch and inventory defaults exactly.
		if (Input.GetKeyDown(KeyCode.Space))
			thekey = "SPACE";

		if (Input.GetKeyDown(KeyCode.LeftShift))
			thekey = "LEFT SHIFT";	
		
		if (Input.GetKeyDown(KeyCode.RightShift))
			thekey = "RIGHT SHIFT";				

		if (Input.GetKeyDown(KeyCode.LeftControl))
			thekey = "LEFT CONTROL";

		if (Input.GetKeyDown(KeyCode.RightControl))
			thekey = "RIGHT CONTROL";



		if (Input.GetKeyDown(KeyCode.Alpha0))
			thekey = "0";

		if (Input.GetKeyDown(KeyCode.Alpha1))
			thekey = "1";

		if (Input.GetKeyDown(KeyCode.Alpha2))
			thekey = "2";		

		if (Input.GetKeyDown(KeyCode.Alpha3))
			thekey = "3";
		
		if (Input.GetKeyDown(KeyCode.Alpha4))
			thekey = "4";

		if (Input.GetKeyDown(KeyCode.Alpha5))
			thekey = "5";

		if (Input.GetKeyDown(KeyCode.Alpha6))
			thekey = "6";		

		if (Input.GetKeyDown(KeyCode.Alpha7))
			thekey = "7";
		
		if (Input.GetKeyDown(KeyCode.Alpha8))
			thekey = "8";

		if (Input.GetKeyDown(KeyCode.Alpha9))
			thekey = "9";



		// Symbol keys are stored as the character itself.
		if (Input.GetKeyDown(KeyCode.Hash))
			thekey = "#";

		if (Input.GetKeyDown(KeyCode.Dollar))
			thekey = "$";
		
		if (Input.GetKeyDown(KeyCode.Ampersand))
			thekey = "&";

		if (Input.GetKeyDown(KeyCode.Quote))
			thekey = "'";

		if (Input.GetKeyDown(KeyCode.LeftParen))
			thekey = "(";

		if (Input.GetKeyDown(KeyCode.RightParen))
			thekey = ")";

		if (Input.GetKeyDown(KeyCode.Asterisk))
			thekey = "*";
		
		if (Input.GetKeyDown(KeyCode.Plus))
			thekey = "+";

		if (Input.GetKeyDown(KeyCode.Comma))
			thekey = ",";

		if (Input.GetKeyDown(KeyCode.Minus))
			thekey = "-";

		if (Input.GetKeyDown(KeyCode.Period))
			thekey = ".";

		if (Input.GetKeyDown(KeyCode.Slash))
			thekey = "/";

		if (Input.GetKeyDown(KeyCode.Colon))
			thekey = ":";

		if (Input.GetKeyDown(KeyCode.Semicolon))
			thekey = ";";

		if (Input.GetKeyDown(KeyCode.Less))
			thekey = "<";

		if (Input.GetKeyDown(KeyCode.Equals))
			thekey = "=";

		if (Input.GetKeyDown(KeyCode.Greater))
			thekey = ">";

		if (Input.GetKeyDown(KeyCode.Question))
			thekey = "?";

		if (Input.GetKeyDown(KeyCode.LeftBracket))
			thekey = "[";

		if (Input.GetKeyDown(KeyCode.RightBracket))
			thekey = "]";

		if (Input.GetKeyDown(KeyCode.Caret))
			thekey = "^";

		if (Input.GetKeyDown(KeyCode.Underscore))
			thekey = "_";

		if (Input.GetKeyDown(KeyCode.BackQuote))
			thekey = "`";

		if (Input.GetKeyDown(KeyCode.RightAlt))
			thekey = "RIGHT ALT";

		if (Input.GetKeyDown(KeyCode.LeftAlt))
			thekey = "LEFT ALT";

		if (Input.GetKeyDown(KeyCode.UpArrow))
			thekey = "UP ARROW";

		if (Input.GetKeyDown(KeyCode.DownArrow))
			thekey = "DOWN ARROW";

		if (Input.GetKeyDown(KeyCode.LeftArrow))
			thekey = "LEFT ARROW";

		if (Input.GetKeyDown(KeyCode.RightArrow))
			thekey = "RIGHT ARROW";

		if (Input.GetKeyDown(KeyCode.Tab))
			thekey = "TAB";

		//--------------------

		if(thekey != "")
		{

		// A free key is saved for this action and capture ends. A taken key plays the error sound
		// and then swaps: Backup_key must read the old binding and WhatKeyInUse must find the
		// owner before SetString overwrites this action's entry. With defaults, redefining forward
		// and pressing A finds A held by left, so Backup_key is W, WhatKeyInUse returns 2, forward
		// is saved as A, and ClearKeyInUse(2) saves W for left and shows it in green.
		if(keyboard_forward) {
			if(!KeyInUse(thekey)) {
				enterKey = false;
				Forward_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_forward = false;
				PlayerPrefs.SetString("KeyUp",thekey);}

			else {
				playError();

				Backup_key = PlayerPrefs.GetString("KeyUp","W");
				int test_Key = WhatKeyInUse(thekey);
				enterKey = false;
				Forward_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_forward = false;
				PlayerPrefs.SetString("KeyUp",thekey);
				ClearKeyInUse(test_Key);}

		}

		// The remaining thirteen blocks repeat the forward logic with their own PlayerPrefs entry
		// and default; each tests and clears only its own flag.
		if(keyboard_left) {
			if(!KeyInUse(thekey)) {
				enterKey = false;
				Left_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_left = false;
				PlayerPrefs.SetString("KeyLeft",thekey);}
			
			else {
				playError();
				Backup_key = PlayerPrefs.GetString("KeyLeft","A");
				int test_Key = WhatKeyInUse(thekey);
				enterKey = false;
				Left_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_left = false;
				PlayerPrefs.SetString("KeyLeft",thekey);
				ClearKeyInUse(test_Key);}
			
		}

		if(keyboard_right) {
			if(!KeyInUse(thekey)) {
				enterKey = false;
				Right_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_right = false;
				PlayerPrefs.SetString("KeyRight",thekey);}
			
			else {
				playError();
				Backup_key = PlayerPrefs.GetString("KeyRight","D");
				int test_Key = WhatKeyInUse(thekey);
				enterKey = false;
				Right_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_right = false;
				PlayerPrefs.SetString("KeyRight",thekey);
				ClearKeyInUse(test_Key);}
			
		}

		if(keyboard_back) {
			if(!KeyInUse(thekey)) {
				enterKey = false;
				Back_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_back = false;
				PlayerPrefs.SetString("KeyBack",thekey);}
			
			else {
				playError();
				Backup_key = PlayerPrefs.GetString("KeyBack","S");
				int test_Key = WhatKeyInUse(thekey);
				enterKey = false;
				Back_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_back = false;
				PlayerPrefs.SetString("KeyBack",thekey);
				ClearKeyInUse(test_Key);}
			
		}

		if(keyboard_reload) {
			if(!KeyInUse(thekey)) {
				enterKey = false;
				Reload_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_reload = false;
				PlayerPrefs.SetString("KeyReload",thekey);}
			
			else {
				playError();
				Backup_key = PlayerPrefs.GetString("KeyReload","R");
				int test_Key = WhatKeyInUse(thekey);
				enterKey = false;
				Reload_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_reload = false;
				PlayerPrefs.SetString("KeyReload",thekey);
				ClearKeyInUse(test_Key);}
			
		}

		if(keyboard_interact) {
			if(!KeyInUse(thekey)) {
				enterKey = false;
				Interact_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_interact = false;
				PlayerPrefs.SetString("KeyInteract",thekey);}

			else {
				playError();
				Backup_key = PlayerPrefs.GetString("KeyInteract","E");
				int test_Key = WhatKeyInUse(thekey);
				enterKey = false;
				Interact_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_interact = false;
				PlayerPrefs.SetString("KeyInteract",thekey);
				ClearKeyInUse(test_Key);}
			
		}

		if(keyboard_grenade) {
			if(!KeyInUse(thekey)) {
				enterKey = false;
				Grenade_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_grenade = false;
				PlayerPrefs.SetString("KeyGrenade",thekey);}
			
			else {
				playError();
				Backup_key = PlayerPrefs.GetString("KeyGrenade","G");
				int test_Key = WhatKeyInUse(thekey);
				enterKey = false;
				Grenade_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_grenade = false;
				PlayerPrefs.SetString("KeyGrenade",thekey);
				ClearKeyInUse(test_Key);}
			
		}

		if(keyboard_flashlight) {
			if(!KeyInUse(thekey)) {
				enterKey = false;
				Flashlight_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_flashlight = false;
				PlayerPrefs.SetString("KeyFlash",thekey);}
			
			else {
				playError();
				Backup_key = PlayerPrefs.GetString("KeyFlash","F");
				int test_Key = WhatKeyInUse(thekey);
				enterKey = false;
				Flashlight_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_flashlight = false;
				PlayerPrefs.SetString("KeyFlash",thekey);
				ClearKeyInUse(test_Key);}
			
		}

		if(keyboard_objectives) {
			if(!KeyInUse(thekey)) {
				enterKey = false;
				Objectives_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_objectives = false;
				PlayerPrefs.SetString("KeyObjectives",thekey);}
			
			else {
				playError();
				Backup_key = PlayerPrefs.GetString("KeyObjectives","O");
				int test_Key = WhatKeyInUse(thekey);
				enterKey = false;
				Objectives_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_objectives = false;
				PlayerPrefs.SetString("KeyObjectives",thekey);
				ClearKeyInUse(test_Key);}
			
		}

		if(keyboard_inventory) {
			if(!KeyInUse(thekey)) {
				enterKey = false;
				Inventory_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_inventory = false;
				PlayerPrefs.SetString("KeyInventory",thekey);
				}
			
			else {
				playError();
				Backup_key = PlayerPrefs.GetString("KeyInventory","TAB");
				int test_Key = WhatKeyInUse(thekey);
				enterKey = false;
				Inventory_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_inventory = false;
				PlayerPrefs.SetString("KeyInventory",thekey);
				ClearKeyInUse(test_Key);}
			
		}

		if(keyboard_seringa) {
			if(!KeyInUse(thekey)) {
				enterKey = false;
				Seringa_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_seringa = false;
				PlayerPrefs.SetString("KeySeringa",thekey);}
			
			else {
				playError();
				Backup_key = PlayerPrefs.GetString("KeySeringa","H");
				int test_Key = WhatKeyInUse(thekey);
				enterKey = false;
				Seringa_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_seringa = false;
				PlayerPrefs.SetString("KeySeringa",thekey);
				ClearKeyInUse(test_Key);}
			
		}

		if(keyboard_crouch) {
			if(!KeyInUse(thekey)) {
				enterKey = false;
				Crouch_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_crouch = false;
				PlayerPrefs.SetString("KeyCrouch",thekey);}
			
			else {
				playError();
				Backup_key = PlayerPrefs.GetString("KeyCrouch","LEFT CONTROL");
				int test_Key = WhatKeyInUse(thekey);
				enterKey = false;
				Crouch_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_crouch = false;
				PlayerPrefs.SetString("KeyCrouch",thekey);
				ClearKeyInUse(test_Key);}
			
		}

		if(keyboard_run) {
			if(!KeyInUse(thekey)) {
				enterKey = false;
				Run_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_run = false;
				PlayerPrefs.SetString("KeyRun",thekey);}
			
			else {
				playError();
				Backup_key = PlayerPrefs.GetString("KeyRun","LEFT SHIFT");
				int test_Key = WhatKeyInUse(thekey);
				enterKey = false;
				Run_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_run = false;
				PlayerPrefs.SetString("KeyRun",thekey);
				ClearKeyInUse(test_Key);}
			
		}

		if(keyboard_flare) {
			if(!KeyInUse(thekey)) {
				enterKey = false;
				Flare_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_flare = false;
				PlayerPrefs.SetString("KeyFlare",thekey);}
			
			else {
				playError();
				Backup_key = PlayerPrefs.GetString("KeyFlare","Z");
				int test_Key = WhatKeyInUse(thekey);
				enterKey = false;
				Flare_key.SendMessage("UpdateText",thekey.ToUpper());
				keyboard_flare = false;
				PlayerPrefs.SetString("KeyFlare",thekey);
				ClearKeyInUse(test_Key);}
		}

			// Runs for every captured key, even when no action was pending; Unity's object truth
			// test skips it for a null or destroyed reference.
			if(PlayerManager){
			PlayerManager.SendMessage("Setup_Keys");
			}
		}
		
		else
		{
		
		// With no key this frame, the pending label keeps blinking. Flash shares tTimeF and cursor
		// across all labels, so it relies on there being one pending action at a time.
		if(keyboard_forward) 	{Flash(Forward_key);}
		if(keyboard_left) 		{Flash(Left_key);}
		if(keyboard_right) 		{Flash(Right_key);}
		if(keyboard_back) 		{Flash(Back_key);}
		if(keyboard_reload) 	{Flash(Reload_key);}
		if(keyboard_interact) 	{Flash(Interact_key);}
		if(keyboard_grenade) 	{Flash(Grenade_key);}
		if(keyboard_flashlight) {Flash(Flashlight_key);}
		if(keyboard_objectives) {Flash(Objectives_key);}
		if(keyboard_inventory) 	{Flash(Inventory_key);}
		if(keyboard_seringa) 	{Flash(Seringa_key);}
		if(keyboard_crouch) 	{Flash(Crouch_key);}
		if(keyboard_run) 		{Flash(Run_key);}
		if(keyboard_flare) 		{Flash(Flare_key);}
		}
	}

	/// <summary>
	/// Flash sets this to 0.4 on every call, so the blink interval in use is 0.4 seconds whatever
	/// value is serialized.
	/// </summary>
	public float waitTime = 1.2f;

	/// <summary>
	/// Adds unscaled frame time to tTimeF, so blinking continues while timeScale is 0, and each
	/// time the total reaches 0.4 seconds resets it and toggles the label between an underscore and
	/// a space. At 60 frames per second about 24 calls make up 0.4 seconds, so the cursor changes
	/// roughly every 24 frames.
	/// </summary>
	public void Flash(GameObject KeyF)
	{
		waitTime=0.4f;
		tTimeF += Time.unscaledDeltaTime;		
		if(tTimeF >= waitTime)
		{
			// Resetting to 0 instead of subtracting drops any overshoot, so each blink lasts at
			// least 0.4 seconds.
			tTimeF = 0;
			if(!cursor)
			{
				cursor = true;		
				KeyF.SendMessage("UpdateText","_");					
			}
			else
			{
				cursor = false;		
				KeyF.SendMessage("UpdateText"," ");					
			}
		}
	}

	
	/// <summary>
	/// Records that Forward_key was inactive on an earlier frame, so ResetInput runs only once per
	/// change of its active state.
	/// </summary>
	public bool letsReset = false;
	// Update is called once per frame
	//reseta no quit to title
	public void Update () 
	{
			// Polling happens only while enterKey is set; GetKey both reads the key and blinks the
			// label.
			if(enterKey)
			{
				GetKey();
			}
		
		// Only Forward_key's active state is checked here. Trace: when it turns inactive with
		// letsReset false, ResetInput runs and letsReset becomes true; later inactive frames do
		// nothing; when it turns active again, ResetInput runs once more and letsReset goes back
		// to false.
		if(!Forward_key.activeInHierarchy)
		{
			if(!letsReset)
			ResetInput();					
			letsReset = true;
		}
		else
		{
		   if(letsReset)
		   ResetInput();

			letsReset = false;
		}
		
	}

}
