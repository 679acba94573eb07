/*
 * Handles a pickup that fills inventory slot index 0 or 1 of player_manager._InventoryID, where -1
 * means empty, and shows the item until the player dismisses it. Update shows IconG while the
 * player is within Distancia_to_Activate. OpenComputer pauses the optional ShipSway, fills a slot
 * with localized text, shows _theObject, plays a sound and locks cursor and movement. Once done is
 * set, Update waits 0.2 s for the interact key or a pad A/B release. It then re-enables the sway,
 * restores control and deactivates this object. fromSave fills the slot for a restored game
 * without opening the view.
 */
using UnityEngine;
using UnityEngine.UI;

public class Pickup_ : MonoBehaviour
{
    /// <summary>
    /// Becomes true on close; from then on Update does nothing.
    /// </summary>
    public bool rDone;
    /// <summary>
    /// Set by OpenComputer or fromSave; it moves Update from the proximity icon to waiting for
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
    /// Seconds since done was set; never reset here.
    /// </summary>
    public float tTimer;

    /// <summary>
    /// Strict distance limit in world units for showing IconG.
    /// </summary>
    public float Distancia_to_Activate = 2f;

    public GameObject UI;
    public int ID;
    /// <summary>
    /// For slot 0, 128 selects inventory entries 38 and 39 and any other value selects 40 to 42. A
    /// value of -1 also stops the slot from being recorded.
    /// </summary>
    public int pickup_ID = -1;

    public GameObject Inventory;
    public GameObject toolICN;
    public Image myImage;

    public Sprite UI_Inventory_full;
    public Button myButton;
    public GameObject OtherDetails1;
    public GameObject OtherDetails2;
    public GameObject OtherDetails3;
    public GameObject OtherDetails4;
    public GameObject Slot3_name;

    public GameObject OtherDetails3_Title;
    public GameObject OtherDetails3_txt;
    public GameObject OtherDetails4_Title;
    public GameObject OtherDetails4_txt;

    public Button myButton4;
    public Image myImage4;
    public GameObject Image3;
    public GameObject Image4;

    public GameObject turn_to_Interact;
    /// <summary>
    /// Holds the last text given to Send_Localize_Inventory_Text; it is consumed by the UpdateText
    /// call that follows each lookup.
    /// </summary>
    public string myIncomingString;
    public bool HideWeapons;
    /// <summary>
    /// Optional object whose ShipSway is disabled while the item is shown and enabled again on
    /// close.
    /// </summary>
    public GameObject OptionalCameraWithSwayScript;

    /// <summary>
    /// Sends setFontPro with a player font only for language IDs 7, 8 and 9; any other ID leaves
    /// the widget's font as it is. It reads thePlayer, so the player must be found before this is
    /// called.
    /// </summary>
    public void ChangeFont_At_Runtime(
        GameObject Entrada)
    {
        if(thePlayer._OPTIONS_LANGUAGE_ID == 7)
        {//Russian

            Entrada.SendMessage("setFontPro", thePlayer.RussianFontB);
        }
        else if (thePlayer._OPTIONS_LANGUAGE_ID == 8)
        {//Chinese Font

            Entrada.SendMessage("setFontPro", thePlayer.ChineseFontB);
        }
        else if (thePlayer._OPTIONS_LANGUAGE_ID == 9)
        {//Japanese Font

            Entrada.SendMessage("setFontPro", thePlayer.JapaneseFont);
        }
    }


    /// <summary>
    /// The stored text stays until the next call replaces it.
    /// </summary>
    public void Send_Localize_Inventory_Text(string myText) {

        myIncomingString = myText;
    }

