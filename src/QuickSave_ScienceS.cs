/*
 * Saves and restores checkpoint state through ES3 files. Player data is packed into mySave at
 * fixed indices, and scene objects go into their own arrays as ID-keyed records that are matched
 * back to live objects on load. QuickSaveN writes only when currentSaveID exceeds the stored
 * checkpoint and copies the file to a Sci_N slot, while QuickSave_AfterLoad rewrites the working
 * save with no such check. Both loaders read an array, call LoadData, teleport the player with its
 * CharacterController off, switch that checkpoint's scene objects, call LoadInventory and fade in.
 * LoadData and both save methods share the mySave layout, so index changes must touch all three.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement; // to load unity scenes at runtime
using UnityEngine.UI; // this library is needed to have access to UI canvas

using FMODUnity;

using Koenigz.PerfectCulling;

/// <summary>
/// Each scene reference a checkpoint branch touches must be assigned in the inspector before that
/// branch runs, because the branches call methods on them directly; PlayerDetails is read and
/// written by every player save and load.
/// </summary>
public class QuickSave_ScienceS : MonoBehaviour
{
    /// <summary>
    /// Player save record. Index 0 is the level, 1 the floor, 2 the checkpoint ID, 3 to 28 weapon
    /// and first-pickup flags as 1 or 0, 29 to 44 ammo, grenades, health, active gun and medic
    /// count, 50 and 51 part counts, 60 to 64 the save time, 70 sanity, 71 difficulty, 90 to 98
    /// stats. A loaded file replaces the whole array, so its length after a load comes from the
    /// file.
    /// </summary>
    public int[] mySave = new int[100];
    /// <summary>
    /// Light records of three ints: ID, damaged flag (1 or 0) and hit count. 600 entries hold 200
    /// lights, and LoadLights checks record starts below 590.
    /// </summary>
    public int[] mySaveLights = new int[600];
    /// <summary>
    /// Barrel pairs of ID and exploded flag. 300 entries fit 150 barrels; LoadBarrelsExplode checks
    /// pair starts below 290.
    /// </summary>
    public int[] mySaveBarrelExplode = new int[300];
    /// <summary>
    /// Cabinet pairs of ID and flag, where 1 means the cabinet's tag was Untagged at save time and
    /// makes LoadLockers call setOpen. 200 entries fit 100 cabinets.
    /// </summary>
    public int[] mySaveCabinets = new int[200];
    /// <summary>
    /// Monitor pairs of ID and destroyed flag. 1000 entries fit 500 monitors; LoadMonitors checks
    /// starts below 990.
    /// </summary>
    public int[] mySaveMonitors = new int[1000];
    /// <summary>
    /// Pipe records of 13 floats: the pipe ID, then position and Euler angles of smoke 1, then the
    /// same six values for smoke 2. 5000 entries fit 384 whole records (384 × 13 = 4992).
    /// </summary>
    public float[] mySavePipes = new float[5000];
    /// <summary>
    /// IDs of cement pieces whose Renderer is gone, padded with -1 by SaveCE_Break so unused slots
    /// hold no real ID.
    /// </summary>
    public int[] myCementBreak = new int[300];

    public int[] myTentacles = new int[100];

    /// <summary>
    /// IDs of Glass-tagged objects whose Renderer is gone, padded with -1 by SaveGlass.
    /// </summary>
    public int[] myGlass = new int[600];
    /// <summary>
    /// IDs of Wood-tagged objects whose Renderer is gone, padded with -1 by SaveWood.
    /// </summary>
    public int[] myWood = new int[600];

    /// <summary>
    /// Table triples: ID, joint 1 state, joint 2 state, where 0 means the joint was null at save
    /// time and 1 that it still existed. 300 entries fit 100 tables.
    /// </summary>
    public int[] myWoodBreak = new int[300];

    public float[] myAI = new float[200]; // position of ai robot with float array

    public int[] myGameLogic = new int[20];

    /// <summary>
    /// Pickup records of 8 floats: type id, save id, world position x y z, Euler x y z. 400 entries
    /// hold 50 pickups, and SavePickups pads the unused tail with -100.
    /// </summary>
    public float[] myPickups = new float[400];

    /// <summary>
    /// Switched on by each save and switched off again one second later by _HideSaveIcon.
    /// </summary>
    public GameObject SavingIcon;

    /// <summary>
    /// Fade overlay driven only through messages: BlendOut from FadeOutBlack and FadingOut, with
    /// setTimerf sent just before it in FadingOut.
    /// </summary>
    public GameObject theBlack;


    /// <summary>
    /// Parent for each pickup LoadPickups instantiates, so rebuilt pickups all sit under this one
    /// object in the hierarchy.
    /// </summary>
    public GameObject PickupFolder;


    /// <summary>
    /// Root for slot copies. QuickSaveN writes Path_to_Save + "Sci_N/save.txt", while
    /// QuickLoad_ID_from_SaveSlot reads literal "MySaves/ScienceShip/Sci_N/save.txt" paths, so
    /// saving and slot loading use the same folder only while this keeps its default value.
    /// </summary>
    public string Path_to_Save = "MySaves/ScienceShip/";

    /// <summary>
    /// Receives the local position and rotation offsets of the ship checkpoints and messages such
    /// as IcanFlare, SetUnderwaterFalse and DisableDistanceFog; the world placement goes to
    /// fpsPlayer instead.
    /// </summary>
    public GameObject myPlayer;
    /// <summary>
    /// Must carry the CharacterController that the loaders switch off during a teleport; its
    /// transform takes each checkpoint's world position and Euler angles, and it receives the
    /// follow and step-interval messages.
    /// </summary>
    public GameObject fpsPlayer;

    /// <summary>
    /// Checkpoint number that QuickSaveN compares with the stored mySave[2] and uses to pick the
    /// Sci_N slot. LoadData overwrites it from the loaded array, so after a load it equals the
    /// checkpoint just loaded.
    /// </summary>
    public int currentSaveID = 0;

    /// <summary>
    /// Passed as the id of each per-object save and load method; those methods pick a file only for
    /// 3, 4 or 5. LoadData also overwrites it from mySave[1].
    /// </summary>
    public int currentFloor = 0;
    public int currentLevel = 0;

    // pickup prefabs rebuilt when loading
    public GameObject _MetalScrap1;
    public GameObject _MetalScrap2;
    public GameObject _MetalScrap3;
    public GameObject _Battery;
    public GameObject _Drugs;
    public GameObject _Glock;
    public GameObject _Shotgun;
    public GameObject _Scar;
    public GameObject _PistolAmmo_Box;
    public GameObject _ShotgunAmmoBox;
    public GameObject _Machinegun_Clip;
    public GameObject _Grenades;
    public GameObject _10mmClip;

    /// <summary>
    /// Player state holder; each flag, counter, weapon object, icon and animation that LoadData,
    /// LoadInventory and the save methods touch lives on it.
    /// </summary>
    public player_manager PlayerDetails;

    // level objects switched when loading a checkpoint
    public GameObject Autosave01;
    /// <summary>
    /// Switched off by loads of later checkpoints, e.g. loading checkpoint 2 turns off Autosave01,
    /// Autosave1 and Autosave2, while checkpoints 4 to 6 turn off Autosave4.
    /// </summary>
    public GameObject Autosave1;
    public GameObject Autosave2;
    public GameObject Autosave3;
    public GameObject Autosave4;
    public GameObject Autosave5;
    public GameObject Autosave6;

    /// <summary>
    /// All eight are switched off by loads of checkpoints 1, 2 and 3 and are not switched back on
    /// by any branch.
    /// </summary>
    public GameObject lightBoundingBox1;
    public GameObject lightBoundingBox2;
    public GameObject lightBoundingBox3;
    public GameObject lightBoundingBox4;
    public GameObject lightBoundingBox5;
    public GameObject lightBoundingBox6;
    public GameObject lightBoundingBox7;
    public GameObject lightBoundingBox8;

    public GameObject onEarthquake;

    /// <summary>
    /// Dialog objects switched off by loads that come after them; checkpoint 2 turns off the first
    /// four, and checkpoint 3 turns off six and turns seventhDialog on.
    /// </summary>
    public GameObject firstDialog;
    public GameObject secondDialog;
    public GameObject thirdDialog;
    public GameObject fourthDialog;
    public GameObject fifthDialog;
    public GameObject sixthDialog;
    public GameObject seventhDialog;

    public GameObject mysteryCrack;

    public GameObject LlightPole1_BoundingBox;
    public GameObject LlightPole3Mesh;
    public GameObject LlightPole3_BoundingBox;
    public GameObject LlightPole4Mesh;
    public GameObject LlightPole4_BoundingBox;
    public GameObject LlightPole5Mesh;
    public GameObject LlightPole5_BoundingBox;

    public GameObject whaleOn;
    public GameObject sharkOn;
    public GameObject whalePlay1;
    public GameObject whalePlay2;

    public GameObject DiverGoUp;

    /// <summary>
    /// Switched by checkpoints 4 to 6: SHIP and Capsule_Ship go on, while UnderWater,
    /// Capsule_under, playerSpotlight, playerBubbles and theHelmet go off.
    /// </summary>
    public GameObject SHIP;
    public GameObject UnderWater;
    public GameObject Capsule_under;
    public GameObject Capsule_Ship;
    public GameObject playerSpotlight;
    public GameObject playerBubbles;
    public GameObject theHelmet;

    /// <summary>
    /// Ambient emitters: checkpoints 4 to 6 stop SoundUnder, checkpoint 4 plays SoundWind, and
    /// checkpoints 5 and 6 stop SoundWind and play SoundWindInside.
    /// </summary>
    public StudioEventEmitter SoundUnder;
    public StudioEventEmitter SoundWind;
    public StudioEventEmitter SoundWindInside;
    public StudioEventEmitter SoundSea;

    /// <summary>
    /// Removed with Destroy as components, not as GameObjects, by Delete_UnderW_Sounds and by
    /// several ship checkpoint branches; once destroyed, these references compare equal to null in
    /// Unity.
    /// </summary>
    public StudioEventEmitter _ShipWreck1;
    public StudioEventEmitter _ShipWreck2;
    public StudioEventEmitter _SubmarineIdle;

    public GameObject Deck1;
    public GameObject Inside1;
    public GameObject Stairs_1;
    public GameObject Stairs_2;
    public GameObject Corridor;
    public GameObject Front_Lights;
    public GameObject Back_Lights;
    public GameObject Chris_OnTrigger;
    public GameObject ZibraFire;

    public GameObject Deck0;
    public GameObject INSIDE0;
    public GameObject SmallRoom_Stairs;
    public GameObject Deadbody_Trigger;
    public GameObject FireLight;
    public GameObject FireBlock;
    public GameObject pipe3Animation;

    public GameObject chaveFerramentas;
    public GameObject onTriggerTalk_whatHappenedHere;

    /// <summary>
    /// Inventory UI parts that checkpoints 5 and 6 switch on around their messages; an object has
    /// to be active while it receives SendMessage, so each is switched on first and off again
    /// afterwards.
    /// </summary>
    public GameObject Inventory;
    public GameObject toolICN;
    public Image myImage;
    public Sprite UI_Inventory_full;
    public Sprite UI_Inventory_empty;
    public Button myButton;
    public GameObject OtherDetails1;
    public GameObject OtherDetails2;
    public GameObject OtherDetails3;
    public GameObject OtherDetails3_Name;
    public GameObject OtherDetails3_Title;
    public GameObject OtherDetails3_txt;

    /// <summary>
    /// Receives set_KeyTrue in checkpoints 5 and 6, and Open_fromSave as well in checkpoint 6.
    /// </summary>
    public GameObject theDoor;

    public GameObject Deck3;
    public GameObject ControlRoom;
    public GameObject Boatv5_FrontMeshes;
    public GameObject onTriggerRadio;
    public GameObject onTriggerTalk2;

    public GameObject BerettaPickUp;
    public GameObject puzzleBoxFake;
    public GameObject puzzleBoxReal;
    public GameObject puzzleDoor;
    public GameObject puzzleDisplay;

    public GameObject highPitchSound1;
    public GameObject highPitchSound2;

    public GameObject Window_FlareTip;

    public GameObject UI;

    /// <summary>
    /// Text handed in through Send_Localize_Inventory_Text_toSave and forwarded to the inventory
    /// labels during checkpoint 5.
    /// </summary>
    public string myIncomingString;

    /// <summary>
    /// Receives HideAllWayPoints, setWaypointID and showObjective, sent in that order by each load
    /// that sets an objective.
    /// </summary>
    public GameObject _theObjectiveController;

    /// <summary>
    /// Wind controller: checkpoints 1 to 3 call FadeDownAll, checkpoint 4 calls FadeUp, and
    /// checkpoints 5 and 6 call FadeDown.
    /// </summary>
    public WindController myWind;

    private bool preloaded_5done;


    /// <summary>
    /// Stores text that another object sends back. Checkpoint 5 reads myIncomingString right after
    /// asking the UI for an inventory entry, so the value must arrive during that call.
    /// </summary>
    public void Send_Localize_Inventory_Text_toSave(string myText)
    {
        myIncomingString = myText;

    }







    /// <summary>
    /// Sets the checkpoint number that QuickSaveN compares against the stored mySave[2]; it has to
    /// be raised before QuickSaveN for the new save to be written.
    /// </summary>
    public void SetSaveID(int id)
    {
        currentSaveID = id;
    }
    /// <summary>
    /// Sets the floor id passed to the per-object saves and loads; those pick a file only for 3, 4
    /// or 5.
    /// </summary>
    public void SetSaveFloor(int id)
    {
        currentFloor = id;
    }
    /// <summary>
    /// Stored in mySave[0] by the next save and restored from it by LoadData.
    /// </summary>
    public void SetSaveLevel(int id)
    {
        currentLevel = id;
    }

    /// <summary>
    /// Reloads the scene by name; the scene must be listed in the build settings, and its objects
    /// are recreated from the scene asset with their serialized field values.
    /// </summary>
    public void QuickLoad()
    {
        SceneManager.LoadScene("Science_Remake2");
    }

    /// <summary>
    /// Stopped by each checkpoint branch of both loaders.
    /// </summary>
    public FMODUnity.StudioEventEmitter _MusicIntro;

    /// <summary>
    /// Copies mySave into PlayerDetails. A flag comes back true only for a stored 1, so 0 or any
    /// other value yields false. Indices 0 to 2 also reset currentLevel, currentFloor and
    /// currentSaveID, which later saves and LoadLevelData read. It must run after mySave holds the
    /// loaded array and before LoadInventory, which reads ActiveGun and the weapon flags set here.
    /// </summary>
    private void LoadData()
    {

        currentLevel = mySave[0];
        currentFloor = mySave[1];
        currentSaveID = mySave[2];

        // Example: mySave[3] = 1 sets SmallSMG true and 0 sets it false; the same 1-means-true
        // rule runs through index 28, in the order both save methods write the flags.
        if (mySave[3] == 1)
        {
            PlayerDetails.SmallSMG = true;
        }
        else
        {
            PlayerDetails.SmallSMG = false;
        }

        if (mySave[4] == 1)
        {
            PlayerDetails.PistolGunP = true;
        }
        else
        {
            PlayerDetails.PistolGunP = false;
        }
        if (mySave[5] == 1)
        {
            PlayerDetails.Glock_Active = true;
        }
        else
        {
            PlayerDetails.Glock_Active = false;
        }
        if (mySave[6] == 1)
        {
            PlayerDetails.Beretta_Active = true;
        }
        else
        {
            PlayerDetails.Beretta_Active = false;
        }
        if (mySave[7] == 1)
        {
            PlayerDetails.Magnum_Active = true;
        }
        else
        {
            PlayerDetails.Magnum_Active = false;
        }
        if (mySave[8] == 1)
        {
            PlayerDetails.MachineGunP = true;
        }
        else
        {
            PlayerDetails.MachineGunP = false;
        }
        if (mySave[9] == 1)
        {
            PlayerDetails.ShotGunP = true;
        }
        else
        {
            PlayerDetails.ShotGunP = false;
        }
        if (mySave[10] == 1)
        {
            PlayerDetails.DoubleS_Active = true;
        }
        else
        {
            PlayerDetails.DoubleS_Active = false;
        }
        if (mySave[11] == 1)
        {
            PlayerDetails.SingleS_Active = true;
        }
        else
        {
            PlayerDetails.SingleS_Active = false;
        }
        if (mySave[12] == 1)
        {
            PlayerDetails.Scar_Active = true;
        }
        else
        {
            PlayerDetails.Scar_Active = false;
        }
        if (mySave[13] == 1)
        {
            PlayerDetails.HK416_Active = true;
        }
        else
        {
            PlayerDetails.HK416_Active = false;
        }
        if (mySave[14] == 1)
        {
            PlayerDetails.AK15_Active = true;
        }
        else
        {
            PlayerDetails.AK15_Active = false;
        }
        if (mySave[15] == 1)
        {
            PlayerDetails.MP9_Active = true;
        }
        else
        {
            PlayerDetails.MP9_Active = false;
        }
        if (mySave[16] == 1)
        {
            PlayerDetails.MP5_Active = true;
        }
        else
        {
            PlayerDetails.MP5_Active = false;
        }
        if (mySave[17] == 1)
        {
            PlayerDetails.Uzi_Active = true;
        }
        else
        {
            PlayerDetails.Uzi_Active = false;
        }
        if (mySave[18] == 1)
        {
            PlayerDetails.First_Time_Glock = true;
        }
        else
        {
            PlayerDetails.First_Time_Glock = false;
        }
        if (mySave[19] == 1)
        {
            PlayerDetails.First_Time_Beretta = true;
        }
        else
        {
            PlayerDetails.First_Time_Beretta = false;
        }
        if (mySave[20] == 1)
        {
            PlayerDetails.First_Time_Magnum = true;
        }
        else
        {
            PlayerDetails.First_Time_Magnum = false;
        }
        if (mySave[21] == 1)
        {
            PlayerDetails.First_Time_DoubleShotgun = true;
        }
        else
        {
            PlayerDetails.First_Time_DoubleShotgun = false;
        }
        if (mySave[22] == 1)
        {
            PlayerDetails.First_Time_Shotgun = true;
        }
        else
        {
            PlayerDetails.First_Time_Shotgun = false;
        }
        if (mySave[23] == 1)
        {
            PlayerDetails.First_Time_HK416 = true;
        }
        else
        {
            PlayerDetails.First_Time_HK416 = false;
        }
        if (mySave[24] == 1)
        {
            PlayerDetails.First_Time_AK15 = true;
        }
        else
        {
            PlayerDetails.First_Time_AK15 = false;
        }
        if (mySave[25] == 1)
        {
            PlayerDetails.First_Time_Scar = true;
        }
        else
        {
            PlayerDetails.First_Time_Scar = false;
        }
        if (mySave[26] == 1)
        {
            PlayerDetails.First_Time_MP9 = true;
        }
        else
        {
            PlayerDetails.First_Time_MP9 = false;
        }
        if (mySave[27] == 1)
        {
            PlayerDetails.First_Time_MP15 = true;
        }
        else
        {
            PlayerDetails.First_Time_MP15 = false;
        }
        if (mySave[28] == 1)
        {
            PlayerDetails.First_Time_Uzi = true;
        }
        else
        {
            PlayerDetails.First_Time_Uzi = false;
        }

        // Ammo is read in the index order both save methods write it: 29 and 30 are the 762 pair,
        // 31 and 32 the other machine-gun pair, then pistol, shotgun, smg9 and magnum counts.
        PlayerDetails.MachineGun_Total_Ammo_762 = mySave[29];
        PlayerDetails.MachineGun_Current_Clip_762 = mySave[30];
        PlayerDetails.MachineGun_Total_Ammo = mySave[31];
        PlayerDetails.MachineGun_Current_Clip = mySave[32];
        PlayerDetails.Pistol_Total_Ammo = mySave[33];
        PlayerDetails.Pistol_Current_Clip = mySave[34];
        PlayerDetails.Shotgun_Total_Ammo = mySave[35];
        PlayerDetails.Shotgun_Current_Clip = mySave[36];
        PlayerDetails.smg9_current_clip = mySave[37];
        PlayerDetails.smg9_total_clip = mySave[38];
        PlayerDetails.magnum_current_clip = mySave[39];
        PlayerDetails.magnum_total_clip = mySave[40];
        PlayerDetails.numGrenades = mySave[41];
        // Health was stored through an (int) cast, so any fractional part it had before saving
        // does not come back.
        PlayerDetails.myHealth = mySave[42];
        // LoadInventory branches on this value: 0 pistols, 1 shotguns, 2 rifles, 4 small SMGs.
        PlayerDetails.ActiveGun = mySave[43];

        // Index 44 ends the contiguous player block; nothing is read from 45 to 49 before the part
        // counts at 50 and 51.
        PlayerDetails.Medic_amt = mySave[44];

        // Indices 50 and 51 are written by both save methods.
        PlayerDetails._WeaponParts = mySave[50];
        PlayerDetails._PaintParts = mySave[51];



        // To don't lose the sanity bar
        PlayerDetails.mySanity = mySave[70];

        

        // the stats so the array doens't dismiss
        PlayerDetails._A_killedSoldiers = mySave[90];
        PlayerDetails._A_killedZombies = mySave[91];
        PlayerDetails._A_killedMonsters = mySave[92];
        PlayerDetails._A_audioLogs_read = mySave[93];
        PlayerDetails._A_weaponUpgrade = mySave[94];
        PlayerDetails._A_weapontPaint = mySave[95];
        PlayerDetails._A_Grenades = mySave[96];
        PlayerDetails._A_CrowbarKills = mySave[97];
        PlayerDetails._A_Safes = mySave[98];


        // Cleared on every load regardless of the saved data, since no mySave index holds it.
        PlayerDetails.CrowbarP = false;

    }

    /// <summary>
    /// Re-equips the weapon named by ActiveGun after LoadData. Within each group the first true
    /// flag wins: double over single shotgun, Glock over Beretta over Magnum, Scar over HK416 over
    /// AK15, Uzi over MP5 over MP9. The chosen weapon gets its object and icon switched on, its
    /// timer set, pickingWtime reset to 0, the clip and reserve counts sent as strings to the ammo
    /// labels, and an idle animation started. Any other ActiveGun, or a group with no flag set,
    /// shows nothing.
    /// </summary>
    private void LoadInventory()
    {
        // Reused for each label update; each SendMessage call receives the string it holds at the
        // moment of the call.
        string theText = "";
        // // SHOW THE CORRECT CURRENT WEAPON SELECTED BY THE PLAYER
        if (PlayerDetails.ActiveGun == 1)
        {
            // Checked before SingleS_Active, so with both flags set the double-barrel shotgun is
            // the one shown.
            if (PlayerDetails.DoubleS_Active)
            {


                // Each weapon group sets its timer to a fixed negative start value: -1.4 for
                // shotguns, -1 for pistols and small SMGs, -1.8 for rifles.
                PlayerDetails.ShotGunTimer = -1.4f;



                PlayerDetails.ActiveGun = 1;
                // The ammo label is switched on before it is messaged, because SendMessage does
                // not reach inactive objects.
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0;

                // The clip count goes to myAmmo and the reserve to myTotalAmmo; both shotgun types
                // share the Shotgun counters.
                theText = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", theText);

                theText = PlayerDetails.Shotgun_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theText);



                PlayerDetails._DoubleBarrelShotgun.active = true;

                PlayerDetails.double_shotgun_icon.active = true;

                // The double-barrel starts on Shot_Idle through its own Animation, while the
                // single shotgun below plays ShotEmpty through Shotgun_Shoot.
                PlayerDetails._DoubleBarrelShotgun_Animation.Play("Shot_Idle");
            }
            else if (PlayerDetails.SingleS_Active)
            {

                PlayerDetails.ShotGunTimer = -1.4f;



                PlayerDetails.ActiveGun = 1;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0;

                theText = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", theText);

                theText = PlayerDetails.Shotgun_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theText);



                // Activated before the equip messages below, since an inactive object would not
                // receive them.
                PlayerDetails._Shotgun.active = true;

                PlayerDetails.shotgun_icon.active = true;

                // These four messages reapply the shotgun's add-ons; the rifle branch further down
                // sends the same four in the same order.
                PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon2");
                PlayerDetails._Shotgun.SendMessage("Equip_Aim");
                PlayerDetails._Shotgun.SendMessage("Equip_ExtraBullets");


                PlayerDetails.Shotgun_Shoot.Play("ShotEmpty");
            }
        }
        else if (PlayerDetails.ActiveGun == 0)
        {
            // Glock is checked first, so it wins over Beretta and Magnum when several pistol flags
            // are set.
            if (PlayerDetails.Glock_Active)
            {


                PlayerDetails.PistolGunTimer = -1;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0;


                theText = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", theText);

                theText = PlayerDetails.Pistol_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theText);



                PlayerDetails._Pistol.active = true;

                PlayerDetails.pistol_icon.active = true;
                PlayerDetails.Pistolgun_Shoot.Play("ShotEmpty");
            }
            else if (PlayerDetails.Beretta_Active)
            {

                PlayerDetails.PistolGunTimer = -1;



                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0;


                // Glock and Beretta share the Pistol counters, while the Magnum below uses its own
                // magnum_current_clip and magnum_total_clip.
                theText = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", theText);

                theText = PlayerDetails.Pistol_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theText);



                PlayerDetails._Beretta.active = true;

                PlayerDetails.pistol_Beretta.active = true;

                // CrossFade blends into Idle over 0.3 seconds instead of cutting to it.
                PlayerDetails._Beretta_Animation.CrossFade("Idle", 0.3f);
            }
            else if (PlayerDetails.Magnum_Active)
            {

                PlayerDetails.PistolGunTimer = -1;



                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0;


                theText = PlayerDetails.magnum_current_clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", theText);

                theText = PlayerDetails.magnum_total_clip.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theText);



                PlayerDetails._Magnum.active = true;

                PlayerDetails.pistol_Magnum.active = true;

                PlayerDetails._Magnum_Animation.CrossFade("Idle", 0.3f);
            }
        }
        else if (PlayerDetails.ActiveGun == 2)
        {
            // The rifle group needs MachineGunP as well as ActiveGun 2; without it no rifle is
            // restored and the shotgun step below is skipped too.
            if (PlayerDetails.MachineGunP)
            {
                if (PlayerDetails.Scar_Active)
                {

                    theText = "";
                    // weapon556 and weapon772 are set as a pair: Scar and HK416 select 556 and
                    // show the plain MachineGun counters, AK15 selects 772 and shows the _762
                    // counters.
                    PlayerDetails.weapon556 = true;
                    PlayerDetails.weapon772 = false;

                    PlayerDetails._Machinegun.active = true;

                    PlayerDetails.MachineGunTimer = -1.8f;



                    PlayerDetails.ActiveGun = 2;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;


                    theText = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", theText);

                    theText = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theText);


                    PlayerDetails.smg_icon.active = true;

                    // Scar's idle plays through newPistol_Idle, while HK416 and AK15 play the same
                    // clip name through their own Animation fields.
                    PlayerDetails.newPistol_Idle.Play("RifleAimBasicIdle");

                }
                else if (PlayerDetails.HK416_Active)
                {
                    theText = "";
                    PlayerDetails.weapon556 = true;
                    PlayerDetails.weapon772 = false;

                    PlayerDetails._Machinegun_HK416.active = true;

                    PlayerDetails.MachineGunTimer = -1.8f;



                    PlayerDetails.ActiveGun = 2;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;


                    theText = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", theText);

                    theText = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theText);


                    PlayerDetails.hk416_icon.active = true;

                    PlayerDetails.HK416_Animation.Play("RifleAimBasicIdle");

                }
                else if (PlayerDetails.AK15_Active)
                {
                    theText = "";
                    PlayerDetails.weapon556 = false;
                    PlayerDetails.weapon772 = true;

                    PlayerDetails._Machinegun_AK12.active = true;

                    PlayerDetails.MachineGunTimer = -1.8f;



                    PlayerDetails.ActiveGun = 2;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;


                    // AK15 reads the _762 counters, saved at mySave[29] and [30], not the plain
                    // MachineGun pair at 31 and 32.
                    theText = PlayerDetails.MachineGun_Current_Clip_762.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", theText);

                    theText = PlayerDetails.MachineGun_Total_Ammo_762.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theText);

                    PlayerDetails.ak15_icon.active = true;

                    PlayerDetails.AK12_Animation.Play("RifleAimBasicIdle");
                }

                // Runs after whichever rifle was chosen: the single shotgun is switched on just
                // long enough to take its equip messages, then hidden again so the rifle stays the
                // visible weapon.
                if (PlayerDetails.SingleS_Active)
                {
                    PlayerDetails._Shotgun.active = true;
                    PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
                    PlayerDetails._Shotgun.SendMessage("Equip_Addon2");
                    PlayerDetails._Shotgun.SendMessage("Equip_Aim");
                    PlayerDetails._Shotgun.SendMessage("Equip_ExtraBullets");

                    PlayerDetails._Shotgun.active = false; // need to disable because we were using the original
                }
            }
        }
        else if (PlayerDetails.ActiveGun == 4)
        {
            // Small SMGs need SmallSMG as well as ActiveGun 4, and all three models show the
            // shared smg9 counters.
            if (PlayerDetails.SmallSMG)
            {
                if (PlayerDetails.Uzi_Active)
                {
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;

                    theText = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", theText);

                    theText = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theText);

                    PlayerDetails.Uzi_icon.active = true;

                    PlayerDetails._Uzi.active = true;
                    // CrossFadeQueued waits for running clips to finish before fading, unlike the
                    // plain CrossFade that the MP5 and MP9 use.
                    PlayerDetails._Uzi_Animation.CrossFadeQueued("Idle", 0.3f);
                }
                else if (PlayerDetails.MP5_Active)
                {
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;


                    theText = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", theText);

                    theText = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theText);


                    PlayerDetails.MP15_icon.active = true;

                    PlayerDetails._Mp5.active = true;

                    PlayerDetails._Mp5_Animation.CrossFade("Idle", 0.3f);
                }
                else if (PlayerDetails.MP9_Active)
                {
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;


                    theText = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", theText);

                    theText = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theText);

                    PlayerDetails.MP9_icon.active = true;

                    PlayerDetails._Mp9.active = true;

                    PlayerDetails._Mp9_Animation.CrossFade("Idle", 0.3f);
                }

            }
        }
    }

    /// <summary>
    /// Disabled by checkpoints 4 to 6, before LoadData runs in those branches.
    /// </summary>
    public MonoBehaviour myCameraFog;
    /// <summary>
    /// Enabled by checkpoints 4 to 6 and not disabled by any branch.
    /// </summary>
    public MonoBehaviour shipWaving;
    /// <summary>
    /// Runs the per-object loaders for a level id from 1 to 6; all six branches make the same ten
    /// calls with currentFloor, and any other id does nothing. Each loader reads a file only for
    /// floor 3, 4 or 5. LoadLockers and LoadPickups leave the scene alone when no file was read,
    /// while the others still match whatever their array already holds.
    /// </summary>
    public void LoadLevelData(int id)
    {
        // the "FinalArea"
        if (id == 1)
        {
            // for dynamic lights
            LoadLights(currentFloor);

            // glass
            LoadGlass(currentFloor);

            // for the pipes
            LoadPipes(currentFloor);

            // for the monitors
            LoadMonitors(currentFloor);

            // load the explosive barrels
            LoadBarrelsExplode(currentFloor);

            // the lockers
            LoadLockers(currentFloor);

            // These three strip components from broken pieces with Destroy, which Unity carries
            // out at the end of the frame.
            LoadWood(currentFloor);
            LoadCE_Break(currentFloor);
            LoadWoodenTables(currentFloor);

            // Pickups come last; LoadPickups hides each active ItemsPick before rebuilding pickups
            // from the file.
            LoadPickups(currentFloor);




        }
        // the Snow area
        else if (id == 2)
        {
            LoadLights(currentFloor);

            // glass
            LoadGlass(currentFloor);

            LoadPipes(currentFloor);

            // for the monitors
            LoadMonitors(currentFloor);

            LoadBarrelsExplode(currentFloor);

            // the lockers
            LoadLockers(currentFloor);

            LoadWood(currentFloor);
            LoadCE_Break(currentFloor);
            LoadWoodenTables(currentFloor);

            LoadPickups(currentFloor);
        }
        // the Ice area
        else if (id == 3)
        {
            LoadLights(currentFloor);

            // glass
            LoadGlass(currentFloor);

            // for the pipes
            LoadPipes(currentFloor);

            // for the monitors
            LoadMonitors(currentFloor);

            LoadBarrelsExplode(currentFloor);

            // the lockers
            LoadLockers(currentFloor);

            LoadWood(currentFloor);
            LoadCE_Break(currentFloor);
            LoadWoodenTables(currentFloor);

            LoadPickups(currentFloor);

        }
        // the Caves area(no use)
        else if (id == 4)
        {
            LoadLights(currentFloor);

            // glass
            LoadGlass(currentFloor);

            // for the pipes
            LoadPipes(currentFloor);

            // for the monitors
            LoadMonitors(currentFloor);

            LoadBarrelsExplode(currentFloor);

            // the lockers
            LoadLockers(currentFloor);

            LoadWood(currentFloor);
            LoadCE_Break(currentFloor);
            LoadWoodenTables(currentFloor);

            LoadPickups(currentFloor);
        }
        // the factory area
        else if (id == 5)
        {
            LoadLights(currentFloor);

            // glass
            LoadGlass(currentFloor);

            // for the pipes
            LoadPipes(currentFloor);

            // for the monitors
            LoadMonitors(currentFloor);

            LoadBarrelsExplode(currentFloor);

            // the lockers
            LoadLockers(currentFloor);

            LoadWood(currentFloor);
            LoadCE_Break(currentFloor);
            LoadWoodenTables(currentFloor);

            LoadPickups(currentFloor);
        }
        // the ship area
        else if (id == 6)
        {
            LoadLights(currentFloor);

            // glass
            LoadGlass(currentFloor);

            // for the pipes
            LoadPipes(currentFloor);

            // for the monitors
            LoadMonitors(currentFloor);

            LoadBarrelsExplode(currentFloor);

            // the lockers
            LoadLockers(currentFloor);

            LoadWood(currentFloor);
            LoadCE_Break(currentFloor);
            LoadWoodenTables(currentFloor);

            LoadPickups(currentFloor);
        }
    }


    /// <summary>
    /// Loads a checkpoint from slot idSlot (1 to 6): reads that slot's save.txt, deletes the
    /// working MySave/ folder, applies the checkpoint stored in mySave[2], then rewrites
    /// MySave/save.txt through QuickSave_AfterLoad so the working save matches what was loaded. An
    /// idSlot outside 1 to 6 reads and deletes nothing, and the branch choice then uses whatever
    /// mySave already held.
    /// </summary>
    public void QuickLoad_ID_from_SaveSlot(int idSlot)
    {
        // Set only when a slot file was read, so the working folder is deleted only after a slot
        // read.
        bool liesInDir = false;
        // Reused first for the world position and then for the Euler angles; all three components
        // are assigned before each use.
        Vector3 newPos;
        // ------------------------ Loading Part ---------------------- 
        int idToLoad = 0;

        if (idSlot == 1)
        {
            // Literal path; it equals Path_to_Save + "Sci_1/save.txt" only while Path_to_Save
            // keeps its default. The key must match the one QuickSaveN saves under.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/ScienceShip/Sci_1/save.txt"); // load main save for principal id and information
            liesInDir = true;
        }
        else if (idSlot == 2)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/ScienceShip/Sci_2/save.txt"); // load main save for principal id and information
            liesInDir = true;
        }
        else if (idSlot == 3)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/ScienceShip/Sci_3/save.txt"); // load main save for principal id and information
            liesInDir = true;
        }
        else if (idSlot == 4)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/ScienceShip/Sci_4/save.txt"); // load main save for principal id and information
            liesInDir = true;
        }
        else if (idSlot == 5)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/ScienceShip/Sci_5/save.txt"); // load main save for principal id and information
            liesInDir = true;
        }
        else if (idSlot == 6)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/ScienceShip/Sci_6/save.txt"); // load main save for principal id and information
            liesInDir = true;
        }



        // clear the current save folder once a slot has been loaded
        if (liesInDir == true)
        {
            // Deletes the working folder, including MySave/save.txt and the per-floor science_
            // files, before the checkpoint is applied; QuickSave_AfterLoad writes MySave/save.txt
            // back at the end of this method.
            ES3.DeleteDirectory("MySave/");
        }

        // To know which id from save will be loaded
        idToLoad = mySave[2];


        Debug.Log("//////////////////////////////*////////////////////////////////");
        Debug.Log(idSlot);
        Debug.Log(idToLoad);
        Debug.Log("//////////////////////////////*////////////////////////////////");


        //quick disable of character control, so no  bugs will happen when loading
        CharacterController charController = fpsPlayer.GetComponent<CharacterController>();
        // Kept off for the whole branch so the direct writes to transform.position below take
        // effect without the controller moving the player back; it is switched on again after the
        // branch.
        charController.enabled = false;


        // Branches on the checkpoint stored in the slot, not on idSlot, so any slot can hold any
        // checkpoint from 1 to 6; other values fall through to the shared tail at the end.
        if (idToLoad == 1)
        {
            // Runs first in each branch: it restores currentFloor, currentSaveID and the weapon
            // flags that LoadInventory and the final QuickSave_AfterLoad read.
            LoadData();




            // save id == 1 ... bad blood science ship
            fpsPlayer.SendMessage("Stop_toFollow");
            // Checkpoint 1's world position; the Stop_toFollow before it and the Resume_toFollow
            // with the new transform after it bracket the teleport.
            newPos.x = -371.28f;
            newPos.y = -16.182f;
            newPos.z = -565.39f;
            fpsPlayer.transform.position = newPos;

            newPos.x = 0;
            newPos.y = -544.68f; // 181.31
            newPos.z = 0;
            fpsPlayer.transform.eulerAngles = newPos;

            // The two Autosave objects up to checkpoint 1 are switched off.
            Autosave01.SetActive(false);
            Autosave1.SetActive(false);

            // Runs after LoadData so ActiveGun and the weapon flags are the loaded ones.
            LoadInventory();
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track

            myWind.FadeDownAll();

            _MusicIntro.Stop();

            // All eight light bounding boxes are off for checkpoints 1 to 3.
            lightBoundingBox1.SetActive(false);
            lightBoundingBox2.SetActive(false);
            lightBoundingBox3.SetActive(false);
            lightBoundingBox4.SetActive(false);
            lightBoundingBox5.SetActive(false);
            lightBoundingBox6.SetActive(false);
            lightBoundingBox7.SetActive(false);
            lightBoundingBox8.SetActive(false);

        }
        else if (idToLoad == 2)
        {
            LoadData();

            // Window_FlareTip is switched off by each checkpoint from 2 upward.
            Window_FlareTip.SetActive(false);


            lightBoundingBox1.SetActive(false);
            lightBoundingBox2.SetActive(false);
            lightBoundingBox3.SetActive(false);
            lightBoundingBox4.SetActive(false);
            lightBoundingBox5.SetActive(false);
            lightBoundingBox6.SetActive(false);
            lightBoundingBox7.SetActive(false);
            lightBoundingBox8.SetActive(false);

            // save id == 2 ... bad blood snow
            fpsPlayer.SendMessage("Stop_toFollow");
            newPos.x = -379.6414f;
            newPos.y = -15.9749f;
            newPos.z = -559.0964f;
            fpsPlayer.transform.position = newPos;
            newPos.x = 0;
            newPos.y = 361.38f; //-1.62
            newPos.z = 0;
            fpsPlayer.transform.eulerAngles = newPos;

            LoadInventory();

            // Dialogs 1 to 4 are off from checkpoint 2 on; checkpoint 3 also turns off 5 and 6 and
            // turns 7 on.
            firstDialog.SetActive(false);
            secondDialog.SetActive(false);
            thirdDialog.SetActive(false);
            fourthDialog.SetActive(false);

            Autosave01.SetActive(false);
            Autosave1.SetActive(false);
            Autosave2.SetActive(false);

            // The whale and shark objects are switched off for checkpoints 2 and 3.
            whaleOn.SetActive(false);
            sharkOn.SetActive(false);
            whalePlay1.SetActive(false);
            whalePlay2.SetActive(false);

            _MusicIntro.Stop();



            // DiverGoUp is switched on for checkpoints 2 and 3.
            DiverGoUp.SetActive(true);



            // Checkpoint 2 swaps the high-pitch sound from object 1 to object 2; checkpoints 3 to
            // 6 switch both off.
            highPitchSound1.SetActive(false);
            highPitchSound2.SetActive(true);

            myWind.FadeDownAll();

            // IcanFlare goes to myPlayer in checkpoints 2 to 6.
            myPlayer.SendMessage("IcanFlare");

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track

        }
        else if (idToLoad == 3)
        {
            LoadData();


            lightBoundingBox1.SetActive(false);
            lightBoundingBox2.SetActive(false);
            lightBoundingBox3.SetActive(false);
            lightBoundingBox4.SetActive(false);
            lightBoundingBox5.SetActive(false);
            lightBoundingBox6.SetActive(false);
            lightBoundingBox7.SetActive(false);
            lightBoundingBox8.SetActive(false);



            Window_FlareTip.SetActive(false);


            // Light poles 3 to 5 and their bounding boxes are switched on from checkpoint 3.
            LlightPole3Mesh.SetActive(true);
            LlightPole3_BoundingBox.SetActive(true);
            LlightPole4Mesh.SetActive(true);
            LlightPole4_BoundingBox.SetActive(true);
            LlightPole5Mesh.SetActive(true);
            LlightPole5_BoundingBox.SetActive(true);

            //save id == 3 ... bad blood ice // ice + fount areas included
            fpsPlayer.SendMessage("Stop_toFollow");
            newPos.x = -326.877f;
            newPos.y = -16.355f;
            newPos.z = -548.474f;
            fpsPlayer.transform.position = newPos;
            highPitchSound2.SetActive(false);
            highPitchSound1.SetActive(false);
            newPos.x = 0;
            newPos.y = -649.92f; //9
            newPos.z = 0;
            fpsPlayer.transform.eulerAngles = newPos;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track

            firstDialog.SetActive(false);
            secondDialog.SetActive(false);
            thirdDialog.SetActive(false);
            fourthDialog.SetActive(false);
            fifthDialog.SetActive(false);
            sixthDialog.SetActive(false);
            seventhDialog.SetActive(true);

            // mysteryCrack is off for checkpoint 3.
            mysteryCrack.SetActive(false);

            Autosave01.SetActive(false);
            Autosave1.SetActive(false);
            Autosave2.SetActive(false);

            whaleOn.SetActive(false);
            sharkOn.SetActive(false);
            whalePlay1.SetActive(false);
            whalePlay2.SetActive(false);

            _MusicIntro.Stop();

            DiverGoUp.SetActive(true);

            LoadInventory();

            myWind.FadeDownAll();

            myPlayer.SendMessage("IcanFlare");


            // The three objective messages go in this order: hide waypoints, set the waypoint id,
            // show the objective. Checkpoint 3 uses waypoint 11 and objective 3. With
            // SendMessage's default option, a target lacking a matching method logs an error.
            _theObjectiveController.SendMessage("HideAllWayPoints");
            _theObjectiveController.SendMessage("setWaypointID", 11);
            _theObjectiveController.SendMessage("showObjective", 3);

        }
        else if (idToLoad == 4)
        {
            // The camera fog behaviour is disabled here; the distance fog on myPlayer is switched
            // off separately below through DisableDistanceFog.
            myCameraFog.enabled = false;

            LoadData();
            Window_FlareTip.SetActive(false);

            Autosave4.SetActive(false);

            //save id == 4 ... bad blood ice // caves + ship helm area
            Physics.gravity = new Vector3(0.0f, -9.8f, 0.0f);
            // Physics.gravity, set just above, is global, so every rigidbody in the scene falls at
            // 9.8 downward from here on; the helmet and underwater objects are then switched off
            // for the ship setting.
            theHelmet.SetActive(false);
            UnderWater.SetActive(false);
            Capsule_under.SetActive(false);
            Capsule_Ship.SetActive(true);
            playerSpotlight.SetActive(false);
            playerBubbles.SetActive(false);
            highPitchSound1.SetActive(false);

            // SHIP is enabled before the player is placed on it.
            SHIP.SetActive(true);

            // Local offsets for myPlayer relative to its parent: y 0.573 with a pitch of -1.7 for
            // checkpoint 4, 10.7 for 5 and 13.2 for 6.
            Vector3 playerLocalPos;
            playerLocalPos.x = 0.0f;
            playerLocalPos.y = 0.573f;
            playerLocalPos.z = 0.0f;

            Vector3 playerLocalRot;
            playerLocalRot.x = -1.7f;
            playerLocalRot.y = 0f;
            playerLocalRot.z = 0.0f;
            myPlayer.transform.localPosition = playerLocalPos;
            myPlayer.transform.localEulerAngles = playerLocalRot;
            // SetUnderwaterFalse is sent after the local offsets are applied.
            myPlayer.SendMessage("SetUnderwaterFalse");


            newPos.x = -297.0f;
            newPos.y = 94.416f;
            newPos.z = -559.6f;
            // Checkpoint 4's world position; y is about 94 here against about -16 for checkpoints
            // 1 to 3.
            fpsPlayer.transform.position = newPos;
            newPos.x = 0;
            newPos.y = -467.718f; // 91.541
            newPos.z = 0;
            fpsPlayer.transform.eulerAngles = newPos;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track

            // Distance fog off, SoundUnder stopped and SoundWind started for checkpoint 4.
            myPlayer.SendMessage("DisableDistanceFog");
            SoundUnder.Stop();
            SoundWind.Play();
            myPlayer.SendMessage("Objectives_Allowed");
            // SetinShip is sent after the move in each ship checkpoint, 4 to 6.
            fpsPlayer.SendMessage("SetinShip"); // code to fix bugs from inshipUnderWater acoustics


            highPitchSound2.SetActive(false);// play the new sounds
            // The objective icon and sub-objective 3 arrive 1.9 seconds later through
            // _NewObjective; this object must stay active for the coroutine to finish.
            StartCoroutine(_NewObjective());
            // Checkpoint 4 sends only the 3.5 step interval, while checkpoints 5 and 6 send 3.5
            // and then 3.
            fpsPlayer.SendMessage("setStepInterval", 3.5f);

            _MusicIntro.Stop();

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track

            shipWaving.enabled = true;

            LoadInventory();


            // Checkpoint 4 fades the wind up; checkpoints 1 to 3 call FadeDownAll and 5 and 6 call
            // FadeDown.
            myWind.FadeUp();


            myPlayer.SendMessage("IcanFlare");

            _theObjectiveController.SendMessage("HideAllWayPoints");
            // Waypoint id -1 goes with objective 4; checkpoint 6 also sends -1, with objective 8.
            _theObjectiveController.SendMessage("setWaypointID", -1);
            _theObjectiveController.SendMessage("showObjective", 4);



        }
        else if (idToLoad == 5)
        {
            myCameraFog.enabled = false;

            LoadData();

            Autosave4.SetActive(false);

            //save id == 5 ... bad blood ship // INSIDE SHIP part 1
            Physics.gravity = new Vector3(0.0f, -9.8f, 0.0f);
            theHelmet.SetActive(false);
            Window_FlareTip.SetActive(false);
            UnderWater.SetActive(false);
            Capsule_under.SetActive(false);
            Capsule_Ship.SetActive(true);
            playerSpotlight.SetActive(false);
            playerBubbles.SetActive(false);
            highPitchSound1.SetActive(false);

            // Checkpoint 5 turns on decks 0 and 1 with their interiors, stairs and corridor, and
            // turns off the front and back lights, the fire objects, the pipe animation and
            // several trigger objects.
            SHIP.SetActive(true);
            Deck1.SetActive(true);
            Inside1.SetActive(true);
            Stairs_1.SetActive(true);
            Stairs_2.SetActive(true);
            Corridor.SetActive(true);
            Front_Lights.SetActive(false);
            Back_Lights.SetActive(false);
            Chris_OnTrigger.SetActive(false);
            ZibraFire.SetActive(false);

            Deck0.SetActive(true);
            INSIDE0.SetActive(true);
            SmallRoom_Stairs.SetActive(true);
            Deadbody_Trigger.SetActive(false);
            FireLight.SetActive(false);
            FireBlock.SetActive(false);
            pipe3Animation.SetActive(false);

            chaveFerramentas.SetActive(false);
            onTriggerTalk_whatHappenedHere.SetActive(false);
            highPitchSound2.SetActive(false);

            Vector3 playerLocalPos;
            playerLocalPos.x = 0.0f;
            playerLocalPos.y = 0.573f;
            playerLocalPos.z = 0.0f;

            Vector3 playerLocalRot;
            playerLocalRot.x = 10.7f;
            playerLocalRot.y = 0f;
            playerLocalRot.z = 0.0f;
            highPitchSound1.SetActive(false);


            myPlayer.transform.localPosition = playerLocalPos;
            myPlayer.transform.localEulerAngles = playerLocalRot;
            myPlayer.SendMessage("SetUnderwaterFalse");

            // Checkpoint 5's world position, between checkpoint 4 (y 94.4) and checkpoint 6 (y
            // 103.2) in height.
            newPos.x = -322.09f;
            newPos.y = 96.8773f;
            newPos.z = -558.3498f;
            fpsPlayer.transform.position = newPos;
            newPos.x = 0;
            newPos.y = -343.618f; // 3.56992
            newPos.z = 0;
            fpsPlayer.transform.eulerAngles = newPos;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track

            myPlayer.SendMessage("DisableDistanceFog");
            SoundUnder.Stop();
            SoundWind.Stop();
            SoundWindInside.Play();

            fpsPlayer.SendMessage("SetinShip"); // code to fix bugs from inshipUnderWater acoustics

            myPlayer.SendMessage("Objectives_Allowed");



            // The inventory panel and OtherDetails3 are switched on first so the UI and label
            // objects can receive the messages below, then switched off again once the labels hold
            // their text.
            Inventory.SetActive(true);
            toolICN.SetActive(true);
            myImage.sprite = UI_Inventory_full;
            OtherDetails3.SetActive(true);
            // SendMessage runs synchronously, so any text the UI hands back through
            // Send_Localize_Inventory_Text_toSave is already in myIncomingString when the next two
            // lines send it to the title and name labels; entry 53 then fills the description
            // label the same way.
            UI.SendMessage("GetIObjID_INVENTORY_fromSave", 52);
            OtherDetails3_Title.SendMessage("UpdateText", myIncomingString);
            OtherDetails3_Name.SendMessage("UpdateText", myIncomingString);

            UI.SendMessage("GetIObjID_INVENTORY_fromSave", 53);
            OtherDetails3_txt.SendMessage("UpdateText", myIncomingString);
            OtherDetails1.SetActive(false);
            OtherDetails2.SetActive(false);
            OtherDetails3.SetActive(false);
            // With the full sprite set and the button made interactable, the inventory shows an
            // item when it is next opened.
            myButton.interactable = true;

            fpsPlayer.SendMessage("setStepInterval", 3.5f);


            Inventory.SetActive(false);

            // set_KeyTrue is sent in checkpoints 5 and 6; checkpoint 6 also sends Open_fromSave.
            theDoor.SendMessage("set_KeyTrue");

            shipWaving.enabled = true;

            // Destroy on a Component removes only the emitter component; the GameObjects that
            // carry them stay in the scene.
            Destroy(_ShipWreck1);
            Destroy(_ShipWreck2);
            Destroy(_SubmarineIdle);

            myPlayer.SendMessage("IcanFlare");


            _MusicIntro.Stop();

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track
            // Sent after the 3.5 above, so 3 is the last step interval this branch sends.
            fpsPlayer.SendMessage("setStepInterval", 3);

            LoadInventory();

            // Checkpoints 5 and 6 use FadeDown rather than FadeDownAll.
            myWind.FadeDown();

            _theObjectiveController.SendMessage("HideAllWayPoints");
            // Waypoint 15 with objective 5 for checkpoint 5.
            _theObjectiveController.SendMessage("setWaypointID", 15);
            _theObjectiveController.SendMessage("showObjective", 5);

        }
        else if (idToLoad == 6)
        {
            myCameraFog.enabled = false;

            LoadData();

            Window_FlareTip.SetActive(false);

            Autosave4.SetActive(false);

            //save id == 6 ... bad blood ship // INSIDE SHIP part 2
            Physics.gravity = new Vector3(0.0f, -9.8f, 0.0f);
            theHelmet.SetActive(false);
            UnderWater.SetActive(false);
            Capsule_under.SetActive(false);
            Capsule_Ship.SetActive(true);
            playerSpotlight.SetActive(false);
            playerBubbles.SetActive(false);
            // onTriggerRadio is switched on so it can receive fromSave, and switched off again
            // further down once the puzzle objects are set.
            onTriggerRadio.SetActive(true);

            SHIP.SetActive(true);
            Deck3.SetActive(true);
            ControlRoom.SetActive(true);
            Boatv5_FrontMeshes.SetActive(true);
            onTriggerRadio.SendMessage("fromSave");
            highPitchSound1.SetActive(false);

            Chris_OnTrigger.SetActive(false);
            ZibraFire.SetActive(false);

            Deck0.SetActive(true);
            // Checkpoint 6 keeps Deck0 on but turns its interior and small-room stairs off, the
            // reverse of checkpoint 5 for those two.
            INSIDE0.SetActive(false);
            SmallRoom_Stairs.SetActive(false);
            highPitchSound2.SetActive(false);
            Deadbody_Trigger.SetActive(false);
            FireLight.SetActive(false);
            FireBlock.SetActive(false);
            pipe3Animation.SetActive(false);

            chaveFerramentas.SetActive(false);
            onTriggerTalk_whatHappenedHere.SetActive(false);


            Vector3 playerLocalPos;
            playerLocalPos.x = 0.0f;
            playerLocalPos.y = 0.573f;
            playerLocalPos.z = 0.0f;

            Vector3 playerLocalRot;
            playerLocalRot.x = 13.2f;
            playerLocalRot.y = 0f;
            playerLocalRot.z = 0.0f;

            myPlayer.transform.localPosition = playerLocalPos;
            myPlayer.transform.localEulerAngles = playerLocalRot;
            myPlayer.SendMessage("SetUnderwaterFalse");

            newPos.x = -323.293f;
            newPos.y = 103.1523f;
            newPos.z = -555.3818f;
            fpsPlayer.transform.position = newPos;

            newPos.x = 0;
            newPos.y = -555.618f;
            newPos.z = 0;
            fpsPlayer.transform.eulerAngles = newPos;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track

            myPlayer.SendMessage("DisableDistanceFog");
            SoundUnder.Stop();
            SoundWind.Stop();
            SoundWindInside.Play();

            fpsPlayer.SendMessage("SetinShip"); // code to fix bugs from inshipUnderWater acoustics
            myPlayer.SendMessage("Objectives_Allowed");



            // Puzzle state for checkpoint 6: the Beretta pickup and the fake box are hidden, the
            // real box shown, and the door and display set through their fromSave messages.
            BerettaPickUp.SetActive(false);
            puzzleBoxFake.SetActive(false);
            puzzleBoxReal.SetActive(true);
            puzzleDoor.SendMessage("Open_fromSave");
            puzzleDisplay.SendMessage("Visor_fromSave");
            onTriggerRadio.SetActive(false);




            // Inventory is switched on and straight off with toolICN turned on in between; toolICN
            // is switched off again near the end of this branch.
            Inventory.SetActive(true);
            toolICN.SetActive(true);
            Inventory.SetActive(false);

            fpsPlayer.SendMessage("setStepInterval", 3.5f);

            theDoor.SendMessage("set_KeyTrue");
            theDoor.SendMessage("Open_fromSave");

            onTriggerTalk2.SetActive(false);

            shipWaving.enabled = true;


            _MusicIntro.Stop();

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track
            fpsPlayer.SendMessage("setStepInterval", 3);

            LoadInventory();

            Destroy(_ShipWreck1);
            Destroy(_ShipWreck2);
            Destroy(_SubmarineIdle);

            myWind.FadeDown();

            myPlayer.SendMessage("IcanFlare");


            SoundUnder.Stop();
            SoundWind.Stop();
            SoundWindInside.Play();

            // toolICN ends switched off, after LoadInventory has run.
            toolICN.SetActive(false);

            _theObjectiveController.SendMessage("HideAllWayPoints");
            _theObjectiveController.SendMessage("setWaypointID", -1);
            _theObjectiveController.SendMessage("showObjective", 8);


        }


        // Runs after any checkpoint branch, including when none matched; the object named
        // LoadGame_ is found by name and destroyed.
        Destroy(GameObject.Find("LoadGame_"));
        // Writes the state just applied back to MySave/save.txt, which the folder delete removed;
        // it stores currentSaveID as restored by LoadData, so a later QuickSaveN compares against
        // this checkpoint.
        QuickSave_AfterLoad();
        // Switched back on only after every teleport and object switch of the branch.
        charController.enabled = true;
        // The black overlay starts blending out 0.8 seconds later.
        StartCoroutine(FadeOutBlack());
        // ------------------------ Loading Part ---------------------- 
    }

    /// <summary>
    /// The same three Destroy calls the ship checkpoint branches make, as a public method.
    /// </summary>
    public void Delete_UnderW_Sounds()
    {

        Destroy(_ShipWreck1);
        Destroy(_ShipWreck2);
        Destroy(_SubmarineIdle);
    }

    /// <summary>
    /// Waits 1.9 seconds after checkpoint 4 starts it, then enables the first objective icon and
    /// sets sub-objective 3 on myPlayer.
    /// </summary>
    private IEnumerator _NewObjective()
    {

        yield return new WaitForSeconds(1.9f);
        myPlayer.SendMessage("Icn1_Enable");
        myPlayer.SendMessage("newsub_Objective", 3);
    }

    // testing
    public void QuickLoad_Abyss()
    {
        // Sends only the objective messages for waypoint 1 and objective 1; no save data is read
        // or written.
        _theObjectiveController.SendMessage("HideAllWayPoints");
        _theObjectiveController.SendMessage("setWaypointID", 1);
        _theObjectiveController.SendMessage("showObjective", 1);
    }

    /// <summary>
    /// Loads checkpoint id from the working save MySave/save.txt, with the branch chosen by the
    /// caller's id rather than by mySave[2]. Each branch reads the file itself and then runs nearly
    /// the same steps as the matching slot-loader branch. It does not delete MySave/, does not
    /// destroy LoadGame_ and does not call QuickSave_AfterLoad.
    /// </summary>
    public void QuickLoad_ID(int id)
    {
        Debug.Log("**************************************************");
        Debug.Log(id);
        Debug.Log("**************************************************");

        //quick disable of character control, so no  bugs will happen when loading
        CharacterController charController = fpsPlayer.GetComponent<CharacterController>();
        // Off for the whole load, as in the slot loader; an id outside 1 to 6 only switches it off
        // and on and starts the fade.
        charController.enabled = false;
        Vector3 newPos;

        if (id == 1)
        {
            // Read inside the branch, so LoadData uses this file's values; LoadData then sets
            // currentSaveID from the file, which can differ from the requested id.
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");

            LoadData();




            // save id == 1 ... bad blood science ship
            fpsPlayer.SendMessage("Stop_toFollow");
            newPos.x = -371.28f;
            newPos.y = -16.182f;
            newPos.z = -565.39f;
            fpsPlayer.transform.position = newPos;
            newPos.x = 0;
            newPos.y = -544.68f; // 181.31
            newPos.z = 0;
            fpsPlayer.transform.eulerAngles = newPos;

            Autosave01.SetActive(false);
            Autosave1.SetActive(false);

            LoadInventory();
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track

            myWind.FadeDownAll();

            _MusicIntro.Stop();

            lightBoundingBox1.SetActive(false);
            lightBoundingBox2.SetActive(false);
            lightBoundingBox3.SetActive(false);
            lightBoundingBox4.SetActive(false);
            lightBoundingBox5.SetActive(false);
            lightBoundingBox6.SetActive(false);
            lightBoundingBox7.SetActive(false);
            lightBoundingBox8.SetActive(false);
        }

        // Separate if statements rather than else-if; id is not changed inside the branches, so at
        // most one of them runs.
        if (id == 2)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");

            LoadData();

            Window_FlareTip.SetActive(false);


            lightBoundingBox1.SetActive(false);
            lightBoundingBox2.SetActive(false);
            lightBoundingBox3.SetActive(false);
            lightBoundingBox4.SetActive(false);
            lightBoundingBox5.SetActive(false);
            lightBoundingBox6.SetActive(false);
            lightBoundingBox7.SetActive(false);
            lightBoundingBox8.SetActive(false);

            // save id == 2 ... bad blood science ship
            fpsPlayer.SendMessage("Stop_toFollow");
            newPos.x = -379.6414f;
            newPos.y = -15.9749f;
            newPos.z = -559.0964f;
            fpsPlayer.transform.position = newPos;
            newPos.x = 0;
            newPos.y = 361.38f; //-1.62
            newPos.z = 0;
            fpsPlayer.transform.eulerAngles = newPos;

            LoadInventory();

            firstDialog.SetActive(false);
            secondDialog.SetActive(false);
            thirdDialog.SetActive(false);
            fourthDialog.SetActive(false);

            Autosave01.SetActive(false);
            Autosave1.SetActive(false);
            Autosave2.SetActive(false);

            myWind.FadeDownAll();

            whaleOn.SetActive(false);
            sharkOn.SetActive(false);
            whalePlay1.SetActive(false);
            whalePlay2.SetActive(false);

            _MusicIntro.Stop();



            DiverGoUp.SetActive(true);



            myPlayer.SendMessage("IcanFlare");
            highPitchSound1.SetActive(false);
            highPitchSound2.SetActive(true);

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track

        }
        if (id == 3)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");

            LoadData();


            lightBoundingBox1.SetActive(false);
            lightBoundingBox2.SetActive(false);
            lightBoundingBox3.SetActive(false);
            lightBoundingBox4.SetActive(false);
            lightBoundingBox5.SetActive(false);
            lightBoundingBox6.SetActive(false);
            lightBoundingBox7.SetActive(false);
            lightBoundingBox8.SetActive(false);



            Window_FlareTip.SetActive(false);


            LlightPole3Mesh.SetActive(true);
            LlightPole3_BoundingBox.SetActive(true);
            LlightPole4Mesh.SetActive(true);
            LlightPole4_BoundingBox.SetActive(true);
            LlightPole5Mesh.SetActive(true);
            LlightPole5_BoundingBox.SetActive(true);

            //save id == 3 ... bad blood ice
            fpsPlayer.SendMessage("Stop_toFollow");
            newPos.x = -326.877f;
            newPos.y = -16.355f;
            newPos.z = -548.474f;
            fpsPlayer.transform.position = newPos;
            highPitchSound2.SetActive(false);
            highPitchSound1.SetActive(false);
            newPos.x = 0;
            newPos.y = -649.92f; //9
            newPos.z = 0;
            fpsPlayer.transform.eulerAngles = newPos;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track

            firstDialog.SetActive(false);
            secondDialog.SetActive(false);
            thirdDialog.SetActive(false);
            fourthDialog.SetActive(false);
            fifthDialog.SetActive(false);
            sixthDialog.SetActive(false);
            seventhDialog.SetActive(true);

            mysteryCrack.SetActive(false);

            Autosave01.SetActive(false);
            Autosave1.SetActive(false);
            Autosave2.SetActive(false);

            whaleOn.SetActive(false);
            sharkOn.SetActive(false);
            whalePlay1.SetActive(false);
            whalePlay2.SetActive(false);

            _MusicIntro.Stop();

            DiverGoUp.SetActive(true);

            myWind.FadeDownAll();

            myPlayer.SendMessage("IcanFlare");
            LoadInventory();


            _theObjectiveController.SendMessage("HideAllWayPoints");
            _theObjectiveController.SendMessage("setWaypointID", 11);
            _theObjectiveController.SendMessage("showObjective", 3);
        }
        if (id == 4)
        {
            myCameraFog.enabled = false;

            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
            LoadData();
            Window_FlareTip.SetActive(false);

            Autosave4.SetActive(false);

            //save id == 4 ... bad blood ice // fount and then ship
            Physics.gravity = new Vector3(0.0f, -9.8f, 0.0f);
            theHelmet.SetActive(false);
            UnderWater.SetActive(false);
            Capsule_under.SetActive(false);
            Capsule_Ship.SetActive(true);
            playerSpotlight.SetActive(false);
            playerBubbles.SetActive(false);
            highPitchSound1.SetActive(false);

            SHIP.SetActive(true);

            Vector3 playerLocalPos;
            playerLocalPos.x = 0.0f;
            playerLocalPos.y = 0.573f;
            playerLocalPos.z = 0.0f;

            Vector3 playerLocalRot;
            playerLocalRot.x = -1.7f;
            playerLocalRot.y = 0f;
            playerLocalRot.z = 0.0f;


            myPlayer.transform.localPosition = playerLocalPos;
            myPlayer.transform.localEulerAngles = playerLocalRot;
            myPlayer.SendMessage("SetUnderwaterFalse");

            newPos.x = -297.0f;
            newPos.y = 94.416f;
            newPos.z = -559.6f;
            fpsPlayer.transform.position = newPos;
            newPos.x = 0;
            newPos.y = -467.718f; // 91.541
            newPos.z = 0;
            fpsPlayer.transform.eulerAngles = newPos;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track

            myPlayer.SendMessage("DisableDistanceFog");
            SoundUnder.Stop();
            SoundWind.Play();
            myPlayer.SendMessage("Objectives_Allowed");
            fpsPlayer.SendMessage("SetinShip"); // code to fix bugs from inshipUnderWater acoustics


            highPitchSound2.SetActive(false);// play the new sounds
            StartCoroutine(_NewObjective());
            fpsPlayer.SendMessage("setStepInterval", 3.5f);

            _MusicIntro.Stop();

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track

            shipWaving.enabled = true;

            LoadInventory();

            Destroy(_ShipWreck1);
            Destroy(_ShipWreck2);
            Destroy(_SubmarineIdle);


            myWind.FadeUp();


            myPlayer.SendMessage("IcanFlare");
            _theObjectiveController.SendMessage("HideAllWayPoints");
            _theObjectiveController.SendMessage("setWaypointID", -1);
            _theObjectiveController.SendMessage("showObjective", 4);
        }
        if (id == 5)
        {
            myCameraFog.enabled = false;

            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");

            LoadData();

            Autosave4.SetActive(false);

            //save id == 5 ... bad blood ship // INSIDE SHIP part 1
            Physics.gravity = new Vector3(0.0f, -9.8f, 0.0f);
            theHelmet.SetActive(false);
            Window_FlareTip.SetActive(false);
            UnderWater.SetActive(false);
            Capsule_under.SetActive(false);
            Capsule_Ship.SetActive(true);
            playerSpotlight.SetActive(false);
            playerBubbles.SetActive(false);
            highPitchSound1.SetActive(false);

            SHIP.SetActive(true);
            Deck1.SetActive(true);
            Inside1.SetActive(true);
            Stairs_1.SetActive(true);
            Stairs_2.SetActive(true);
            Corridor.SetActive(true);
            Front_Lights.SetActive(false);
            Back_Lights.SetActive(false);
            Chris_OnTrigger.SetActive(false);
            ZibraFire.SetActive(false);

            Deck0.SetActive(true);
            INSIDE0.SetActive(true);
            SmallRoom_Stairs.SetActive(true);
            Deadbody_Trigger.SetActive(false);
            FireLight.SetActive(false);
            FireBlock.SetActive(false);
            pipe3Animation.SetActive(false);

            chaveFerramentas.SetActive(false);
            onTriggerTalk_whatHappenedHere.SetActive(false);
            highPitchSound2.SetActive(false);

            Vector3 playerLocalPos;
            playerLocalPos.x = 0.0f;
            playerLocalPos.y = 0.573f;
            playerLocalPos.z = 0.0f;

            Vector3 playerLocalRot;
            playerLocalRot.x = 10.7f;
            playerLocalRot.y = 0f;
            playerLocalRot.z = 0.0f;
            highPitchSound1.SetActive(false);


            myPlayer.transform.localPosition = playerLocalPos;
            myPlayer.transform.localEulerAngles = playerLocalRot;
            myPlayer.SendMessage("SetUnderwaterFalse");

            newPos.x = -322.09f;
            newPos.y = 96.8773f;
            newPos.z = -558.3498f;
            fpsPlayer.transform.position = newPos;
            newPos.x = 0;
            newPos.y = -343.618f; // 3.56992
            newPos.z = 0;
            fpsPlayer.transform.eulerAngles = newPos;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track

            myPlayer.SendMessage("DisableDistanceFog");
            SoundUnder.Stop();
            SoundWind.Stop();
            SoundWindInside.Play();

            fpsPlayer.SendMessage("SetinShip"); // code to fix bugs from inshipUnderWater acoustics

            // Here checkpoint 5 enables the objective icon and sets sub-objective 4 directly
            // rather than through a coroutine.
            myPlayer.SendMessage("Icn1_Enable");
            myWind.FadeDown();
            myPlayer.SendMessage("newsub_Objective", 4);
            myPlayer.SendMessage("Objectives_Allowed");
            myPlayer.SendMessage("IcanFlare");



            Inventory.SetActive(true);
            toolICN.SetActive(true);
            myImage.sprite = UI_Inventory_full;
            OtherDetails3.SetActive(true);
            UI.SendMessage("GetIObjID_INVENTORY_fromSave", 52);
            // Each label's font is switched to bold at runtime before its text is sent.
            PlayerDetails.ChangeFont_At_RuntimeBold(OtherDetails3_Title);
            PlayerDetails.ChangeFont_At_RuntimeBold(OtherDetails3_Name);
            OtherDetails3_Title.SendMessage("UpdateText", myIncomingString);
            OtherDetails3_Name.SendMessage("UpdateText", myIncomingString);

            UI.SendMessage("GetIObjID_INVENTORY_fromSave", 53);
            PlayerDetails.ChangeFont_At_RuntimeBold(OtherDetails3_txt);
            OtherDetails3_txt.SendMessage("UpdateText", myIncomingString);
            OtherDetails1.SetActive(false);
            OtherDetails2.SetActive(false);
            OtherDetails3.SetActive(false);
            myButton.interactable = true;

            fpsPlayer.SendMessage("setStepInterval", 3.5f);


            Inventory.SetActive(false);

            theDoor.SendMessage("set_KeyTrue");

            shipWaving.enabled = true;


            _MusicIntro.Stop();
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track
            fpsPlayer.SendMessage("setStepInterval", 3);

            Destroy(_ShipWreck1);
            Destroy(_ShipWreck2);
            Destroy(_SubmarineIdle);

            LoadInventory();


            _theObjectiveController.SendMessage("HideAllWayPoints");
            _theObjectiveController.SendMessage("setWaypointID", 15);
            _theObjectiveController.SendMessage("showObjective", 5);
        }
        if (id == 6)
        {
            myCameraFog.enabled = false;

            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");

            LoadData();

            Window_FlareTip.SetActive(false);

            Autosave4.SetActive(false);

            //save id == 6 ... bad blood ship // INSIDE SHIP part 2
            Physics.gravity = new Vector3(0.0f, -9.8f, 0.0f);
            theHelmet.SetActive(false);
            UnderWater.SetActive(false);
            Capsule_under.SetActive(false);
            Capsule_Ship.SetActive(true);
            playerSpotlight.SetActive(false);
            playerBubbles.SetActive(false);
            onTriggerRadio.SetActive(true);

            SHIP.SetActive(true);
            Deck3.SetActive(true);
            ControlRoom.SetActive(true);
            Boatv5_FrontMeshes.SetActive(true);
            onTriggerRadio.SendMessage("fromSave");
            highPitchSound1.SetActive(false);

            Chris_OnTrigger.SetActive(false);
            ZibraFire.SetActive(false);

            Deck0.SetActive(true);
            INSIDE0.SetActive(false);
            SmallRoom_Stairs.SetActive(false);
            highPitchSound2.SetActive(false);
            Deadbody_Trigger.SetActive(false);
            FireLight.SetActive(false);
            FireBlock.SetActive(false);
            pipe3Animation.SetActive(false);

            chaveFerramentas.SetActive(false);
            onTriggerTalk_whatHappenedHere.SetActive(false);


            Vector3 playerLocalPos;
            playerLocalPos.x = 0.0f;
            playerLocalPos.y = 0.573f;
            playerLocalPos.z = 0.0f;

            Vector3 playerLocalRot;
            playerLocalRot.x = 13.2f;
            playerLocalRot.y = 0f;
            playerLocalRot.z = 0.0f;

            myPlayer.transform.localPosition = playerLocalPos;
            myPlayer.transform.localEulerAngles = playerLocalRot;
            myPlayer.SendMessage("SetUnderwaterFalse");

            newPos.x = -323.293f;
            newPos.y = 103.1523f;
            newPos.z = -555.3818f;
            fpsPlayer.transform.position = newPos;

            newPos.x = 0;
            newPos.y = -555.618f;
            newPos.z = 0;
            fpsPlayer.transform.eulerAngles = newPos;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track

            myPlayer.SendMessage("DisableDistanceFog");
            SoundUnder.Stop();
            SoundWind.Stop();
            SoundWindInside.Play();
            myWind.FadeDown();

            fpsPlayer.SendMessage("SetinShip"); // code to fix bugs from inshipUnderWater acoustics


            BerettaPickUp.SetActive(false);
            puzzleBoxFake.SetActive(false);
            puzzleBoxReal.SetActive(true);
            puzzleDoor.SendMessage("Open_fromSave");
            puzzleDisplay.SendMessage("Visor_fromSave");
            onTriggerRadio.SetActive(false);


            Inventory.SetActive(true);
            toolICN.SetActive(true);
            Inventory.SetActive(false);

            fpsPlayer.SendMessage("setStepInterval", 3.5f);

            theDoor.SendMessage("set_KeyTrue");
            theDoor.SendMessage("Open_fromSave");

            onTriggerTalk2.SetActive(false);

            shipWaving.enabled = true;


            _MusicIntro.Stop();

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform); // resuming player track
            fpsPlayer.SendMessage("setStepInterval", 3);


            SoundUnder.Stop();
            SoundWind.Stop();
            SoundWindInside.Play();

            Destroy(_ShipWreck1);
            Destroy(_ShipWreck2);
            Destroy(_SubmarineIdle);

            myPlayer.SendMessage("IcanFlare");

            LoadInventory();
            // toolICN ends switched off, after LoadInventory.
            toolICN.SetActive(false);

            _theObjectiveController.SendMessage("HideAllWayPoints");
            _theObjectiveController.SendMessage("setWaypointID", -1);
            _theObjectiveController.SendMessage("showObjective", 8);

        }

        //reenable controll
        charController.enabled = true;
        // Switched back on after the branch, then the black overlay fades 0.8 seconds later.
        StartCoroutine(FadeOutBlack());
        // ------------------------ Loading Part ---------------------- 

    }



    /// <summary>
    /// Waits 0.8 seconds and then tells theBlack to blend out, so the fade starts after the load's
    /// object switches have been made.
    /// </summary>
    private IEnumerator FadeOutBlack()
    {
        yield return new WaitForSeconds(0.8f);

        theBlack.SendMessage("BlendOut");
    }
    /// <summary>
    /// Shorter fade: after 0.4 seconds it sets theBlack's timer to 0.1 and then blends out, in that
    /// order.
    /// </summary>
    private IEnumerator FadingOut()
    {
        yield return new WaitForSeconds(0.4f);

        theBlack.SendMessage("setTimerf", 0.1f);
        theBlack.SendMessage("BlendOut");

    }

    /// <summary>
    /// Hides the saving icon one second after a save shows it; each save starts its own copy, so
    /// overlapping saves each hide it after their own second.
    /// </summary>
    private IEnumerator _HideSaveIcon()
    {
        yield return new WaitForSeconds(1.0f);


        SavingIcon.SetActive(false);
    }

    /// <summary>
    /// Checkpoint save that moves only forward. It reads the stored checkpoint from
    /// MySave/save.txt, or sets mySave[2] to 0 when there is no file, and writes only if
    /// currentSaveID is larger. Example: stored 3 with current 3 writes nothing; current 4 writes
    /// the full record to MySave/save.txt and to Path_to_Save + "Sci_4/save.txt". With no file, any
    /// currentSaveID of 1 or more saves.
    /// </summary>
    public void QuickSaveN()
    {
        // if the file exists, load to compare and check if the id == new id
        if (ES3.FileExists("MySave/save.txt"))
        {
            // Reading the file replaces mySave, so indices this method does not rewrite keep the
            // file's values in the next write.
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
        }
        // if not, create and save to set id to 1
        else
        {
            // Only index 2 is reset; the other indices keep whatever the array already held.
            mySave[2] = 0; // to keep the pattern saved
        }


        // the save  will be special for each chapter and have a set number assigned to it
        // bad blood new levels for N version of bad blood
        if (currentSaveID > mySave[2])
        {
            // The icon appears at once and _HideSaveIcon switches it off one second later.
            SavingIcon.SetActive(true);
            StartCoroutine(_HideSaveIcon());

            // ------------------------ Saving Part ---------------------- 


            // list main save variables


            // 0   /// 1   /// 2    player
            // lvl / floor / whereplayer_is

            // Id and / Level  for the main save
            mySave[0] = currentLevel;
            mySave[1] = currentFloor;
            mySave[2] = currentSaveID;

            //inventory
            if (PlayerDetails.SmallSMG)
            {
                // Flags are written as 1 or 0 in the same index order LoadData reads them.
                mySave[3] = 1;
            }
            else
            {
                mySave[3] = 0;
            }
            //inventory
            if (PlayerDetails.PistolGunP)
            {
                mySave[4] = 1;
            }
            else
            {
                mySave[4] = 0;
            }
            if (PlayerDetails.Glock_Active)
            {
                mySave[5] = 1;
            }
            else
            {
                mySave[5] = 0;
            }
            if (PlayerDetails.Beretta_Active)
            {
                mySave[6] = 1;
            }
            else
            {
                mySave[6] = 0;
            }
            if (PlayerDetails.Magnum_Active)
            {
                mySave[7] = 1;
            }
            else
            {
                mySave[7] = 0;
            }
            if (PlayerDetails.MachineGunP)
            {
                mySave[8] = 1;
            }
            else
            {
                mySave[8] = 0;
            }
            if (PlayerDetails.ShotGunP)
            {
                mySave[9] = 1;
            }
            else
            {
                mySave[9] = 0;
            }
            if (PlayerDetails.DoubleS_Active)
            {
                mySave[10] = 1;
            }
            else
            {
                mySave[10] = 0;
            }
            if (PlayerDetails.SingleS_Active)
            {
                mySave[11] = 1;
            }
            else
            {
                mySave[11] = 0;
            }
            if (PlayerDetails.Scar_Active)
            {
                mySave[12] = 1;
            }
            else
            {
                mySave[12] = 0;
            }
            if (PlayerDetails.HK416_Active)
            {
                mySave[13] = 1;
            }
            else
            {
                mySave[13] = 0;
            }
            if (PlayerDetails.AK15_Active)
            {
                mySave[14] = 1;
            }
            else
            {
                mySave[14] = 0;
            }
            if (PlayerDetails.MP9_Active)
            {
                mySave[15] = 1;
            }
            else
            {
                mySave[15] = 0;
            }
            if (PlayerDetails.MP5_Active)
            {
                mySave[16] = 1;
            }
            else
            {
                mySave[16] = 0;
            }
            if (PlayerDetails.Uzi_Active)
            {
                mySave[17] = 1;
            }
            else
            {
                mySave[17] = 0;
            }
            if (PlayerDetails.First_Time_Glock)
            {
                mySave[18] = 1;
            }
            else
            {
                mySave[18] = 0;
            }
            if (PlayerDetails.First_Time_Beretta)
            {
                mySave[19] = 1;
            }
            else
            {
                mySave[19] = 0;
            }
            if (PlayerDetails.First_Time_Magnum)
            {
                mySave[20] = 1;
            }
            else
            {
                mySave[20] = 0;
            }
            if (PlayerDetails.First_Time_DoubleShotgun)
            {
                mySave[21] = 1;
            }
            else
            {
                mySave[21] = 0;
            }
            if (PlayerDetails.First_Time_Shotgun)
            {
                mySave[22] = 1;
            }
            else
            {
                mySave[22] = 0;
            }
            if (PlayerDetails.First_Time_HK416)
            {
                mySave[23] = 1;
            }
            else
            {
                mySave[23] = 0;
            }
            if (PlayerDetails.First_Time_AK15)
            {
                mySave[24] = 1;
            }
            else
            {
                mySave[24] = 0;
            }
            if (PlayerDetails.First_Time_Scar)
            {
                mySave[25] = 1;
            }
            else
            {
                mySave[25] = 0;
            }
            if (PlayerDetails.First_Time_MP9)
            {
                mySave[26] = 1;
            }
            else
            {
                mySave[26] = 0;
            }
            if (PlayerDetails.First_Time_MP15)
            {
                mySave[27] = 1;
            }
            else
            {
                mySave[27] = 0;
            }
            if (PlayerDetails.First_Time_Uzi)
            {
                mySave[28] = 1;
            }
            else
            {
                mySave[28] = 0;
            }


            //ammo
            mySave[29] = PlayerDetails.MachineGun_Total_Ammo_762;
            mySave[30] = PlayerDetails.MachineGun_Current_Clip_762;
            mySave[31] = PlayerDetails.MachineGun_Total_Ammo;
            mySave[32] = PlayerDetails.MachineGun_Current_Clip;
            mySave[33] = PlayerDetails.Pistol_Total_Ammo;
            mySave[34] = PlayerDetails.Pistol_Current_Clip;
            mySave[35] = PlayerDetails.Shotgun_Total_Ammo;
            mySave[36] = PlayerDetails.Shotgun_Current_Clip;
            mySave[37] = PlayerDetails.smg9_current_clip;
            mySave[38] = PlayerDetails.smg9_total_clip;
            mySave[39] = PlayerDetails.magnum_current_clip;
            mySave[40] = PlayerDetails.magnum_total_clip;
            mySave[41] = PlayerDetails.numGrenades;
            // The (int) cast drops any fractional part of health.
            mySave[42] = (int)PlayerDetails.myHealth;
            mySave[43] = PlayerDetails.ActiveGun;
            mySave[44] = PlayerDetails.Medic_amt;
            // Part counts go at 50 and 51; neither save method writes indices 45 to 49.
            mySave[50] = PlayerDetails._WeaponParts;
            mySave[51] = PlayerDetails._PaintParts;


            // time
            System.DateTime whatTime = System.DateTime.Now;
            // Save time from the local clock, split into day, month, year, hour and minute at
            // indices 60 to 64; LoadData does not read these back.
            mySave[60] = whatTime.Day;
            mySave[61] = whatTime.Month;
            mySave[62] = whatTime.Year;
            mySave[63] = whatTime.Hour;
            mySave[64] = whatTime.Minute;




            // sanity bar
            mySave[70] = PlayerDetails.mySanity;
            // the difficulty
            mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;

            // the stats
            mySave[90] = PlayerDetails._A_killedSoldiers;
            mySave[91] = PlayerDetails._A_killedZombies;
            mySave[92] = PlayerDetails._A_killedMonsters;
            mySave[93] = PlayerDetails._A_audioLogs_read;
            mySave[94] = PlayerDetails._A_weaponUpgrade;
            mySave[95] = PlayerDetails._A_weapontPaint;
            mySave[96] = PlayerDetails._A_Grenades;
            mySave[97] = PlayerDetails._A_CrowbarKills;
            mySave[98] = PlayerDetails._A_Safes;

            // we are saving the file in the current dir
            ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");

            // save on second, to then work with the next and couldn't fell replay the same save
            if (currentSaveID == 1)
            {
                // Copy of the same record in the slot folder for currentSaveID 1 to 6, the copies
                // that QuickLoad_ID_from_SaveSlot reads; any other ID gets no slot copy.
                string pathee = Path_to_Save + "Sci_1/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, pathee);
            }
            else if (currentSaveID == 2)
            {
                string path = Path_to_Save + "Sci_2/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, path);
            }
            else if (currentSaveID == 3)
            {
                string path = Path_to_Save + "Sci_3/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, path);
            }
            else if (currentSaveID == 4)
            {
                string path = Path_to_Save + "Sci_4/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, path);
            }
            else if (currentSaveID == 5)
            {
                string path = Path_to_Save + "Sci_5/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, path);
            }
            else if (currentSaveID == 6)
            {
                string path = Path_to_Save + "Sci_6/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, path);
            }

            if (currentFloor == 0)
            {
                SaveGlass(currentFloor);
                SavePipes(currentFloor);
                SaveMonitors(currentFloor);
                SaveBarrelExplode(currentFloor);
                SaveLockers(currentFloor);
                SaveWood(currentFloor);
                SaveCE_Break(currentFloor);
                SaveWoodenTables(currentFloor);

                SavePickups(currentFloor);
            }


            // ------------------------ Saving Part ---------------------- 
        }
    }



    /// <summary>
    /// Writes the same record as QuickSaveN under the same key and to the same working file, but
    /// with no checkpoint comparison, no read of the existing file and no Sci_N slot copy. The slot
    /// loader calls it last so the working save matches what was just loaded.
    /// </summary>
    public void QuickSave_AfterLoad()
    {
        Debug.Log(currentSaveID);
        SavingIcon.SetActive(true);
        StartCoroutine(_HideSaveIcon());

        // ------------------------ Saving Part ---------------------- 


        // list main save variables


        // 0   /// 1   /// 2    player
        // lvl / floor / whereplayer_is

        // Id and / Level  for the main save
        mySave[0] = currentLevel;
        mySave[1] = currentFloor;
        mySave[2] = currentSaveID;

        Debug.Log(mySave[2]);

        //inventory
        if (PlayerDetails.SmallSMG)
        {
            mySave[3] = 1;
        }
        else
        {
            mySave[3] = 0;
        }
        //inventory
        if (PlayerDetails.PistolGunP)
        {
            mySave[4] = 1;
        }
        else
        {
            mySave[4] = 0;
        }

        if (PlayerDetails.Glock_Active)
        {
            mySave[5] = 1;
        }
        else
        {
            mySave[5] = 0;
        }
        if (PlayerDetails.Beretta_Active)
        {
            mySave[6] = 1;
        }
        else
        {
            mySave[6] = 0;
        }
        if (PlayerDetails.Magnum_Active)
        {
            mySave[7] = 1;
        }
        else
        {
            mySave[7] = 0;
        }
        if (PlayerDetails.MachineGunP)
        {
            mySave[8] = 1;
        }
        else
        {
            mySave[8] = 0;
        }
        if (PlayerDetails.ShotGunP)
        {
            mySave[9] = 1;
        }
        else
        {
            mySave[9] = 0;
        }
        if (PlayerDetails.DoubleS_Active)
        {
            mySave[10] = 1;
        }
        else
        {
            mySave[10] = 0;
        }
        if (PlayerDetails.SingleS_Active)
        {
            mySave[11] = 1;
        }
        else
        {
            mySave[11] = 0;
        }
        if (PlayerDetails.Scar_Active)
        {
            mySave[12] = 1;
        }
        else
        {
            mySave[12] = 0;
        }
        if (PlayerDetails.HK416_Active)
        {
            mySave[13] = 1;
        }
        else
        {
            mySave[13] = 0;
        }
        if (PlayerDetails.AK15_Active)
        {
            mySave[14] = 1;
        }
        else
        {
            mySave[14] = 0;
        }
        if (PlayerDetails.MP9_Active)
        {
            mySave[15] = 1;
        }
        else
        {
            mySave[15] = 0;
        }
        if (PlayerDetails.MP5_Active)
        {
            mySave[16] = 1;
        }
        else
        {
            mySave[16] = 0;
        }
        if (PlayerDetails.Uzi_Active)
        {
            mySave[17] = 1;
        }
        else
        {
            mySave[17] = 0;
        }
        if (PlayerDetails.First_Time_Glock)
        {
            mySave[18] = 1;
        }
        else
        {
            mySave[18] = 0;
        }
        if (PlayerDetails.First_Time_Beretta)
        {
            mySave[19] = 1;
        }
        else
        {
            mySave[19] = 0;
        }
        if (PlayerDetails.First_Time_Magnum)
        {
            mySave[20] = 1;
        }
        else
        {
            mySave[20] = 0;
        }
        if (PlayerDetails.First_Time_DoubleShotgun)
        {
            mySave[21] = 1;
        }
        else
        {
            mySave[21] = 0;
        }
        if (PlayerDetails.First_Time_Shotgun)
        {
            mySave[22] = 1;
        }
        else
        {
            mySave[22] = 0;
        }
        if (PlayerDetails.First_Time_HK416)
        {
            mySave[23] = 1;
        }
        else
        {
            mySave[23] = 0;
        }
        if (PlayerDetails.First_Time_AK15)
        {
            mySave[24] = 1;
        }
        else
        {
            mySave[24] = 0;
        }
        if (PlayerDetails.First_Time_Scar)
        {
            mySave[25] = 1;
        }
        else
        {
            mySave[25] = 0;
        }
        if (PlayerDetails.First_Time_MP9)
        {
            mySave[26] = 1;
        }
        else
        {
            mySave[26] = 0;
        }
        if (PlayerDetails.First_Time_MP15)
        {
            mySave[27] = 1;
        }
        else
        {
            mySave[27] = 0;
        }
        if (PlayerDetails.First_Time_Uzi)
        {
            mySave[28] = 1;
        }
        else
        {
            mySave[28] = 0;
        }


        //ammo
        mySave[29] = PlayerDetails.MachineGun_Total_Ammo_762;
        mySave[30] = PlayerDetails.MachineGun_Current_Clip_762;
        mySave[31] = PlayerDetails.MachineGun_Total_Ammo;
        mySave[32] = PlayerDetails.MachineGun_Current_Clip;
        mySave[33] = PlayerDetails.Pistol_Total_Ammo;
        mySave[34] = PlayerDetails.Pistol_Current_Clip;
        mySave[35] = PlayerDetails.Shotgun_Total_Ammo;
        mySave[36] = PlayerDetails.Shotgun_Current_Clip;
        mySave[37] = PlayerDetails.smg9_current_clip;
        mySave[38] = PlayerDetails.smg9_total_clip;
        mySave[39] = PlayerDetails.magnum_current_clip;
        mySave[40] = PlayerDetails.magnum_total_clip;
        mySave[41] = PlayerDetails.numGrenades;
        mySave[42] = (int)PlayerDetails.myHealth;
        mySave[43] = PlayerDetails.ActiveGun;
        mySave[44] = PlayerDetails.Medic_amt;
        mySave[50] = PlayerDetails._WeaponParts;
        mySave[51] = PlayerDetails._PaintParts;


        // time
        System.DateTime whatTime = System.DateTime.Now;
        // Stamps the time of this rewrite, not the time the loaded save was made.
        mySave[60] = whatTime.Day;
        mySave[61] = whatTime.Month;
        mySave[62] = whatTime.Year;
        mySave[63] = whatTime.Hour;
        mySave[64] = whatTime.Minute;

        // sanity bar
        mySave[70] = PlayerDetails.mySanity;
        // the difficulty
        mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;

        // the stats
        mySave[90] = PlayerDetails._A_killedSoldiers;
        mySave[91] = PlayerDetails._A_killedZombies;
        mySave[92] = PlayerDetails._A_killedMonsters;
        mySave[93] = PlayerDetails._A_audioLogs_read;
        mySave[94] = PlayerDetails._A_weaponUpgrade;
        mySave[95] = PlayerDetails._A_weapontPaint;
        mySave[96] = PlayerDetails._A_Grenades;
        mySave[97] = PlayerDetails._A_CrowbarKills;
        mySave[98] = PlayerDetails._A_Safes;

        // we are saving the file in the current dir
        ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");

        if (currentFloor == 0)
        {
            SaveGlass(currentFloor);
            SavePipes(currentFloor);
            SaveMonitors(currentFloor);
            SaveBarrelExplode(currentFloor);
            SaveLockers(currentFloor);
            SaveWood(currentFloor);
            SaveCE_Break(currentFloor);
            SaveWoodenTables(currentFloor);

            SavePickups(currentFloor);
        }


        // ------------------------ Saving Part ---------------------- 
    }

    // -------------------------- Rebuild Pickups after death respawn ------------------- 

    public void SavePickups(int id)
    {
        // Writes 8 floats per active ItemsPick: type id, SaveID, world position, Euler angles.
        // Example: the third pickup found fills indices 16 to 23. The rest of the array is padded
        // with -100 so LoadPickups steps over empty records 8 at a time. At most 50 pickups fit in
        // the 400 entries; the array then goes to a per-floor file and a slot-folder copy for
        // floor ids 3 to 5.
        ItemsPick _Pickup;

        // save seriallized data
        int num = 0;

        // FindObjectsOfType returns active objects only, so pickups that are hidden or switched
        // off are not written and are not rebuilt on the next load.
        foreach (ItemsPick pick in FindObjectsOfType(typeof(ItemsPick)) as ItemsPick[])
        {
            // GetComponent on pick returns the first ItemsPick on the same GameObject, which is
            // pick itself when the object carries only one.
            _Pickup = pick.GetComponent<ItemsPick>();
            // Integer ids are stored as floats so the whole record fits one float array;
            // LoadPickups compares them with whole-number constants.
            myPickups[num] = _Pickup.id;
            num++;
            myPickups[num] = _Pickup.SaveID;
            num++;
            myPickups[num] = pick.transform.position.x;
            num++;
            myPickups[num] = pick.transform.position.y;
            num++;
            myPickups[num] = pick.transform.position.z;
            num++;
            myPickups[num] = pick.transform.eulerAngles.x;
            num++;
            myPickups[num] = pick.transform.eulerAngles.y;
            num++;
            myPickups[num] = pick.transform.eulerAngles.z;
            num++;
        }

        // Padding starts at num, a multiple of 8, so the -100 filler lines up with record starts.
        for (int i = num; i < 400; i++)
        {
            // to define the end of array
            myPickups[i] = -100.0f;
        }



        // doing it in a special way so no bugs happens to the saves...
        if (id == 3)
        {
            // The working copy goes under MySave/ with one file per floor id 3 to 5; any other id
            // writes no working copy.
            ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/science_Pup3.txt");
        }
        else if (id == 4)
        {
            ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/science_Pup4.txt");
        }
        else if (id == 5)
        {
            ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/science_Pup5.txt");
        }



        // save on second, to then work with the next and couldn't fell replay the same save
        string path = "";

        // Dark mode new game + 1(1)
        if (currentSaveID == 1)
        {
            path = "Sci_1";
        }
        // Dark mode new game + 2(2)
        else if (currentSaveID == 2)
        {
            path = "Sci_2";
        }
        // Dark mode new game + 3(3)
        else if (currentSaveID == 3)
        {
            path = "Sci_3";
        }
        // Dark mode new game + 4(4)
        else if (currentSaveID == 4)
        {
            path = "Sci_4";
        }
        // Dark mode new game + 5(5)
        else if (currentSaveID == 5)
        {
            path = "Sci_5";
        }
        // Dark mode new game + 6(6)
        else if (currentSaveID == 6)
        {
            path = "Sci_6";
        }


        // create a new path
        if (id == 3)
        {
            // The second copy goes to Path_to_Save, then the Sci_N folder, then the file name; for
            // a currentSaveID outside 1 to 6 the folder part is empty.
            string complete = Path_to_Save + path + "/science_Pup3.txt";
            ES3.Save<float[]>("BENEATH_Pickup", myPickups, complete);
        }
        else if (id == 4)
        {
            string complete2 = Path_to_Save + path + "/science_Pup4.txt";
            ES3.Save<float[]>("BENEATH_Pickup", myPickups, complete2);
        }
        else if (id == 5)
        {
            string complete3 = Path_to_Save + path + "/science_Pup5.txt";
            ES3.Save<float[]>("BENEATH_Pickup", myPickups, complete3);
        }
    }


    /// <summary>
    /// Rebuilds pickups from the floor's file. If the file for floor 3, 4 or 5 exists, each active
    /// ItemsPick is hidden and each record becomes a new prefab instance chosen by its type id,
    /// placed, rotated, parented under PickupFolder and given its id and save id. With no file, or
    /// for other ids, the scene pickups are left as they are.
    /// </summary>
    public void LoadPickups(int id)
    {
        Debug.Log("load pickups");
        int num = 0;
        // Records that a file was read; the hide-and-rebuild step below runs only when it is true.
        bool canSave = false;
        if (id == 3)
        {
            if (ES3.FileExists("MySave/science_Pup3.txt"))
            {
                canSave = true;
                myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/science_Pup3.txt");
            }
        }
        else if (id == 4)
        {
            if (ES3.FileExists("MySave/science_Pup4.txt"))
            {
                canSave = true;
                myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/science_Pup4.txt");
            }
        }
        else if (id == 5)
        {
            if (ES3.FileExists("MySave/science_Pup5.txt"))
            {
                canSave = true;
                myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/science_Pup5.txt");
            }
        }


        if (canSave)
        {
            // hide all pickups before loading
            foreach (ItemsPick removeDoor in FindObjectsOfType(typeof(ItemsPick)) as ItemsPick[])
            {
                // Hidden rather than destroyed; FindObjectsOfType skips inactive objects, so these
                // do not reach the next SavePickups.
                removeDoor.gameObject.SetActive(false);
            }


            num = 0;
            // Stops below 390 because a record reads up to 7 entries past its start; the last
            // start reached, 384, reads through 391, inside the 400 entries. Each matched branch
            // advances i by 7 and the loop adds 1, so i moves 8 per record.
            for (int i = 0; i < 390; i++)
            {
                // Type ids map to prefabs: 80, 79 and 78 the three metal scraps, 607 the battery,
                // 8 drugs, 0 the Glock, 1 the shotgun, 2 the Scar, 3 the machine-gun clip, 4 and 6
                // the pistol ammo box, 5 the shotgun ammo box, 7 grenades, 9 the 10mm clip. Exact
                // float comparison holds because SavePickups stored whole numbers.
                if (myPickups[i] == 80)
                {
                    float _id = myPickups[i];
                    i++;
                    float _SaveId = myPickups[i];

                    // Instantiate copies the prefab at the prefab's own transform; position and
                    // rotation are then overwritten from the record.
                    GameObject ins = Instantiate(_MetalScrap3);
                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];
                    ins.transform.position = pos;
                    i++;
                    Vector3 rot;
                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];
                    ins.transform.eulerAngles = rot;

                    ins.transform.parent = PickupFolder.transform;
                    // The ids go back to the new instance as floats, the type they were stored in.
                    ins.SendMessage("setID", _id);
                    ins.SendMessage("setSaveID", _SaveId);
                }
                else if (myPickups[i] == 79)
                {
                    float _id = myPickups[i];
                    i++;
                    float _SaveId = myPickups[i];

                    GameObject ins = Instantiate(_MetalScrap2);
                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];
                    ins.transform.position = pos;
                    i++;
                    Vector3 rot;
                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];
                    ins.transform.eulerAngles = rot;

                    ins.transform.parent = PickupFolder.transform;
                    ins.SendMessage("setID", _id);
                    ins.SendMessage("setSaveID", _SaveId);
                }
                else if (myPickups[i] == 78)
                {
                    float _id = myPickups[i];
                    i++;
                    float _SaveId = myPickups[i];

                    GameObject ins = Instantiate(_MetalScrap1);
                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];
                    ins.transform.position = pos;
                    i++;
                    Vector3 rot;
                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];
                    ins.transform.eulerAngles = rot;

                    ins.transform.parent = PickupFolder.transform;
                    ins.SendMessage("setID", _id);
                    ins.SendMessage("setSaveID", _SaveId);
                }
                else if (myPickups[i] == 607)
                {
                    float _id = myPickups[i];
                    i++;
                    float _SaveId = myPickups[i];

                    GameObject ins = Instantiate(_Battery);
                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];
                    ins.transform.position = pos;
                    i++;
                    Vector3 rot;
                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];
                    ins.transform.eulerAngles = rot;

                    ins.transform.parent = PickupFolder.transform;
                    ins.SendMessage("setID", _id);
                    ins.SendMessage("setSaveID", _SaveId);
                }
                else if (myPickups[i] == 8)
                {
                    float _id = myPickups[i];
                    i++;
                    float _SaveId = myPickups[i];

                    GameObject ins = Instantiate(_Drugs);
                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];
                    ins.transform.position = pos;
                    i++;
                    Vector3 rot;
                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];
                    ins.transform.eulerAngles = rot;

                    ins.transform.parent = PickupFolder.transform;
                    ins.SendMessage("setID", _id);
                    ins.SendMessage("setSaveID", _SaveId);
                }
                else if (myPickups[i] == 0)
                {
                    float _id = myPickups[i];
                    i++;
                    float _SaveId = myPickups[i];

                    GameObject ins = Instantiate(_Glock);
                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];
                    ins.transform.position = pos;
                    i++;
                    Vector3 rot;
                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];
                    ins.transform.eulerAngles = rot;

                    ins.transform.parent = PickupFolder.transform;
                    ins.SendMessage("setID", _id);
                    ins.SendMessage("setSaveID", _SaveId);
                }
                else if (myPickups[i] == 1)
                {
                    float _id = myPickups[i];
                    i++;
                    float _SaveId = myPickups[i];

                    GameObject ins = Instantiate(_Shotgun);
                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];
                    ins.transform.position = pos;
                    i++;
                    Vector3 rot;
                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];
                    ins.transform.eulerAngles = rot;

                    ins.transform.parent = PickupFolder.transform;
                    ins.SendMessage("setID", _id);
                    ins.SendMessage("setSaveID", _SaveId);
                }
                else if (myPickups[i] == 2)
                {
                    float _id = myPickups[i];
                    i++;
                    float _SaveId = myPickups[i];

                    GameObject ins = Instantiate(_Scar);
                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];
                    ins.transform.position = pos;
                    i++;
                    Vector3 rot;
                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];
                    ins.transform.eulerAngles = rot;

                    ins.transform.parent = PickupFolder.transform;
                    ins.SendMessage("setID", _id);
                    ins.SendMessage("setSaveID", _SaveId);
                }
                else if (myPickups[i] == 4)
                {
                    float _id = myPickups[i];
                    i++;
                    float _SaveId = myPickups[i];

                    GameObject ins = Instantiate(_PistolAmmo_Box);
                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];
                    ins.transform.position = pos;
                    i++;
                    Vector3 rot;
                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];
                    ins.transform.eulerAngles = rot;

                    ins.transform.parent = PickupFolder.transform;
                    ins.SendMessage("setID", _id);
                    ins.SendMessage("setSaveID", _SaveId);
                }
                else if (myPickups[i] == 5)
                {
                    float _id = myPickups[i];
                    i++;
                    float _SaveId = myPickups[i];

                    GameObject ins = Instantiate(_ShotgunAmmoBox);
                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];
                    ins.transform.position = pos;
                    i++;
                    Vector3 rot;
                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];
                    ins.transform.eulerAngles = rot;

                    ins.transform.parent = PickupFolder.transform;
                    ins.SendMessage("setID", _id);
                    ins.SendMessage("setSaveID", _SaveId);
                }
                else if (myPickups[i] == 7)
                {
                    float _id = myPickups[i];
                    i++;
                    float _SaveId = myPickups[i];

                    GameObject ins = Instantiate(_Grenades);
                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];
                    ins.transform.position = pos;
                    i++;
                    Vector3 rot;
                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];
                    ins.transform.eulerAngles = rot;

                    ins.transform.parent = PickupFolder.transform;
                    ins.SendMessage("setID", _id);
                    ins.SendMessage("setSaveID", _SaveId);
                }
                else if (myPickups[i] == 6)
                {
                    float _id = myPickups[i];
                    i++;
                    float _SaveId = myPickups[i];

                    GameObject ins = Instantiate(_PistolAmmo_Box);
                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];
                    ins.transform.position = pos;
                    i++;
                    Vector3 rot;
                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];
                    ins.transform.eulerAngles = rot;

                    ins.transform.parent = PickupFolder.transform;
                    ins.SendMessage("setID", _id);
                    ins.SendMessage("setSaveID", _SaveId);
                }
                else if (myPickups[i] == 3)
                {
                    float _id = myPickups[i];
                    i++;
                    float _SaveId = myPickups[i];

                    GameObject ins = Instantiate(_Machinegun_Clip);
                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];
                    ins.transform.position = pos;
                    i++;
                    Vector3 rot;
                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];
                    ins.transform.eulerAngles = rot;

                    ins.transform.parent = PickupFolder.transform;
                    ins.SendMessage("setID", _id);
                    ins.SendMessage("setSaveID", _SaveId);
                }
                else if (myPickups[i] == 9)
                {
                    float _id = myPickups[i];
                    i++;
                    float _SaveId = myPickups[i];

                    GameObject ins = Instantiate(_10mmClip);
                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];
                    ins.transform.position = pos;
                    i++;
                    Vector3 rot;
                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];
                    ins.transform.eulerAngles = rot;

                    ins.transform.parent = PickupFolder.transform;
                    ins.SendMessage("setID", _id);
                    ins.SendMessage("setSaveID", _SaveId);
                }
                else
                {
                    // Records of any other type, and the -100 filler, are skipped whole.
                    i += 7;
                }
            }
        }
    }
    // -------------------------- Table with two joints ------------------- 
    public void LoadWoodenTables(int id)
    {
        // Reads the floor's table triples and, for each active BreakTable, looks for its ID at a
        // triple start; a 0 in a joint slot calls loadJoint1 or loadJoint2. After the first match
        // i is set to 1000 to leave the scan for that table.
        if (id == 3)
        {
            myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/science_saveTb3.txt");
        }
        else if (id == 4)
        {
            myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/science_saveTb4.txt");
        }
        else if (id == 5)
        {
            myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/science_saveTb5.txt");
        }

        BreakTable _table;
        foreach (BreakTable tab in FindObjectsOfType(typeof(BreakTable)) as BreakTable[])
        {
            _table = tab.GetComponent<BreakTable>();
            // we are serializing each item and search for its matching pair
            for (int i = 0; i < 290; i++)
            {
                // i % 3 == 0 keeps matches on ID slots, so a joint value equal to a table ID is
                // not taken for one. The last start below 290, 288, reads its joints at 289 and
                // 290, inside the 300 entries.
                if (i % 3 == 0 && myWoodBreak[i] == _table.ID)
                {
                    // for joint 1
                    i++;
                    // check if jojnt exists, if exists, then break, else check second joint
                    if (myWoodBreak[i] == 0)
                    {
                        // delete joint
                        _table.loadJoint1();
                    }

                    // for joint 2
                    i++;
                    // check if jojnt exists, if exists, then break, else exit array check
                    if (myWoodBreak[i] == 0)
                    {
                        // delete joint
                        _table.loadJoint2();
                    }

                    // exit 
                    i = 1000;
                }
            }
        }
    }

    /// <summary>
    /// Writes a triple for each active BreakTable named rigidB with at least one null joint: ID,
    /// then 0 for a null joint or 1 for a present one. Example: table 12 with only joint 2 gone
    /// writes 12, 1, 0. Tables with both joints present are left out.
    /// </summary>
    public void SaveWoodenTables(int id)
    {
        // we will dsave all the values from the array from unity
        BreakTable _table;
        int num = 0;
        foreach (BreakTable tab in FindObjectsOfType(typeof(BreakTable)) as BreakTable[])
        {
            _table = tab.GetComponent<BreakTable>();
            // Component.name is the GameObject's name, so only tables on objects named rigidB are
            // recorded; the load side checks every BreakTable.
            if (_table.name == "rigidB")
            {
                // is the desk current with a broken thing??(need joints to be part of script)
                if (_table.joint1 == null || _table.joint2 == null)
                {
                    // num advances by 3 per recorded table, so 100 tables fill the 300 entries.
                    myWoodBreak[num] = _table.ID;
                    num++;
                    if (_table.joint1 == null)
                    {
                        myWoodBreak[num] = 0;
                    }
                    else
                    {
                        myWoodBreak[num] = 1;
                    }

                    num++;
                    if (_table.joint2 == null)
                    {
                        myWoodBreak[num] = 0;
                    }
                    else
                    {
                        myWoodBreak[num] = 1;
                    }

                    num++;
                }
            }
        }
        // Unused triples are written as ID 0 with both joints intact, so they break nothing.
        for (int b = num; b < myWoodBreak.Length; b++) myWoodBreak[b] = (b - num) % 3 == 0 ? 0 : 1;




        // doing it in a special way so no bugs happens to the saves...
        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/science_saveTb3.txt");
        }
        if (id == 4)
        {
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/science_saveTb4.txt");
        }
        if (id == 5)
        {
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/science_saveTb5.txt");
        }







        // save on second, to then work with the next and couldn't fell replay the same save
        string path = "";

        // bad blood 1(1)
        if (currentSaveID == 1)
        {
            path = "Sci_1";
        }
        // bad blood 2(2)
        else if (currentSaveID == 2)
        {
            path = "Sci_2";
        }
        // bad blood 3(3)
        else if (currentSaveID == 3)
        {
            path = "Sci_3";
        }
        // bad blood 3(4)
        else if (currentSaveID == 4)
        {
            path = "Sci_4";
        }
        // Dark mode 1(5)
        else if (currentSaveID == 5)
        {
            path = "Sci_5";
        }
        // Dark mode 2(6)
        else if (currentSaveID == 6)
        {
            path = "Sci_6";
        }


        // create a new path


        path = "";
        if (id == 3)
        {
            string completeWood = Path_to_Save + path + "/science_saveTb3.txt";
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, completeWood);
        }
        else if (id == 4)
        {
            string complete2 = Path_to_Save + path + "/science_saveTb4.txt";
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, complete2);
        }
        else if (id == 5)
        {
            string complete3 = Path_to_Save + path + "/science_saveTb5.txt";
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, complete3);
        }
    }


    // CEMENT BREAK
    public void LoadCE_Break(int id)
    {
        // Strips the Rigidbody, Collider, culling tag and Renderer of each active CE_break whose
        // ID appears in the first 290 entries of the floor's file. SaveCE_Break records a piece
        // once its Renderer is gone, so this repeats that removal after a load.
        if (id == 3)
        {
            myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/science_saveCementB3.txt");
        }
        else if (id == 4)
        {
            myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/science_saveCementB4.txt");
        }
        else if (id == 5)
        {
            myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/science_saveCementB5.txt");
        }

        CE_break _CeBreak;
        foreach (CE_break wood in FindObjectsOfType(typeof(CE_break)) as CE_break[])
        {
            _CeBreak = wood.GetComponent<CE_break>();
            // we are serializing each item and search for its matching pair
            for (int i = 0; i < 290; i++)
            {
                if (myCementBreak[i] == _CeBreak.ID)
                {
                    // GetComponent<Collider>().gameObject is the same GameObject as _CeBreak's, so
                    // all four removals act on one object.
                    GameObject childRemove = _CeBreak.GetComponent<Collider>().gameObject;
                    Destroy(childRemove.GetComponent<Rigidbody>());
                    Destroy(_CeBreak.GetComponent<Collider>());
                    Destroy(childRemove.GetComponent<PerfectCullingRendererTag>());
                    Destroy(childRemove.GetComponent<Renderer>());


                    i++;
                }
            }
        }
    }



    /// <summary>
    /// Records the ID of each active CE_break on an object named cement_break whose Renderer has
    /// already been removed, then pads with -1; at most 300 IDs fit.
    /// </summary>
    public void SaveCE_Break(int id)
    {
        // we will dsave all the values from the array from unity
        CE_break _CeBreak;
        int num = 0;
        foreach (CE_break wood in FindObjectsOfType(typeof(CE_break)) as CE_break[])
        {
            _CeBreak = wood.GetComponent<CE_break>();
            // is the wood object is the one with bugs?
            if (_CeBreak.name == "cement_break")
            {
                // is the wood object is current using the renderer?
                if (_CeBreak.GetComponent<Renderer>() == null)
                {
                    // A missing Renderer is what marks a piece for saving, matching the Renderer
                    // removal LoadCE_Break performs.
                    myCementBreak[num] = _CeBreak.ID;
                    num++;
                }
            }
        }
        // Unused entries are set to -1, so no stale or zero ID is written.
        for (int k = num; k < myCementBreak.Length; k++) myCementBreak[k] = -1;




        // doing it in a special way so no bugs happens to the saves...
        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_Cement", myCementBreak, "MySave/science_saveCementB3.txt");
        }
        else if (id == 4)
        {
            ES3.Save<int[]>("BENEATH_Cement", myCementBreak, "MySave/science_saveCementB4.txt");
        }
        else if (id == 5)
        {
            ES3.Save<int[]>("BENEATH_Cement", myCementBreak, "MySave/science_saveCementB5.txt");
        }







        // save on second, to then work with the next and couldn't fell replay the same save
        string path = "";

        // bad blood 1(1)
        if (currentSaveID == 1)
        {
            path = "Sci_1";
        }
        // bad blood 2(2)
        else if (currentSaveID == 2)
        {
            path = "Sci_2";
        }
        // bad blood 3(3)
        else if (currentSaveID == 3)
        {
            path = "Sci_3";
        }
        // bad blood 3(4)
        else if (currentSaveID == 4)
        {
            path = "Sci_4";
        }
        // Dark mode 1(5)
        else if (currentSaveID == 5)
        {
            path = "Sci_5";
        }
        // Dark mode 2(6)
        else if (currentSaveID == 6)
        {
            path = "Sci_6";
        }


        // create a new path


        path = "";
        if (id == 3)
        {
            string completeWood = Path_to_Save + path + "/science_saveCementB3.txt";
            ES3.Save<int[]>("BENEATH_Cement", myCementBreak, completeWood);
        }
        else if (id == 4)
        {
            string complete2 = Path_to_Save + path + "/science_saveCementB4.txt";
            ES3.Save<int[]>("BENEATH_Cement", myCementBreak, complete2);
        }
        else if (id == 5)
        {
            string complete3 = Path_to_Save + path + "/science_saveCementB5.txt";
            ES3.Save<int[]>("BENEATH_Cement", myCementBreak, complete3);
        }
    }
    // REMOVE WOOD BAG
    public void SaveWood(int id)
    {
        // we will dsave all the values from the array from unity
        Wood_Fix_Bug_TL _Wood;
        // Records IDs of active Wood-tagged objects with no Renderer; such an object must carry
        // Wood_Fix_Bug_TL for its ID to be read. The list is padded with -1 and written for floor
        // ids 3 to 5.
        int num = 0;
        foreach (GameObject object01 in GameObject.FindGameObjectsWithTag("Wood"))
        {
            // Records IDs of "Wood"-tagged objects whose Renderer has been removed.
            if (object01.GetComponent<Renderer>() == null)
            {
                _Wood = object01.GetComponent<Wood_Fix_Bug_TL>();
                myWood[num] = _Wood.ID;
                num++;
            }
        }
        // Unused entries are set to -1, so no stale or zero ID is written.
        for (int k = num; k < myWood.Length; k++) myWood[k] = -1;




        // doing it in a special way so no bugs happens to the saves...
        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_Wood", myWood, "MySave/science_saveW3.txt");
        }
        else if (id == 4)
        {
            ES3.Save<int[]>("BENEATH_Wood", myWood, "MySave/science_saveW4.txt");
        }
        else if (id == 5)
        {
            ES3.Save<int[]>("BENEATH_Wood", myWood, "MySave/science_saveW5.txt");
        }







        // save on second, to then work with the next and couldn't fell replay the same save
        string path = "";

        // bad blood 1(1)
        if (currentSaveID == 1)
        {
            path = "Sci_1";
        }
        // bad blood 2(2)
        else if (currentSaveID == 2)
        {
            path = "Sci_2";
        }
        // bad blood 3(3)
        else if (currentSaveID == 3)
        {
            path = "Sci_3";
        }
        // bad blood 3(4)
        else if (currentSaveID == 4)
        {
            path = "Sci_4";
        }
        // Dark mode 1(5)
        else if (currentSaveID == 5)
        {
            path = "Sci_5";
        }
        // Dark mode 2(6)
        else if (currentSaveID == 6)
        {
            path = "Sci_6";
        }


        // create a new path


        path = "";
        if (id == 3)
        {
            string completeWood = Path_to_Save + path + "/science_saveW3.txt";
            ES3.Save<int[]>("BENEATH_Wood", myWood, completeWood);
        }
        else if (id == 4)
        {
            string complete2 = Path_to_Save + path + "/science_saveW4.txt";
            ES3.Save<int[]>("BENEATH_Wood", myWood, complete2);
        }
        else if (id == 5)
        {
            string complete3 = Path_to_Save + path + "/science_saveW5.txt";
            ES3.Save<int[]>("BENEATH_Wood", myWood, complete3);
        }
    }
    /// <summary>
    /// For each active Wood-tagged object that has Wood_Fix_Bug_TL, a match anywhere in the first
    /// 590 entries strips its Rigidbody, Collider, culling tag and Renderer; FindGameObjectsWithTag
    /// returns active objects only.
    /// </summary>
    public void LoadWood(int id)
    {
        if (id == 3)
        {
            myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/science_saveW3.txt");
        }
        else if (id == 4)
        {
            myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/science_saveW4.txt");
        }
        else if (id == 5)
        {
            myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/science_saveW5.txt");
        }



        Wood_Fix_Bug_TL _Wood;
        foreach (GameObject object01 in GameObject.FindGameObjectsWithTag("Wood"))
        {
            _Wood = object01.GetComponent<Wood_Fix_Bug_TL>();
            // Wood-tagged objects without Wood_Fix_Bug_TL have no ID to match and are skipped.
            if (_Wood != null)
            {
                // we are serializing each item and search for its matching pair
                for (int i = 0; i < 590; i++)
                {
                    if (myWood[i] == _Wood.ID)
                    {
                        GameObject childRemove = _Wood.GetComponent<Collider>().gameObject;
                        Destroy(childRemove.GetComponent<Rigidbody>());
                        Destroy(_Wood.GetComponent<Collider>());
                        Destroy(childRemove.GetComponent<PerfectCullingRendererTag>());
                        Destroy(childRemove.GetComponent<Renderer>());


                        i++;
                    }
                }
            }
        }
    }

    // CABINETS
    public void SaveLockers(int id)
    {
        // we will dsave all the values from the array from unity
        Cabinet1 _cabinet;
        // Writes an ID and flag pair for each active Cabinet1: 1 when the cabinet's tag is
        // Untagged, otherwise 0. Example: cabinet 4 untagged and cabinet 9 tagged give 4, 1, 9, 0.
        int num = 0;
        foreach (Cabinet1 cabin in FindObjectsOfType(typeof(Cabinet1)) as Cabinet1[])
        {
            _cabinet = cabin.GetComponent<Cabinet1>();
            mySaveCabinets[num] = _cabinet.ID;
            num++;
            if (_cabinet.tag == "Untagged")
            {
                mySaveCabinets[num] = 1;
            }
            else
            {
                mySaveCabinets[num] = 0;
            }
            num++;
        }




        // doing it in a special way so no bugs happens to the saves...
        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/science_saveCa3.txt");
        }
        else if (id == 4)
        {
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/science_saveCa4.txt");
        }
        else if (id == 5)
        {
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/science_saveCa5.txt");
        }







        // save on second, to then work with the next and couldn't fell replay the same save
        string path = "";

        // bad blood 1(1)
        if (currentSaveID == 1)
        {
            path = "Sci_1";
        }
        // bad blood 2(2)
        else if (currentSaveID == 2)
        {
            path = "Sci_2";
        }
        // bad blood 3(3)
        else if (currentSaveID == 3)
        {
            path = "Sci_3";
        }
        // bad blood 3(4)
        else if (currentSaveID == 4)
        {
            path = "Sci_4";
        }
        // Dark mode 1(5)
        else if (currentSaveID == 5)
        {
            path = "Sci_5";
        }
        // Dark mode 2(6)
        else if (currentSaveID == 6)
        {
            path = "Sci_6";
        }


        // create a new path


        path = "";
        if (id == 3)
        {
            string completeCabinet3 = Path_to_Save + path + "/science_saveCa3.txt";
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, completeCabinet3);
        }
        else if (id == 4)
        {
            string complete2 = Path_to_Save + path + "/science_saveCa4.txt";
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, complete2);
        }
        else if (id == 5)
        {
            string complete3 = Path_to_Save + path + "/science_saveCa5.txt";
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, complete3);
        }
    }

    /// <summary>
    /// Reads cabinet pairs only when the floor's file exists, and for each active Cabinet1 calls
    /// setOpen when its pair's flag is 1. With no file every cabinet is left as it is.
    /// </summary>
    public void LoadLockers(int id)
    {
        Cabinet1 _cabinet;
        // Due to wrong Hdd save data in Global, we need this solid check at least
        bool isOk = false;
        // Only floor ids 3 to 5 are read, each only if its file exists; isOk stays false
        // otherwise.
        if (id == 3)
        {
            if (ES3.FileExists("MySave/science_saveCa3.txt"))
            {
                mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/science_saveCa3.txt");
                isOk = true;
            }
        }
        else if (id == 4)
        {
            if (ES3.FileExists("MySave/science_saveCa4.txt"))
            {
                mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/science_saveCa4.txt");
                isOk = true;
            }
        }
        else if (id == 5)
        {
            if (ES3.FileExists("MySave/science_saveCa5.txt"))
            {
                mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/science_saveCa5.txt");
                isOk = true;
            }
        }

        if (isOk == true)
        {
            foreach (Cabinet1 cab in FindObjectsOfType(typeof(Cabinet1)) as Cabinet1[])
            {
                _cabinet = cab.GetComponent<Cabinet1>();
                // we are serializing each item and search for its matching pair
                for (int i = 0; i < 190; i++)
                {
                    // i % 2 == 0 restricts matches to ID slots. After a match i points at the flag
                    // and the loop's i++ lands on the next ID slot, so the scan goes on past a
                    // match; the last start, 188, reads its flag at 189.
                    if (i % 2 == 0 && mySaveCabinets[i] == _cabinet.ID)
                    {
                        // check if we will dsable the interaction of saver object
                        i++;
                        if (mySaveCabinets[i] == 1)
                        {
                            // open the cabinet
                            _cabinet.setOpen();
                        }
                    }
                }
            }
        }
    }


    // EXPLOSIVE BARRELS
    public void SaveBarrelExplode(int id)
    {
        // we will dsave all the values from the array from unity
        ExplosiveBarrel _EBarrel;
        // Writes an ID and exploded flag for each active ExplosiveBarrel, two ints each.
        int num = 0;
        foreach (ExplosiveBarrel barrel in FindObjectsOfType(typeof(ExplosiveBarrel)) as ExplosiveBarrel[])
        {
            _EBarrel = barrel.GetComponent<ExplosiveBarrel>();
            mySaveBarrelExplode[num] = _EBarrel.ID;
            num++;
            // A barrel counts as exploded when its GameObject is named Exploded; that name is the
            // only marker checked.
            if (_EBarrel.name == "Exploded")
            {
                mySaveBarrelExplode[num] = 1;
            }
            else
            {
                mySaveBarrelExplode[num] = 0;
            }
            num++;
        }




        // doing it in a special way so no bugs happens to the saves...
        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/science_saveEB3.txt");
        }
        else if (id == 4)
        {
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/science_saveEB4.txt");
        }
        else if (id == 5)
        {
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/science_saveEB5.txt");
        }







        // save on second, to then work with the next and couldn't fell replay the same save
        string path = "";

        // bad blood 1(1)
        if (currentSaveID == 1)
        {
            path = "Sci_1";
        }
        // bad blood 2(2)
        else if (currentSaveID == 2)
        {
            path = "Sci_2";
        }
        // bad blood 3(3)
        else if (currentSaveID == 3)
        {
            path = "Sci_3";
        }
        // bad blood 3(4)
        else if (currentSaveID == 4)
        {
            path = "Sci_4";
        }
        // Dark mode 1(5)
        else if (currentSaveID == 5)
        {
            path = "Sci_5";
        }
        // Dark mode 2(6)
        else if (currentSaveID == 6)
        {
            path = "Sci_6";
        }


        // create a new path


        path = "";
        if (id == 3)
        {
            string completeCabinet3 = Path_to_Save + path + "/science_saveEB3.txt";
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, completeCabinet3);
        }
        else if (id == 4)
        {
            string complete2 = Path_to_Save + path + "/science_saveEB4.txt";
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, complete2);
        }
        else if (id == 5)
        {
            string complete3 = Path_to_Save + path + "/science_saveEB5.txt";
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, complete3);
        }
    }

    /// <summary>
    /// For each active ExplosiveBarrel, a pair whose ID matches and whose flag is 1 calls
    /// setExplode; pair starts up to 288 are checked.
    /// </summary>
    public void LoadBarrelsExplode(int id)
    {
        if (id == 3)
        {
            mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/science_saveEB3.txt");
        }
        else if (id == 4)
        {
            mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/science_saveEB4.txt");
        }
        else if (id == 5)
        {
            mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/science_saveEB5.txt");
        }

        ExplosiveBarrel _EBarrel;
        foreach (ExplosiveBarrel barrel in FindObjectsOfType(typeof(ExplosiveBarrel)) as ExplosiveBarrel[])
        {
            _EBarrel = barrel.GetComponent<ExplosiveBarrel>();
            // we are serializing each item and search for its matching pair
            for (int i = 0; i < 290; i++)
            {
                // Same pair stepping as the lockers: after a match i sits on the flag, and the
                // loop's i++ returns to an ID slot.
                if (i % 2 == 0 && mySaveBarrelExplode[i] == _EBarrel.ID)
                {
                    // check if we will dsable the interaction of saver object
                    i++;
                    if (mySaveBarrelExplode[i] == 1)
                    {
                        // explode the barrel
                        _EBarrel.setExplode();
                    }
                }
            }
        }
    }



    // MONITORS
    public void LoadMonitors(int id)
    {
        // Same pair scan as the barrels over 990 entries: a matching ID with flag 1 calls
        // setDestroyed on that Monitor_Impact.
        if (id == 3)
        {
            mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/science_saveMo3.txt");
        }
        else if (id == 4)
        {
            mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/science_saveMo4.txt");
        }
        else if (id == 5)
        {
            mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/science_saveMo5.txt");
        }

        Monitor_Impact _monitor;
        foreach (Monitor_Impact mon in FindObjectsOfType(typeof(Monitor_Impact)) as Monitor_Impact[])
        {
            _monitor = mon.GetComponent<Monitor_Impact>();
            // we are serializing each item and search for its matching pair
            for (int i = 0; i < 990; i++)
            {
                // The last start checked, 988, reads its flag at 989, inside the 1000 entries.
                if (i % 2 == 0 && mySaveMonitors[i] == _monitor.ID)
                {
                    // check if we will dsable the interaction of saver object
                    i++;
                    if (mySaveMonitors[i] == 1)
                    {
                        // break the monitor
                        _monitor.setDestroyed();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes an ID and done flag for each active Monitor_Impact, two ints each, so up to 500
    /// monitors fit.
    /// </summary>
    public void SaveMonitors(int id)
    {
        // we will dsave all the values from the array from unity
        Monitor_Impact _monitor;
        int num = 0;
        foreach (Monitor_Impact mon in FindObjectsOfType(typeof(Monitor_Impact)) as Monitor_Impact[])
        {
            _monitor = mon.GetComponent<Monitor_Impact>();
            mySaveMonitors[num] = _monitor.ID;
            num++;
            // done true is saved as 1, which LoadMonitors turns into a setDestroyed call.
            if (_monitor.done == true)
            {
                mySaveMonitors[num] = 1;
            }
            else
            {
                mySaveMonitors[num] = 0;
            }
            num++;
        }




        // doing it in a special way so no bugs happens to the saves...
        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/science_saveMo3.txt");
        }
        else if (id == 4)
        {
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/science_saveMo4.txt");
        }
        else if (id == 5)
        {
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/science_saveMo5.txt");
        }







        // save on second, to then work with the next and couldn't fell replay the same save
        string path = "";

        // bad blood 1(1)
        if (currentSaveID == 1)
        {
            path = "Sci_1";
        }
        // bad blood 2(2)
        else if (currentSaveID == 2)
        {
            path = "Sci_2";
        }
        // bad blood 3(3)
        else if (currentSaveID == 3)
        {
            path = "Sci_3";
        }
        // bad blood 3(4)
        else if (currentSaveID == 4)
        {
            path = "Sci_4";
        }
        // Dark mode 1(5)
        else if (currentSaveID == 5)
        {
            path = "Sci_5";
        }
        // Dark mode 2(6)
        else if (currentSaveID == 6)
        {
            path = "Sci_6";
        }


        // create a new path


        path = "";
        if (id == 3)
        {
            string completeCabinet3 = Path_to_Save + path + "/science_saveMo3.txt";
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, completeCabinet3);
        }
        else if (id == 4)
        {
            string complete2 = Path_to_Save + path + "/science_saveMo4.txt";
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, complete2);
        }
        else if (id == 5)
        {
            string complete3 = Path_to_Save + path + "/science_saveMo5.txt";
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, complete3);
        }
    }



    // PIPES
    public void LoadPipes(int id)
    {
        // For each active PipesH, finds its 13-float record and restores both smoke transforms
        // through SetPosSmoke1, SetRotSmoke1, SetPosSmoke2 and SetRotSmoke2. The pipe ID is
        // compared as a float with the stored ID.
        if (id == 3)
        {
            mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/science_savePI3.txt");
        }
        else if (id == 4)
        {
            mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/science_savePI4.txt");
        }
        else if (id == 5)
        {
            mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/science_savePI5.txt");
        }

        PipesH _pipe;
        foreach (PipesH pip in FindObjectsOfType(typeof(PipesH)) as PipesH[])
        {
            _pipe = pip.GetComponent<PipesH>();
            // we are serializing each item and search for its matching pair
            for (int i = 0; i < 4990; i++)
            {
                // i % 13 == 0 keeps matches on ID slots. A match reads 12 values, leaving i 12
                // past the start, and the loop's i++ lands on the next record start. The last
                // start checked, 4979, reads through 4991.
                if (i % 13 == 0 && mySavePipes[i] == _pipe.ID)
                {
                    // check if we will dsable the interaction of saver object
                    i++;


                    // thePos and theRot are shared fields overwritten for each smoke; the setters
                    // receive copies, since Vector3 is a struct.
                    thePos.x = mySavePipes[i];
                    i++;
                    thePos.y = mySavePipes[i];
                    i++;
                    thePos.z = mySavePipes[i];
                    i++;

                    theRot.x = mySavePipes[i];
                    i++;
                    theRot.y = mySavePipes[i];
                    i++;
                    theRot.z = mySavePipes[i];

                    // Smoke 1 is set from the six values just read, before i moves on to smoke 2.
                    _pipe.SetPosSmoke1(thePos);
                    _pipe.SetRotSmoke1(theRot);
                    i++;




                    // Smoke 2's values follow; for a pipe saved with fewer smokes they are zeros,
                    // so the setters receive the zero vector.
                    thePos.x = mySavePipes[i];
                    i++;
                    thePos.y = mySavePipes[i];
                    i++;
                    thePos.z = mySavePipes[i];
                    i++;

                    theRot.x = mySavePipes[i];
                    i++;
                    theRot.y = mySavePipes[i];
                    i++;
                    theRot.z = mySavePipes[i];

                    _pipe.SetPosSmoke2(thePos);
                    _pipe.SetRotSmoke2(theRot);
                }
            }
        }
    }



    /// <summary>
    /// Scratch vectors used only while LoadPipes reads a record; they keep the last values read.
    /// </summary>
    private Vector3 thePos;
    private Vector3 theRot;



    /// <summary>
    /// Writes the ID plus two smoke transforms per active PipesH. numSmokes 0 writes twelve zeros,
    /// 1 writes smoke1Inst's world position and Euler angles then six zeros, 2 writes both smoke
    /// instances. Example: pipe 7 with one smoke writes 7, six smoke-1 values and six zeros, 13
    /// floats in all.
    /// </summary>
    public void SavePipes(int id)
    {
        // we will dsave all the values from the array from unity
        PipesH _pipe;
        int num = 0;
        foreach (PipesH pip in FindObjectsOfType(typeof(PipesH)) as PipesH[])
        {
            _pipe = pip.GetComponent<PipesH>();
            mySavePipes[num] = _pipe.ID;
            num++;

            // no smoke is flowing through the Pipe
            if (_pipe.numSmokes == 0)
            {
                // smoke 1
                mySavePipes[num] = 0;
                num++;
                mySavePipes[num] = 0;
                num++;
                mySavePipes[num] = 0;
                num++;

                mySavePipes[num] = 0;
                num++;
                mySavePipes[num] = 0;
                num++;
                mySavePipes[num] = 0;
                num++;

                // smoke 2
                mySavePipes[num] = 0;
                num++;
                mySavePipes[num] = 0;
                num++;
                mySavePipes[num] = 0;
                num++;

                mySavePipes[num] = 0;
                num++;
                mySavePipes[num] = 0;
                num++;
                mySavePipes[num] = 0;
                num++;
            }
            // 1 smoke is flowing through the Pipe
            else if (_pipe.numSmokes == 1)
            {
                // so ok, parent will copy position of smoke, so there is not broken pipe fixing...
                // smoke 1
                mySavePipes[num] = _pipe.smoke1Inst.transform.position.x;
                // Smoke positions and angles are world values taken from the instance's transform.
                num++;
                mySavePipes[num] = _pipe.smoke1Inst.transform.position.y;
                num++;
                mySavePipes[num] = _pipe.smoke1Inst.transform.position.z;
                num++;

                mySavePipes[num] = _pipe.smoke1Inst.transform.eulerAngles.x;
                num++;
                mySavePipes[num] = _pipe.smoke1Inst.transform.eulerAngles.y;
                num++;
                mySavePipes[num] = _pipe.smoke1Inst.transform.eulerAngles.z;
                num++;

                // smoke 2
                mySavePipes[num] = 0;
                num++;
                mySavePipes[num] = 0;
                num++;
                mySavePipes[num] = 0;
                num++;

                mySavePipes[num] = 0;
                num++;
                mySavePipes[num] = 0;
                num++;
                mySavePipes[num] = 0;
                num++;
            }
            // there are two smokes flowing throug the pipe
            else if (_pipe.numSmokes == 2)
            {
                // so ok, parent will copy position of smoke, so there is not broken pipe fixing...
                // smoke 1
                mySavePipes[num] = _pipe.smoke1Inst.transform.position.x;
                num++;
                mySavePipes[num] = _pipe.smoke1Inst.transform.position.y;
                num++;
                mySavePipes[num] = _pipe.smoke1Inst.transform.position.z;
                num++;

                mySavePipes[num] = _pipe.smoke1Inst.transform.eulerAngles.x;
                num++;
                mySavePipes[num] = _pipe.smoke1Inst.transform.eulerAngles.y;
                num++;
                mySavePipes[num] = _pipe.smoke1Inst.transform.eulerAngles.z;
                num++;

                // smoke 2
                mySavePipes[num] = _pipe.smoke2Inst.transform.position.x;
                // Smoke 2's values follow the same six-float layout as smoke 1.
                num++;
                mySavePipes[num] = _pipe.smoke2Inst.transform.position.y;
                num++;
                mySavePipes[num] = _pipe.smoke2Inst.transform.position.z;
                num++;

                mySavePipes[num] = _pipe.smoke2Inst.transform.eulerAngles.x;
                num++;
                mySavePipes[num] = _pipe.smoke2Inst.transform.eulerAngles.y;
                num++;
                mySavePipes[num] = _pipe.smoke2Inst.transform.eulerAngles.z;
                num++;
            }
        }




        // doing it in a special way so no bugs happens to the saves...
        if (id == 3)
        {
            // Only floor ids 3 to 5 write a working copy under MySave/.
            ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/science_savePI3.txt");
        }
        else if (id == 4)
        {
            ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/science_savePI4.txt");
        }
        else if (id == 5)
        {
            ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/science_savePI5.txt");
        }







        // save on second, to then work with the next and couldn't fell replay the same save
        string path = "";

        // bad blood 1(1)
        if (currentSaveID == 1)
        {
            path = "Sci_1";
        }
        // bad blood 2(2)
        else if (currentSaveID == 2)
        {
            path = "Sci_2";
        }
        // bad blood 3(3)
        else if (currentSaveID == 3)
        {
            path = "Sci_3";
        }
        // bad blood 3(4)
        else if (currentSaveID == 4)
        {
            path = "Sci_4";
        }
        // Dark mode 1(5)
        else if (currentSaveID == 5)
        {
            path = "Sci_5";
        }
        // Dark mode 2(6)
        else if (currentSaveID == 6)
        {
            path = "Sci_6";
        }


        // create a new path


        path = "";
        if (id == 3)
        {
            string complete3 = Path_to_Save + path + "/science_savePI3.txt";
            ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, complete3);
        }
        else if (id == 4)
        {
            string complete4 = Path_to_Save + path + "/science_savePI4.txt";
            ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, complete4);
        }
        else if (id == 5)
        {
            string complete5 = Path_to_Save + path + "/science_savePI5.txt";
            ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, complete5);
        }
    }




    // LIGHTS
    public void SaveLights(int id)
    {
        // Writes an ID, damaged flag and LightHit triple for each active LightsBlow-tagged object
        // that has DynaLights, and saves for floor ids 3 to 5; no slot copy is made for lights.
        DynaLights _Light;
        int num = 0;
        // FindGameObjectsWithTag returns active objects only, so lights that are switched off are
        // not written.
        GameObject[] myRootLights = GameObject.FindGameObjectsWithTag("LightsBlow");
        Debug.Log("Lets save lights");

        foreach (GameObject obj in myRootLights)
        {
            _Light = obj.GetComponent<DynaLights>();
            // Objects with the tag but no DynaLights are skipped, so the triples stay packed from
            // index 0.
            if (_Light)
            {
                Debug.Log(_Light.ID);
                mySaveLights[num] = _Light.ID;
                num++;
                if (_Light.Damaged == true)
                {
                    mySaveLights[num] = 1;
                }
                else
                {
                    mySaveLights[num] = 0;
                }
                num++;
                // LightHit is stored as the third value of the triple and handed back unchanged
                // through setHit.
                mySaveLights[num] = _Light.LightHit;
                num++;
            }
        }
        Debug.Log("lights saved");





        // doing it in a special way so no bugs happens to the saves...
        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/science_saveL3.txt");
        }
        else if (id == 4)
        {
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/science_saveL4.txt");
        }
        else if (id == 5)
        {
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/science_saveL5.txt");
        }
    }

    /// <summary>
    /// Reads the floor's light triples and, for each active LightsBlow object with DynaLights,
    /// finds its ID at a triple start and restores damage with setDamage and the hit count with
    /// setHit. A light with no record keeps its current state.
    /// </summary>
    public void LoadLights(int id)
    {
        Debug.Log("Load Lights");
        Debug.Log(id);



        // Floors are tested in the order 5, 4, 3; any other id keeps the current mySaveLights.
        if (id == 5)
        {
            mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/science_saveL5.txt");
        }
        else if (id == 4)
        {
            mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/science_saveL4.txt");
        }
        else if (id == 3)
        {
            mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/science_saveL3.txt");
        }

        Debug.Log("Enabling All Lights 1");


        Debug.Log("Enabling All Lights 2");
        DynaLights _Light;
        GameObject[] myRootLights = GameObject.FindGameObjectsWithTag("LightsBlow");
        foreach (GameObject obj in myRootLights)
        {
            _Light = obj.GetComponent<DynaLights>();
            if (_Light)
            {
                // we are serializing each item and search for its matching pair
                for (int i = 0; i < 590; i++)
                {
                    // i % 3 == 0 limits matches to ID slots, and i = 1000 below leaves the scan
                    // after the first match. The largest start checked, 588, reads through 590,
                    // inside the 600 entries.
                    if (i % 3 == 0 && mySaveLights[i] == _Light.ID)
                    {
                        // check if we will dsable the interaction of saver object
                        i++;
                        if (mySaveLights[i] == 1)
                        {
                            // A stored 1 sets the light damaged and any other value sets it
                            // undamaged, so a record can also clear damage.
                            _Light.setDamage(true);
                        }
                        else
                        {
                            _Light.setDamage(false);
                        }
                        i++;
                        // Hit count is passed as the stored int.
                        _Light.setHit(mySaveLights[i]);

                        i = 1000; // exit
                    }
                }
            }
        }

        Debug.Log("Enabling Culling 1");

        Debug.Log("Enabling Culling 2");
    }



    // GLASS
    public void LoadGlass(int id)
    {
        // For each active Glass-tagged object whose ID appears in the first 590 entries, removes
        // its Collider, culling tag and Renderer.
        if (id == 3)
        {
            myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/science_saveGl3.txt");
        }
        else if (id == 4)
        {
            myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/science_saveGl4.txt");
        }
        else if (id == 5)
        {
            myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/science_saveGl5.txt");
        }

        Glass _glass;
        foreach (GameObject glasss in GameObject.FindGameObjectsWithTag("Glass"))
        {
            _glass = glasss.GetComponent<Glass>();
            // we are serializing each item and search for its matching pair
            for (int i = 0; i < 590; i++)
            {
                // The second and third removals look the Collider up again after Destroy was
                // called on it; Unity carries out Destroy at the end of the frame, so the Collider
                // is still found and its GameObject reached.
                if (myGlass[i] == _glass.ID)
                {
                    // collider remove so the player can go past through it
                    Destroy(_glass.GetComponent<Collider>());

                    // destroy culling tag
                    Destroy(_glass.GetComponent<Collider>().gameObject.GetComponent<PerfectCullingRendererTag>());
                    // delete renderer into it (last in pair removal order!)
                    Destroy(_glass.GetComponent<Collider>().gameObject.GetComponent<Renderer>());

                    i++;
                }
            }
        }
    }


    /// <summary>
    /// Records the ID of each active Glass-tagged object whose Renderer is already gone, pads the
    /// rest with -1, and saves for floor ids 3 to 5.
    /// </summary>
    public void SaveGlass(int id)
    {
        // we will save all the values from the array from unity
        Glass _glass;
        int num = 0;
        foreach (GameObject glasss in GameObject.FindGameObjectsWithTag("Glass"))
        {
            // A missing Renderer is what marks a glass object for saving, the same state LoadGlass
            // produces by destroying it.
            if (glasss.GetComponent<Renderer>() == null)
            {
                _glass = glasss.GetComponent<Glass>();
                myGlass[num] = _glass.ID;
                num++;
            }
        }
        // Unused entries are set to -1, so no stale or zero ID is written.
        for (int k = num; k < myGlass.Length; k++) myGlass[k] = -1;




        // doing it in a special way so no bugs happens to the saves...
        if (id == 3)
        {
            // The working copy goes under MySave/ with one file per floor id; other ids write no
            // working copy.
            ES3.Save<int[]>("BENEATH_Glass", myGlass, "MySave/science_saveGl3.txt");
        }
        else if (id == 4)
        {
            ES3.Save<int[]>("BENEATH_Glass", myGlass, "MySave/science_saveGl4.txt");
        }
        else if (id == 5)
        {
            ES3.Save<int[]>("BENEATH_Glass", myGlass, "MySave/science_saveGl5.txt");
        }







        // save on second, to then work with the next and couldn't fell replay the same save
        string path = "";

        // abyss house 1(1)
        if (currentSaveID == 1)
        {
            path = "Sci_1";
        }
        // bad blood 1(2)
        else if (currentSaveID == 2)
        {
            path = "Sci_2";
        }
        // bad blood 2(3)
        else if (currentSaveID == 3)
        {
            path = "Sci_3";
        }
        // bad blood 3(4)
        else if (currentSaveID == 4)
        {
            path = "Sci_4";
        }
        else if (currentSaveID == 5)
        {
            path = "Sci_5";
        }
        else if (currentSaveID == 6)
        {
            path = "Sci_6";
        }


        // create a new path
        path = "";
        if (id == 3)
        {
            string completeGlass3 = Path_to_Save + path + "/science_saveGl3.txt";
            ES3.Save<int[]>("BENEATH_Glass", myGlass, completeGlass3);
        }
        else if (id == 4)
        {
            string complete4 = Path_to_Save + path + "/science_saveGl4.txt";
            ES3.Save<int[]>("BENEATH_Glass", myGlass, complete4);
        }
        else if (id == 5)
        {
            string complete5 = Path_to_Save + path + "/science_saveGl5.txt";
            ES3.Save<int[]>("BENEATH_Glass", myGlass, complete5);
        }
    }
}
