/*
 * Lets the player pick up a world item by calling ItemPickUp. For ammo ids, the pickup is refused
 * with an error sound when the player is already at the limit. An accepted pickup sends the item's
 * id, attachment ids and flags to the player object, toggles linked objects, and may change the
 * objective. A plain item is then destroyed at once. An item with Object_to_Show_UPCLOSE opens a
 * close-up view that locks movement, and Update closes it and destroys the item after an interact
 * press. Other methods manage the HUD icon and the locker flag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class ItemsPick : MonoBehaviour
{
    /// <summary>
    /// -1 in these ids means none; only ids other than -1 are sent to the player.
    /// </summary>
    public int SaveID = -1;
    public int id = -1;

	public int attachement_id = -1;
    public int attachement_id1 = -1;

    public int attachement_id2 = -1;
    public int attachement_id3 = -1;

    public int attachement_id4 = -1;

    public bool GUN;
    public GameObject fpsPlayer;
    public GameObject myPlayer;
    public player_manager myPlayer_Manager;
    public float showDistance = 4;
    public GameObject theGIcon;
    public MonoBehaviour theIcon;
    public bool NoAmmo;
    public bool InsideLocker;

    private Collider theCollider;
    private bool pickedup_D;
    public bool SoundFX_WhenPickup;
    public float delay_Sfx = 0.4f;
    public string mySoundFX_String;
    public GameObject to_Activate;
    public GameObject to_Activate2;
    public GameObject to_Activate3;
    public GameObject to_Hide;

     public bool pickupClose3d;
    public GameObject Object_to_Show_UPCLOSE;
    public Renderer myPickedObject;
    public int OBJECT_ID = 700;
    public GameObject UI;

    bool ImUnder;

    public bool _ChangeObj;
    public GameObject ObjectiveController;
    public int waypoint_id;
    public int objective_id;

    public bool SierraMedallion;
    public int ID;
    public string textLine;

    bool letsGo = true;
    bool canGo_andPickup = true;
    public bool needPressing;
    private float requiredHoldTime = 0.3f;
    public float holdTime;

    public void set_toActivate(GameObject p1)
    {
        this.to_Activate = p1;
    }
    public void set_toActivate2(GameObject p1)
    {
        this.to_Activate2 = p1;
    }
    public void set_toActivate3(GameObject p1)
    {
        this.to_Activate3 = p1;
    }
    public void set_toHide(GameObject p1)
    {
        this.to_Hide = p1;
    }

    /// <summary>
    /// HideAllWayPoints, setWaypointID and showObjective are sent in that order to the objective
    /// controller.
    /// </summary>
    public void ChangeObjective()
    {
        this.ObjectiveController.SendMessage("HideAllWayPoints");
        this.ObjectiveController.SendMessage("setWaypointID", this.waypoint_id);
        this.ObjectiveController.SendMessage("showObjective", this.objective_id);
    }

    void Start()
    {
        // The player manager is looked up only when myPlayer wasn't assigned; an assigned myPlayer
        // needs myPlayer_Manager set as well.
        if (this.myPlayer == null)
        {
            this.myPlayer = GameObject.Find("Main Camera");
            this.myPlayer_Manager = this.myPlayer.GetComponent<player_manager>();
        }
        // Items with id 2 or -2 lose their tag for 1.2 s and then become "ItemPickup".
        if (this.id == 2 || this.id == -2)
        {
            base.gameObject.tag = "Untagged";
            base.StartCoroutine(this.change_pickup());
        }

        holdTime = 0f;
        requiredHoldTime = 0.09f;
    }

    private IEnumerator change_pickup()
    {
        yield return new WaitForSeconds(1.2f);
        base.gameObject.tag = "ItemPickup";
        yield break;
    }

    void setNoAmmo()
    {
        this.NoAmmo = true;
    }

    public void EvaluatePressing(bool thePressing)
    {
        needPressing = thePressing;
    }

    void PlayFull()
    {

        // Each call makes a new error sound instance and releases it, so FMOD frees it once it has
        // played.
        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_error");
        instance.start();
        instance.release();
    }

    /// <summary>
    /// Every branch below sets canGo_andPickup before it is read, so a refusal from an earlier call
    /// doesn't carry over.
    /// </summary>
    void ItemPickUp()
    {
        letsGo = true;


        // pickedup_D makes the pickup happen once; items inside a locker are refused until
        // Visible_to_the_World clears InsideLocker.
        if (letsGo && !this.pickedup_D && !this.InsideLocker)
        {
            if (this.myPlayer)
            {
                if (this.id == -4)
                {
                    // Capacity test: with 29 rounds and a max of 30, 29 + 1 ≤ 30 passes; with 30
                    // rounds, 31 > 30 fails. On failure the error sound plays and the item stays
                    // in the world.
                    if (myPlayer_Manager.MachineGun_Total_Ammo_762 + 1 <= myPlayer_Manager.MachineGun_Total_Ammo_MAX_762)
                    {
                        canGo_andPickup = true;
                    }
                    else
                    {
                        canGo_andPickup = false;
                        PlayFull();
                    }
                }
                else if (this.id == 3)
                {
                    if (myPlayer_Manager.MachineGun_Total_Ammo + 1 <= myPlayer_Manager.MAX_MachineGun_Total_Ammo)
                    {
                        canGo_andPickup = true;
                    }
                    else
                    {
                        canGo_andPickup = false;
                        PlayFull();
                    }
                }
                else if (this.id == 4)
                {
                    if (myPlayer_Manager.Pistol_Total_Ammo + 1 <= myPlayer_Manager.MAX_Pistol_total_clip)
                    {
                        canGo_andPickup = true;
                    }
                    else
                    {
                        canGo_andPickup = false;
                        PlayFull();
                    }
                }
                else if (this.id == 5)
                {
                    if (myPlayer_Manager.Shotgun_Total_Ammo + 1 <= myPlayer_Manager.MAX_ShotgunTotal)
                    {
                        canGo_andPickup = true;
                    }
                    else
                    {
                        canGo_andPickup = false;
                        PlayFull();
                    }
                }
                else if (this.id == 6)
                {
                    // Ids 4 and 6 both check the pistol ammo pool.
                    if (myPlayer_Manager.Pistol_Total_Ammo + 1 <= myPlayer_Manager.MAX_Pistol_total_clip)
                    {
                        canGo_andPickup = true;
                    }
                    else
                    {
                        canGo_andPickup = false;
                        PlayFull();
                    }
                }
                else if (this.id == 9)
                {
                    if (myPlayer_Manager.smg9_total_clip + 1 <= myPlayer_Manager.MAX_smg9_total_clip)
                    {
                        canGo_andPickup = true;
                    }
                    else
                    {
                        canGo_andPickup = false;
                        PlayFull();
                    }
                }else if (this.id == 607)
                {
                    // Id 607 is refused while the manager's Battery object is active.
                    if(myPlayer_Manager.Battery.active)
                    {
                        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_error");
                        instance.start();
                        instance.release();
                        canGo_andPickup = false;
                    }
                    else
                    {
                        canGo_andPickup = true;
                    }
                }
                else
                {
                    // Any id not listed above is always accepted.
                    canGo_andPickup = true;
                }

                if (canGo_andPickup)
                {
                // Marked as taken before any message, so later calls stop at the check above.
                this.pickedup_D = true;
                if (this.attachement_id != -1)
                {
                    this.myPlayer.SendMessage("Pick_attachment_ID", this.attachement_id);
                }

                if (this.attachement_id1 != -1)
                {
                    this.myPlayer.SendMessage("Pick_attachment_ID1", this.attachement_id1);
                }

                if (this.attachement_id2 != -1)
                {
                    this.myPlayer.SendMessage("Pick_attachment_ID2", this.attachement_id2);
                }

                if (this.attachement_id3 != -1)
                {
                    this.myPlayer.SendMessage("Pick_attachment_ID3", this.attachement_id3);
                }

                if (this.attachement_id4 != -1)
                {
                    this.myPlayer.SendMessage("Pick_attachment_ID4", this.attachement_id4);
                }

                // Passes this item's transform so the player side can place the weapon at it.
                this.myPlayer.SendMessage("setWeaponPosition", base.gameObject.transform);
                if (this.to_Activate)
                {
                    this.to_Activate.active = true;
                }


                if (this.to_Activate2)
                {
                    this.to_Activate2.active = true;
                }


                if (this.to_Activate3)
                {
                    this.to_Activate3.active = true;
                }

                if (this.to_Hide)
                {
                    this.to_Hide.active = false;
                }
                // Exactly one of NoAmmoPickup or YesAmmoPickup is sent for every accepted item.
                if (this.NoAmmo)
                {
                    this.myPlayer.SendMessage("NoAmmoPickup");
                }
                else
                {
                    this.myPlayer.SendMessage("YesAmmoPickup");
                }
                if (this.id == -32)
                {
                    this.myPlayer.SendMessage("SoundPickup");
                }
                if (this.id == -33)
                {
                    this.myPlayer.SendMessage("SoundPickup");
                }
                // PickID goes after the attachment and ammo messages.
                this.myPlayer.SendMessage("PickID", this.id);
                if (this.SoundFX_WhenPickup)
                {
                    base.StartCoroutine(this._Sfx_soundP());
                }
                // Close-up path: the item stays alive until Update closes the view.
                if (this.Object_to_Show_UPCLOSE)
                {
                    this.pickupClose3d = true;
                    Debug.Log("aqui");
                    this.Object_to_Show_UPCLOSE.active = true;
                    if (this.myPickedObject)
                    {
                        this.myPickedObject.enabled = false;
                    }

                    this.theGIcon.active = false;

					// Weapons are hidden only when not underwater; ImUnder records the other case
					// so Update can skip restoring them.
					if (!this.myPlayer_Manager.Underwater)
					{
						this.myPlayer.SendMessage("HideFpsWeapons");
					} else
					{
                        ImUnder = true;
                    }

                    this.myPlayer.SendMessage("No_UICursor");
                    this.fpsPlayer.SendMessage("LockMovement");
                    this.fpsPlayer.SendMessage("cantMove");

                    // OBJECT_ID selects the help text for the shown object; the default is 700.
                    UI.SendMessage("GetIObjID_HELP_TEXT", OBJECT_ID);

                    if (this._ChangeObj)
                    {
                        this.ChangeObjective();
                    }
                }
                else
                {


                    if (this._ChangeObj)
                    {
                        this.ChangeObjective();
                    }
                    // Plain pickup: the objective changes first, then the item is removed.
                    Object.Destroy(base.gameObject);
                }
                }
            }
        }
    }

    /// <summary>
    /// Waits delay_Sfx seconds; an empty mySoundFX_String plays nothing.
    /// </summary>
    IEnumerator _Sfx_soundP()
    {
        yield return new WaitForSeconds(this.delay_Sfx);
        if (this.mySoundFX_String != "")
        {

            FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance(
                        this.mySoundFX_String);
            instance.start();
            instance.release();
        }
    }

    public void setID(int idd)
    {
        this.id = idd;
    }

    public void setSaveID(int idd)
    {
        SaveID = idd;
    }

    /// <summary>
    /// Locker items never show an icon. If theGIcon is assigned, the icon turns white only while
    /// theGIcon is active; if it isn't, the icon always turns white.
    /// </summary>
    public void Set_Visible()
    {
        if (!this.InsideLocker)
        {
            this.theIcon.enabled = true;
            if (this.theGIcon)
            {
                if (this.theGIcon.active)
                {
                    this.theIcon.SendMessage("setWhite");
                }
            }
            else
            {
                this.theIcon.SendMessage("setWhite");
            }
        }
    }

    /// <summary>
    /// Shows the icon in gray, again only for items outside a locker.
    /// </summary>
    public void Set_VisibleG()
    {
        if (!this.InsideLocker)
        {
            this.theIcon.enabled = true;
            this.theIcon.SendMessage("setGray");
        }
    }

    public void Set_inVisible()
    {
        this.theIcon.enabled = false;
    }

    public void Visible_to_the_World()
    {
        this.InsideLocker = false;
    }
    float tTimer;
    bool goFire;
    void Update()
    {
        // Only runs while a close-up view is open. tTimer is never reset, since closing the view
        // destroys the item.
        if(pickupClose3d)
        {
            tTimer += Time.deltaTime;

            // Input is ignored for the first 0.2 s of the view.
            if(tTimer >= 0.2f)
            {
                goFire = false;
                // Either a held interact key or a released B button closes the view.
                if(Input.GetKey(myPlayer_Manager.KYB_Interact))
                {
                    goFire = true;
                }

                if(InputController.m_InputController.BTN_B.ButtonUP)
                {
                    goFire = true;
                }

                if(goFire)
                {
                    // The medallion line and text play once, before the view closes.
                    if (SierraMedallion)
                    {
                        SierraMedallion = false;
                        this.UI.SendMessage("GetIObjID_Player", ID);
                        myPlayer.SendMessage("PlayVoice_Fmod", textLine);
                    }

                    this.Object_to_Show_UPCLOSE.active = false;
                    this.myPlayer.SendMessage("Reset_TipText");
                    this.myPlayer.SendMessage("UICursor");
                    this.fpsPlayer.SendMessage("UnLockMovement");

                    // Weapon restore messages are sent only when the weapons were hidden at
                    // pickup.
                    if (!ImUnder)
                    {
                        this.myPlayer.SendMessage("setUnderWaterTrue");
                        myPlayer.SendMessage("Weapons_OutWater");
                    }

                    this.fpsPlayer.SendMessage("canMove");

                    Object.Destroy(base.gameObject);
                }
            }
        }
    }
}