    /// <summary>
    /// Restores the picked-up state on load. It marks done and fills the first free slot of indices
    /// 0 and 1 with the same steps as OpenComputer, apart from showing _theObject. It then
    /// deactivates this object, so no close-input wait follows. If both slots are taken, only the
    /// lever message, the Inventory toggling and the deactivation take effect.
    /// </summary>
    public void fromSave()
    {
        done = true;

        if (Lever)
        {
            Lever.SendMessage("setTool");
        }

        // Inventory is on only while the slot widgets are being filled.
        Inventory.active = true;
        // Falls back to the player_manager on the active object named "Main Camera".
        if (thePlayer == null)
        {
            GameObject searchPlayer = GameObject.Find("Main Camera");
            thePlayer = searchPlayer.GetComponent<player_manager>();
        }

        // Slot 0 is preferred; slot 1 is used only when slot 0 already holds an item.
        if (thePlayer._InventoryID[0] == -1)
        {
            OtherDetails3.active = true;

            if (toolICN)
            {//tell the slot I have a medal

                toolICN.active = true;
            }

            myImage.sprite = UI_Inventory_full;

            // For 128 only the title, the text and Image3 are set. The other branch also writes
            // Slot3_name and leaves Image3 alone.
            if (pickup_ID == 128)
            {//Flare Medal

                // Lookup then UpdateText, in that order: SendMessage runs the receiver at once, so
                // myIncomingString is refreshed before it is sent.
                UI.SendMessage("GetIObjID_INVENTORY", 38);//Title
                ChangeFont_At_Runtime(OtherDetails3_Title);
                OtherDetails3_Title.SendMessage("UpdateText", myIncomingString);

                UI.SendMessage("GetIObjID_INVENTORY", 39);//Text

                ChangeFont_At_Runtime(OtherDetails3_txt);

                OtherDetails3_txt.SendMessage("UpdateText", myIncomingString);

                if(Image3)
                {
                    Image3.active = true;
                }
            }
            else
            {//Flare Vhs

                // Example: a pickup_ID of 5 lands here and requests entries 40, 41 and 42, each
                // followed by the UpdateText that uses it.
                UI.SendMessage("GetIObjID_INVENTORY", 40);//Title
                ChangeFont_At_Runtime(OtherDetails3_Title);
                OtherDetails3_Title.SendMessage("UpdateText", myIncomingString);


                UI.SendMessage("GetIObjID_INVENTORY", 41);//Text
                ChangeFont_At_Runtime(OtherDetails3_txt);
                OtherDetails3_txt.SendMessage("UpdateText", myIncomingString);

                UI.SendMessage("GetIObjID_INVENTORY", 42);//Title
                ChangeFont_At_Runtime(Slot3_name);
                Slot3_name.SendMessage("UpdateText", myIncomingString);
            }

            // The detail panels are hidden again after filling; the enabled slot button is what
            // reopens them.
            OtherDetails1.active = false;
            OtherDetails2.active = false;
            OtherDetails3.active = false;

            myButton.interactable = true;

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

            // With pickup_ID -1 the widgets are filled but slot 0 stays at -1, so a later pickup
            // can take the same slot.
            if (pickup_ID != -1) {
                thePlayer._InventoryID[0] = pickup_ID;
            }

            if (turn_to_Interact != null) {

                //already did secondary part of computer
                    turn_to_Interact.tag = "Computer";
            }
        }
        else if (thePlayer._InventoryID[1] == -1)
        {
            // The slot 1 path uses entries 38 and 39 whatever pickup_ID is, and it expects Image4
            // to be assigned.
            OtherDetails4.active = true;

            if (toolICN)
            {//tell the slot I have a medal

                toolICN.active = true;
            }

            myImage4.sprite = UI_Inventory_full;

                        UI.SendMessage("GetIObjID_INVENTORY", 38);//Title
                        ChangeFont_At_Runtime(OtherDetails4_Title);
                        OtherDetails4_Title.SendMessage(
                                "UpdateText",
                                myIncomingString);

                        UI.SendMessage("GetIObjID_INVENTORY", 39);//Text
                        ChangeFont_At_Runtime(OtherDetails4_txt);
                        OtherDetails4_txt.SendMessage(
                                "UpdateText",
                                myIncomingString);

                OtherDetails1.active = false;
            OtherDetails2.active = false;
            OtherDetails4.active = false;

            myButton4.interactable = true;

            Image4.active = true;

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

            // Recording the ID here marks slot 1 as taken, so OpenComputer sees both slots full
            // afterwards.
            if (pickup_ID != -1) {
                thePlayer._InventoryID[1] = pickup_ID;
            }

            if (turn_to_Interact != null) {
                turn_to_Interact.tag = "Computer";
            }
        }
		
		// Runs even when neither slot was free; deactivating the object stops Update.
		Inventory.active = false;

        gameObject.active = false;
    }

    /// <summary>
    /// Starts the pickup at most once. It returns without setting done when slots 0 and 1 are both
    /// full, so a later call checks again. Otherwise done is set first, so repeated calls do
    /// nothing. It reads thePlayer directly, so it relies on Update having found the player.
    /// </summary>
    void OpenComputer()
    {
        if (!done)
        {
            if (thePlayer._InventoryID[0] != -1 && thePlayer._InventoryID[1] != -1)
            {
                return;
            }

            done = true;

            // The sway is disabled before the view opens; Update re-enables the same component on
            // close.
            if (OptionalCameraWithSwayScript != null)
            {
                ShipSway shipSway = OptionalCameraWithSwayScript.GetComponent<ShipSway>();
                if (shipSway != null)
                {
                    shipSway.enabled = false;
                }
            }

            if (Lever)
            {
                Lever.SendMessage("setTool");
            }

            Inventory.active = true;

            if (HideWeapons) {
                oJogador.SendMessage("HideFpsWeapons");
            }

            // Same slot selection as fromSave; this path also shows _theObject.
            if (thePlayer._InventoryID[0] == -1)
            {
                OtherDetails3.active = true;

                if (toolICN)
                {//tell the slot I have a medal

                    toolICN.active = true;
                }

                myImage.sprite = UI_Inventory_full;

                if (pickup_ID == 128)
                {//Flare Medal

                    UI.SendMessage("GetIObjID_INVENTORY", 38);//Title
                    ChangeFont_At_Runtime(OtherDetails3_Title);
                    OtherDetails3_Title.SendMessage(
                            "UpdateText",
                            myIncomingString);

                    UI.SendMessage("GetIObjID_INVENTORY", 39);//Text
                    ChangeFont_At_Runtime(OtherDetails3_txt);
                    OtherDetails3_txt.SendMessage(
                            "UpdateText",
                            myIncomingString);

                    if (Image3)
                    {
                        Image3.active = true;
                    }
                }
                else
                {//Flare Vhs

                    UI.SendMessage("GetIObjID_INVENTORY", 40);//Title

                    ChangeFont_At_Runtime(OtherDetails3_Title);
                    OtherDetails3_Title.SendMessage(
                            "UpdateText",
                            myIncomingString);

                    UI.SendMessage("GetIObjID_INVENTORY", 41);//Text
                    ChangeFont_At_Runtime(OtherDetails3_txt);
                    OtherDetails3_txt.SendMessage(
                            "UpdateText",
                            myIncomingString);

                    UI.SendMessage("GetIObjID_INVENTORY", 42);//Title
                    ChangeFont_At_Runtime(Slot3_name);
                    Slot3_name.SendMessage(
                            "UpdateText",
                            myIncomingString);
                }

                OtherDetails1.active = false;
                OtherDetails2.active = false;
                OtherDetails3.active = false;

                myButton.interactable = true;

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
                // _theObject stays visible until Update hides it on close.
                _theObject.active = true;

                if (pickup_ID != -1) {
                    thePlayer._InventoryID[0] = pickup_ID;
                }

                if (turn_to_Interact != null) {

                    //already did secondary part of computer
                    turn_to_Interact.tag = "Computer";
                }
            }
            else if(thePlayer._InventoryID[1] == -1)
            {
                OtherDetails4.active = true;

                if(toolICN)
                {//tell the slot I have a medal

                    toolICN.active = true;
                }

                myImage4.sprite = UI_Inventory_full;

                        UI.SendMessage("GetIObjID_INVENTORY", 38);//Title
                        ChangeFont_At_Runtime(OtherDetails4_Title);
                        OtherDetails4_Title.SendMessage(
                                "UpdateText",
                                myIncomingString);

                        UI.SendMessage("GetIObjID_INVENTORY", 39);//Text
                        ChangeFont_At_Runtime(OtherDetails4_txt);
                        OtherDetails4_txt.SendMessage(
                                "UpdateText",
                                myIncomingString);


                OtherDetails1.active = false;
                OtherDetails2.active = false;
                OtherDetails4.active = false;

                myButton4.interactable = true;

                Image4.active = true;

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

                // With pickup_ID -1, slot 1 stays empty in _InventoryID even though its widgets
                // were filled.
                if (pickup_ID != -1) {
                    thePlayer._InventoryID[1] = pickup_ID;
                }

                if (turn_to_Interact != null) {
                    turn_to_Interact.tag = "Computer";
                }
            }





            // Released immediately after start; FMOD keeps the instance alive until playback
            // finishes.
            FMOD.Studio.EventInstance medalPicked = FMODUnity.RuntimeManager
                .CreateInstance("event:/Player/Obj_Picked");

            medalPicked.start();
            medalPicked.release();


            if (ID != -1) {

                UI.SendMessage("GetIObjPick_Tip", ID);//Pick Up Messages Tips =  IPick
            }


            // These locks are undone by UICursor, UnLockMovement and canMove when Update closes
            // the view.
            oJogador.SendMessage("No_UICursor");

            fpsPlayer.SendMessage("LockMovement");

            fpsPlayer.SendMessage("cantMove");
        }
    }

    void Update()
    {
        if (!rDone)
        {
            if (!done)
            {//not done yet

                // Searches every frame until a player is found; distance checks begin on the next
                // frame.
                if (thePlayer == null)
                {
                    GameObject searchPlayer = GameObject.Find("Main Camera");
                    thePlayer = searchPlayer.GetComponent<player_manager>();
                }
                else
                {
                    // Example: with the default of 2, a player 1.5 units away sees the icon, and
                    // one at 2.0 units does not.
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
                // The 0.2 s delay stops an interact key still held from opening from closing the
                // view, since Input.GetKey is true on every frame the key is down.
                tTimer += Time.deltaTime;

                if (tTimer >= 0.2f)
                {
                    bool goFire = false;

                    if (Input.GetKey(thePlayer.KYB_Interact))
                    {
                        goFire = true;
                    }
                    // Pad A and B count on release, the keyboard key while held; any one of them
                    // is enough.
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
                        // Turns back on the sway that OpenComputer disabled, if that object has
                        // one.
                        if (OptionalCameraWithSwayScript != null)
                        {
                            ShipSway shipSway = OptionalCameraWithSwayScript.GetComponent<ShipSway>();
                            if (shipSway != null)
                            {
                                shipSway.enabled = true;
                            }
                        }

                        _theObject.active = false;

                        if(ID != -1) {
                            oJogador.SendMessage("Reset_TipText");
                        }

                        // Keeps Update idle even if this object is reactivated later.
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
