/*
 * Runs an in-world weapon workbench. OpenComputer freezes the player, pauses tagged AI squads,
 * eases the player toward a viewing spot and shows one weapon class. Next_General then steps
 * through the classes that myPlayerManager marks as owned. Buttons set one pending choice per
 * class. Craft_Now spends weapon parts or paint parts on that choice and reports to the player
 * object through SendMessage, while the per-model setup methods here mark upgrades owned and lock
 * their buttons. ExitComputer restores the player's class, weapon objects and controls, and Update
 * eases the player back to the saved pose before a final restore.
 */
using System.Collections;
using System.Globalization;
using System.Text.RegularExpressions;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Workbench : MonoBehaviour
{
    /// <summary>
    /// Player object that receives most workbench messages: GetWeaponConfig, SetA_Colors, the
    /// upgrade setters and the UI and input toggles. Its transform is also what Update moves toward
    /// myCamera2 on open and back on close. When the return ends, it is reparented under
    /// oJogadorRecoil.
    /// </summary>
    public GameObject oJogador;
    /// <summary>
    /// Receives the movement, head-bob, stamina-bar and crouch messages. It is locked in
    /// OpenComputer, then unlocked in ExitComputer and again when the return ease finishes.
    /// </summary>
    public GameObject fpsPlayer;
    public GameObject oJogadorRecoil;
    /// <summary>
    /// Source of the shared state read here. ActiveGun is the class code: 0 pistols, 1 shotguns, 2
    /// assault, 4 SMGs, and -2 handled as the crowbar case in OpenComputer. It also holds the
    /// owned-class flags, the part counters that Craft_Now decrements, and the player's own weapon
    /// objects that the Enable_* methods switch on.
    /// </summary>
    public player_manager myPlayerManager;

    /// <summary>
    /// Root of the bench UI. It must be active for the B button in Update to trigger ExitComputer,
    /// and it is shown in OpenComputer and hidden in ExitComputer.
    /// </summary>
    public GameObject UI_Workbench;
    /// <summary>
    /// Player pose captured in OpenComputer before any easing starts. The close ease in Update
    /// pulls back toward it and then assigns it exactly.
    /// </summary>
    private Vector3 myCamera_Pos;
    private Quaternion myCamera_Rot;
    /// <summary>
    /// Per-frame scratch copies of the player's current pose, used as the Lerp start point in both
    /// easing branches of Update.
    /// </summary>
    private Vector3 pos;
    private Quaternion rot;

    public GameObject myCamera2;
    /// <summary>
    /// Open_now drives the ease toward myCamera2 and stays true until ExitComputer clears it.
    /// Close_now drives the return, and Update clears it once 0.4 s have passed. Update tests
    /// Close_now first, so the return branch wins whenever both are true.
    /// </summary>
    private bool Open_now;
    private bool Close_now;
    /// <summary>
    /// Speed factor for both easing branches: each frame covers Time.deltaTime * smooth of the
    /// remaining gap. At 30 fps that is 5 / 30, about 0.167. Once a frame takes 0.2 s or longer the
    /// factor reaches 1, and Lerp, which clamps its factor to 0–1, snaps straight to the target.
    /// </summary>
    private float smooth = 5.0f;
    public float enterTime;
    public float enterTimer;
    public bool Inside;
    /// <summary>
    /// Time accumulated in the return ease. It is reset to 0 when the return ends, so the next exit
    /// times its 0.4 s from zero.
    /// </summary>
    private float exitTime;
    /// <summary>
    /// Component disabled while the bench is open and enabled again on exit. Update runs its
    /// proximity check only while this reference is set.
    /// </summary>
    public MonoBehaviour theIcon;
    /// <summary>
    /// Prompt object that Update shows when the main camera is within Icon_showup_Distance of this
    /// bench, and hides otherwise.
    /// </summary>
    public GameObject theIconI;

    /// <summary>
    /// Model code that setStartWeapon records from the visible preview model and
    /// exit_Weapon_Default reads: 1 Scar, 2 HK416, 3 AK15, 4 Shotgun, 5 DobuleShotgun, 6 Glock, 7
    /// Beretta, 8 Uzi, 9 MP5, 10 MP9. It starts at -1, which exit_Weapon_Default ignores. It keeps
    /// its last value whenever setStartWeapon finds no match.
    /// </summary>
    public int WeaponType = -1;
    /// <summary>
    /// Compared with a strict less-than, so at the default of 6 a camera 5.9 away shows the prompt
    /// and one exactly 6 away hides it.
    /// </summary>
    public float Icon_showup_Distance = 6f;

    /// <summary>
    /// Preview models on the bench, one per weapon. Many methods branch on which of them is active
    /// and test them in a fixed order where the first active one wins, so with two on at once only
    /// the earlier one in that order is acted on. HideAllGuns and both exit paths turn all ten off.
    /// </summary>
    public GameObject HK416;
    public GameObject Scar;
    public GameObject AK15;
    public GameObject Shotgun;
    public GameObject DobuleShotgun;
    public GameObject Glock;
    public GameObject Beretta;
    public GameObject MP5;
    public GameObject MP9;
    public GameObject Uzi;

    /// <summary>
    /// Class panel roots. SetPaint1–4 and Craft_Now choose their class by which of these is active;
    /// for assault, Craft_Now tests _AssaultRifles instead of AssaultRifles. SelectWeaponsUI shows
    /// one of them and HideWeaponsUI turns all four off.
    /// </summary>
    public GameObject HandsGuns;
    public GameObject SubmachineGuns;
    public GameObject AssaultRifles;
    public GameObject Shotguns;

    /// <summary>
    /// Counter labels. After every purchase each one receives UpdateText with the new value of
    /// myPlayerManager._WeaponParts or _PaintParts, so the display follows the counter.
    /// </summary>
    public GameObject UI_WeaponParts;
    public GameObject UI_PaintParts;

    /// <summary>
    /// Set by every successful paint purchase in Craft_Now. Check_Default_SkinID skips its skin
    /// check while this is true and then clears it, so a purchase covers only the next check.
    /// </summary>
    public bool _crafted;

    /// <summary>
    /// Price labels, one per preview model. _Price writes "20" or "0" into them, and Craft_Now
    /// reads them back through TryGetInt. A label reading 0, or holding no number, blocks the paint
    /// purchase for that model.
    /// </summary>
    public GameObject theCost;
    public GameObject hk_theCost;
    public GameObject ak_theCost;
    public GameObject theCostS;
    public GameObject theCostDS;
    public GameObject theCostUzi;
    public GameObject theCostMp5;
    public GameObject theCostMp9;
    public GameObject theCostGlock;
    public GameObject theCostBeretta;

    /// <summary>
    /// Set to 1 only after OpenComputer has actually hidden the battery UI. ExitComputer shows it
    /// again and resets this to 0 only in that case.
    /// </summary>
    public int HideBattery;

    /// <summary>
    /// Per-model paint panels. Select_PaintWeaponButton turns on the one for the visible model and
    /// turns off the others of its class.
    /// </summary>
    public GameObject PaintScar;
    public GameObject PaintHK;
    public GameObject PaintAK;
    public GameObject PaintMP5;
    public GameObject PaintMP9;
    public GameObject PaintUZI;
    public GameObject PaintShotgun;
    public GameObject PaintDoubleB;
    public GameObject PaintGlock;
    public GameObject PaintBeretta;
    /// <summary>
    /// Colour id written by Set_Default_ColorID, HK416_setColor and Defaultw_ID. Defaultw_ID is the
    /// one that sends it back to the player with SetA_Colors.
    /// </summary>
    public int Default_ColorID;

    /// <summary>
    /// Missing-parts banners, one for weapon parts and one for paint parts per class. The NoFunds*
    /// methods show one, and _Hide_not_enough hides all eight a second later.
    /// </summary>
    public GameObject _NOT_ENOUGHT_WEAPON_PARTS_ASSAULT;
    public GameObject _NOT_ENOUGHT_PAINT_PARTS_ASSAULT;

    public GameObject _NOT_ENOUGHT_WEAPON_PARTS_SHOTGUN;
    public GameObject _NOT_ENOUGHT_PAINT_PARTS_SHOTGUN;

    public GameObject _NOT_ENOUGHT_WEAPON_PARTS_SMG;
    public GameObject _NOT_ENOUGHT_PAINT_PARTS_SMG;

    public GameObject _NOT_ENOUGHT_WEAPON_PARTS_PISTOL;
    public GameObject _NOT_ENOUGHT_PAINT_PARTS_PISTOL;

    /// <summary>
    /// Skin picked by SetPaint1–4 as a preview. Craft_Now sends this value with SetA_Colors and
    /// Skin_ABought when paint is bought, so a purchase applies whichever skin was picked last.
    /// </summary>
    public int temp_Color_Skin;

    /// <summary>
    /// _Shotgun is one of the two sub-panels that SetPaint1–3 accept under Shotguns; _ShotgunA is
    /// the other. _HandGuns is the panel Next_General shows for the pistol class.
    /// </summary>
    public GameObject _Shotgun;
    public GameObject _HandGuns;

    // shotgun ==============
    public GameObject _Upgrade_Buttons_H;
    /// <summary>
    /// Craft_Now treats the _H group as the pistol class's controls: _WeaponCoatings_H selects the
    /// paint path and _Upgrade_Buttons_H the upgrade path. Resetting a group means turning on the
    /// upgrade buttons, the high marker and slot 1, and turning off coatings and slots 2–5. That
    /// returns the panel to its upgrade view.
    /// </summary>
    public GameObject _WeaponCoatings_H;
    public GameObject _Upgrade1_H;
    public GameObject _Upgrade2_H;
    public GameObject _Upgrade3_H;
    public GameObject _Upgrade4_H;
    public GameObject _Upgrade5_H;
    public GameObject _Weapons_Upgrades_high_H;
    /// <summary>
    /// Stat bars, written as Image.fillAmount, a 0–1 fraction, by the UI_*_Info methods. A bar
    /// keeps its old value whenever the matching method finds no visible model or an unowned class.
    /// </summary>
    public Image Assault_UI_Accuracy;
    public Image Assault_UI_Damage;
    public Image Assault_UI_Recoil;
    public Image Assault_UI_RateFire;
    public Image Assault_UI_ReloadSpeed;
    public Image Smg_UI_Accuracy;
    public Image Smg_UI_Damage;
    public Image Smg_UI_Recoil;
    public Image Smg_UI_RateFire;
    public Image Smg_UI_ReloadSpeed;
    public Image Shotgun_UI_Accuracy;
    public Image Shotgun_UI_Damage;
    public Image Shotgun_UI_Recoil;
    public Image Shotgun_UI_RateFire;
    public Image Shotgun_UI_ReloadSpeed;
    public Image Pistol_UI_Accuracy;
    public Image Pistol_UI_Damage;
    public Image Pistol_UI_Recoil;
    public Image Pistol_UI_RateFire;
    public Image Pistol_UI_ReloadSpeed;
    /// <summary>
    /// Paint tab looks, normal or highlighted. HideAll_UIS puts both pairs back to normal,
    /// unhighlighted.
    /// </summary>
    public GameObject Assault_WeaponsPaintNormal;
    public GameObject Assalut_WeaponsPaintHigh;
    public GameObject Shotgun_WeaponsPaintNormal;
    public GameObject Shotgun_WeaponsPaintHigh;
    /// <summary>
    /// _ShotgunA is the panel Next_General shows for the shotgun class. _AssaultRiflesA is only
    /// ever hidden, by Next_MachineGuns and HideAll_UIS.
    /// </summary>
    public GameObject _AssaultRiflesA;
    public GameObject _ShotgunA;

    /// <summary>
    /// Craft_Now treats the _A group as the shotgun class's controls: _WeaponCoatings_A routes to
    /// paint and _Upgrade_Buttons_A to upgrades. Hide_UI_Scars resets this group, and Next_General
    /// calls it when showing the assault class.
    /// </summary>
    public GameObject _Upgrade_Buttons_A;
    public GameObject _WeaponCoatings_A;
    public GameObject _Weapons_Upgrades_high_A;
    public GameObject _Upgrade1_A;
    public GameObject _Upgrade2_A;
    public GameObject _Upgrade3_A;
    public GameObject _Upgrade4_A;
    public GameObject _Upgrade5_A;

    /// <summary>
    /// Craft_Now treats the _S group as the assault class's controls. Hide_UI_MachineGun resets
    /// this group and also hides _AssaultRifles.
    /// </summary>
    public GameObject _SubMachineGuns;
    public GameObject _AssaultRifles;
    public GameObject _Upgrade_Buttons_S;
    public GameObject _WeaponCoatings_S;
    public GameObject _Weapons_Upgrades_high_S;
    public GameObject _Slot1_High_S;
    public GameObject _Upgrade1_S;
    public GameObject _Upgrade2_S;
    public GameObject _Upgrade3_S;
    public GameObject _Upgrade4_S;
    public GameObject _Upgrade5_S;

    /// <summary>
    /// Craft_Now treats the _P group as the SMG class's controls. _SubmachingunsP is the panel
    /// Next_General shows for SMGs.
    /// </summary>
    public GameObject _HandgunsP;
    public GameObject _SubmachingunsP;
    public GameObject _Upgrade_Buttons_P;
    public GameObject _WeaponCoatings_P;
    public GameObject _Upgrade1_P;
    public GameObject _Upgrade2_P;
    public GameObject _Upgrade3_P;
    public GameObject _Upgrade4_P;
    public GameObject _Upgrade5_P;
    public GameObject _Weapons_Upgrades_high_P;
    public GameObject _Slot1_High_P;
    //-----------------------

    //Weapons Buttons
    public bool A_HClips;
    /// <summary>
    /// Pending assault upgrade choice. Each Assault_* setter leaves exactly one of these five true.
    /// Craft_Now reads them in the order stocks, barrels, clips, reload times, ammunition, and
    /// clears the one it acts on before checking funds.
    /// </summary>
    public bool A_LBarrels;
    public bool A_RTimes;
    public bool A_Stocks;
    public bool A_Ammunitions;

    /// <summary>
    /// Pending SMG upgrade choice, kept to a single true flag by the SMG_* setters. Craft_Now
    /// consumes them in declaration order.
    /// </summary>
    public bool SMG_HClips;
    public bool SMG_HCMagazine;
    public bool SMG_MuzzleBreak;
    public bool SMG_PolishBolt;
    public bool SMG_ArmorPiercing;

    /// <summary>
    /// The SMG setup methods turn these off once the matching upgrade is owned. SMG_SelectButtons
    /// does its selecting through the Smg_* button fields instead.
    /// </summary>
    public Button SMG_HClips_Buttons;
    public Button SMG_HCMagazine_Buttons;
    public Button SMG_MuzzleBreak_Buttons;
    public Button SMG_PolishBolt_Buttons;
    public Button SMG_ArmorPiercing_Buttons;

    public GameObject theScar_fps;
    public GameObject theHK_fps;
    public GameObject theAK_fps;

    //Assault buttons
    public Button Assault_WeaponUpgrades;
    public Button Assault_PaintUpgrades;
    public Button Assault_ExtraClips_Button_highLight;
    /// <summary>
    /// Assault_SelectButtons picks these upgrade buttons in order. The Scar, HK416 and AK15 setup
    /// methods make them non-interactable once the upgrade is owned.
    /// </summary>
    public Button Assault_ExtraClips_Button;
    public Button Assault_ExtraBarrel_Button;
    public Button Assault_MagazineWell_Button;
    public Button Assault_ExtraStock_Button;
    public Button Assault_HighPressure_Button;

    /// <summary>
    /// Tab looks for the assault panel. SelectWeaponsUI sets the weapon-upgrade tab high and the
    /// paint tab normal, so the upgrade tab appears current.
    /// </summary>
    public GameObject Assault_PHigh;
    public GameObject Assault_PNormal;
    public GameObject Assault_WHigh;
    public GameObject Assault_WNormal;

    //Paint buttons
    public Button Assault_Paint1;
    /// <summary>
    /// Set_Default_ColorID clicks these for the visible model. The Scar set has four buttons; every
    /// other model has three.
    /// </summary>
    public Button Assault_Paint2;
    public Button Assault_Paint3;
    public Button Assault_Paint4;
    public Button Assault_HK_Paint1;
    public Button Assault_HK_Paint2;
    public Button Assault_HK_Paint3;
    public Button Assault_AK_Paint1;
    public Button Assault_AK_Paint2;
    public Button Assault_AK_Paint3;
    public Button SMG_mp9_Paint1;
    public Button SMG_mp9_Paint2;
    public Button SMG_mp9_Paint3;
    public Button SMG_mp5_Paint1;
    public Button SMG_mp5_Paint2;
    public Button SMG_mp5_Paint3;
    public Button SMG_uzi_Paint1;
    public Button SMG_uzi_Paint2;
    public Button SMG_uzi_Paint3;
    public Button Pistol_Glock_Paint1;
    public Button Pistol_Glock_Paint2;
    public Button Pistol_Glock_Paint3;
    public Button Pistol_Beretta_Paint1;
    public Button Pistol_Beretta_Paint2;
    public Button Pistol_Beretta_Paint3;
    public Button Shotgun_Paint1;
    public Button Shotgun_Paint2;
    public Button Shotgun_Paint3;
    public Button Double_Shotgun_Paint1;
    public Button Double_Shotgun_Paint2;
    public Button Double_Shotgun_Paint3;

    //SMG buttons
    public Button Smg_WeaponUpgrades;
    public Button Smg_PaintUpgrades;
    /// <summary>
    /// SMG_SelectButtons selects and clicks these in order to land on the first SMG upgrade not yet
    /// owned. Smg_WeaponUpgrades is the tab that SelectWeaponsUI opens.
    /// </summary>
    public Button Smg_ExtraClips_Button;
    public Button Smg_magazinewell_Button;
    public Button Smg_muzzle_break_Button;
    public Button Smg_polished_bolt_Button;
    public Button Smg_armor_piercing_Button;

    /// <summary>
    /// Tab looks for the SMG panel, set by SelectWeaponsUI the same way as the assault pair.
    /// </summary>
    public GameObject subMG_PHigh;
    public GameObject subMG_PNormal;
    public GameObject subMG_WHigh;
    public GameObject subMG_WNormal;

    /// <summary>
    /// Plays a one-shot FMOD event: start it, then release the handle so FMOD frees the instance
    /// once playback ends. Every workbench sound here uses this pattern, so no instance handle is
    /// kept.
    /// </summary>
    public void _OpenWorkBench_fx()
    {
        var ev = FMODUnity.RuntimeManager.CreateInstance("event:/Player/WorkBench/OpenWorkBench");
        ev.start();
        ev.release();
    }

    /// <summary>
    /// Played by ExitComputer.
    /// </summary>
    public void _CloseWorkBench_fx()
    {
        var ev = FMODUnity.RuntimeManager.CreateInstance("event:/Player/WorkBench/CloseWorkBench");
        ev.start();
        ev.release();
    }

    /// <summary>
    /// Played after each paint purchase in Craft_Now.
    /// </summary>
    public void _PaintSound()
    {
        var ev = FMODUnity.RuntimeManager.CreateInstance("event:/Player/WorkBench/PaintingWeapon");
        ev.start();
        ev.release();
    }

    /// <summary>
    /// Played after each upgrade purchase in Craft_Now.
    /// </summary>
    public void _CraftSound()
    {
        var ev = FMODUnity.RuntimeManager.CreateInstance("event:/Player/WorkBench/AddWeaponPart");
        ev.start();
        ev.release();
    }

    public void _MouseClick()
    {
        var ev = FMODUnity.RuntimeManager.CreateInstance("event:/Player/WorkBench/Click");
        ev.start();
        ev.release();
    }

    public void _MouseOver()
    {
        var ev = FMODUnity.RuntimeManager.CreateInstance("event:/Player/WorkBench/Hover");
        ev.start();
        ev.release();
    }

    /// <summary>
    /// Turns off every preview model. Callers follow it with a GetWeaponConfig message. Within this
    /// class, only the Enable_* methods turn models back on.
    /// </summary>
    public void HideAllGuns()
    {
        HK416.active = false;
        Scar.active = false;
        AK15.active = false;
        Shotgun.active = false;
        DobuleShotgun.active = false;
        Glock.active = false;
        Beretta.active = false;
        MP5.active = false;
        MP9.active = false;
        Uzi.active = false;
    }

    /// <summary>
    /// Stores the id, then clicks the paint button that matches it for the first active model. The
    /// order is Shotgun, DobuleShotgun, Glock, Beretta, Uzi, MP5, MP9, Scar, HK416, AK15. Valid ids
    /// are 1–3 for shotguns, pistols and SMGs, 0–3 for Scar, and 0–2 for HK416 and AK15; any other
    /// id selects nothing. Example: id 2 with Scar visible clicks Assault_Paint3.
    /// </summary>
    public void Set_Default_ColorID(int myID)
    {
        Default_ColorID = myID;
        Debug.Log("SET DEFAULT COLOR ID");
        Debug.Log(Default_ColorID);
        Debug.Log("SET DEFAULT COLOR ID");

        if (Shotgun.active)
        {
            if (myID == 1)
            {
                // Clearing the selection first makes the following Select count as a new selection
                // even when this button is already selected, because the event system ignores a
                // request to select the object it already holds. onClick.Invoke then runs the
                // button's handlers as a real click would.
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Shotgun_Paint1.Select();
                Shotgun_Paint1.onClick.Invoke();

            }

            if (myID == 2)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Shotgun_Paint2.Select();
                Shotgun_Paint2.onClick.Invoke();
            }

            if (myID == 3)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Shotgun_Paint3.Select();
                Shotgun_Paint3.onClick.Invoke();
            }
        }
        else if (DobuleShotgun.active)
        {
            if (myID == 1)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Double_Shotgun_Paint1.Select();
                Double_Shotgun_Paint1.onClick.Invoke();
            }

            if (myID == 2)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Double_Shotgun_Paint2.Select();
                Double_Shotgun_Paint2.onClick.Invoke();
            }

            if (myID == 3)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Double_Shotgun_Paint3.Select();
                Double_Shotgun_Paint3.onClick.Invoke();

            }
        }
        else if (Glock.active)
        {
            if (myID == 1)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Pistol_Glock_Paint1.Select();
                Pistol_Glock_Paint1.onClick.Invoke();

            }

            if (myID == 2)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Pistol_Glock_Paint2.Select();
                Pistol_Glock_Paint2.onClick.Invoke();
            }

            if (myID == 3)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Pistol_Glock_Paint3.Select();
                Pistol_Glock_Paint3.onClick.Invoke();

            }
        }
        else if (Beretta.active)
        {
            if (myID == 1)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Pistol_Beretta_Paint1.Select();
                Pistol_Beretta_Paint1.onClick.Invoke();

            }

            if (myID == 2)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Pistol_Beretta_Paint2.Select();
                Pistol_Beretta_Paint2.onClick.Invoke();
            }

            if (myID == 3)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Pistol_Beretta_Paint3.Select();
                Pistol_Beretta_Paint3.onClick.Invoke();

            }
        }
        else if (Uzi.active)
        {
            if (myID == 1)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                SMG_uzi_Paint1.Select();
                SMG_uzi_Paint1.onClick.Invoke();

            }

            if (myID == 2)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                SMG_uzi_Paint2.Select();
                SMG_uzi_Paint2.onClick.Invoke();
            }

            if (myID == 3)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                SMG_uzi_Paint3.Select();
                SMG_uzi_Paint3.onClick.Invoke();

            }
        }
        else if (MP5.active)
        {
            if (myID == 1)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                SMG_mp5_Paint1.Select();
                SMG_mp5_Paint1.onClick.Invoke();

            }

            if (myID == 2)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                SMG_mp5_Paint2.Select();
                SMG_mp5_Paint2.onClick.Invoke();
            }

            if (myID == 3)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                SMG_mp5_Paint3.Select();
                SMG_mp5_Paint3.onClick.Invoke();

            }
        }
        else if (MP9.active)
        {
            if (myID == 1)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                SMG_mp9_Paint1.Select();
                SMG_mp9_Paint1.onClick.Invoke();

            }

            if (myID == 2)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                SMG_mp9_Paint2.Select();
                SMG_mp9_Paint2.onClick.Invoke();
            }

            if (myID == 3)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                SMG_mp9_Paint3.Select();
                SMG_mp9_Paint3.onClick.Invoke();

            }
        }
        else if (Scar.active)
        {
            // Scar ids start at 0, so each id is one lower than its button number.
            if (myID == 0)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Assault_Paint1.Select();
                Assault_Paint1.onClick.Invoke();

            }

            if (myID == 1)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Assault_Paint2.Select();
                Assault_Paint2.onClick.Invoke();
            }

            if (myID == 2)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Assault_Paint3.Select();
                Assault_Paint3.onClick.Invoke();

            }
            if (myID == 3)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Assault_Paint4.Select();
                Assault_Paint4.onClick.Invoke();
            }
        }
        else if (HK416.active)
        {
            Debug.Log("SET DEFAULT COLOR ID inside");
            Debug.Log(myID);
            // HK416 has no id 3; only 0–2 do anything.
            if (myID == 0)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Assault_HK_Paint1.Select();
                Assault_HK_Paint1.onClick.Invoke();

            }

            if (myID == 1)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Assault_HK_Paint2.Select();
                Assault_HK_Paint2.onClick.Invoke();
            }

            if (myID == 2)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Assault_HK_Paint3.Select();
                Assault_HK_Paint3.onClick.Invoke();

            }
        }
        else if (AK15.active)
        {

            if (myID == 0)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Assault_AK_Paint1.Select();
                Assault_AK_Paint1.onClick.Invoke();

            }

            if (myID == 1)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Assault_AK_Paint2.Select();
                Assault_AK_Paint2.onClick.Invoke();
            }

            if (myID == 2)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Assault_AK_Paint3.Select();
                Assault_AK_Paint3.onClick.Invoke();

            }
        }
    }


    /// <summary>
    /// Asks the visible model for its default weapon id, passing this object as the argument. It
    /// then shows only that model's paint panel within its class. Models are tested in the order
    /// Beretta, Glock, Scar, HK416, AK15, Shotgun, DobuleShotgun, Uzi, MP5, MP9; with none visible,
    /// nothing changes.
    /// </summary>
    public void Select_PaintWeaponButton()
    {
        if (Beretta.active)
        {
            Beretta.SendMessage("getDefault_WeaponID", gameObject);
            PaintGlock.active = false;
            PaintBeretta.active = true;
        }
        else if (Glock.active)
        {
            Glock.SendMessage("getDefault_WeaponID", gameObject);
            PaintGlock.active = true;
            PaintBeretta.active = false;
        }
        else if (Scar.active)
        {
            Scar.SendMessage("getDefault_WeaponID", gameObject);
            PaintScar.active = true;
            PaintHK.active = false;
            PaintAK.active = false;
        }
        else if (HK416.active)
        {
            HK416.SendMessage("getDefault_WeaponID", gameObject);
            PaintHK.active = true;
            PaintScar.active = false;
            PaintAK.active = false;
        }
        else if (AK15.active)
        {
            AK15.SendMessage("getDefault_WeaponID", gameObject);
            PaintAK.active = true;
            PaintScar.active = false;
            PaintHK.active = false;
        }
        else if (Shotgun.active)
        {
            Shotgun.SendMessage("getDefault_WeaponID", gameObject);
            PaintShotgun.active = true;
            PaintDoubleB.active = false;
        }
        else if (DobuleShotgun.active)
        {
            DobuleShotgun.SendMessage("getDefault_WeaponID", gameObject);
            PaintShotgun.active = false;
            PaintDoubleB.active = true;
        }
        else if (Uzi.active)
        {
            Uzi.SendMessage("getDefault_WeaponID", gameObject);
            PaintMP5.active = false;
            PaintMP9.active = false;
            PaintUZI.active = true;
        }
        else if (MP5.active)
        {
            MP5.SendMessage("getDefault_WeaponID", gameObject);
            PaintMP5.active = true;
            PaintMP9.active = false;
            PaintUZI.active = false;
        }
        else if (MP9.active)
        {
            MP9.SendMessage("getDefault_WeaponID", gameObject);
            PaintMP5.active = false;
            PaintMP9.active = true;
            PaintUZI.active = false;
        }
    }

    /// <summary>
    /// Shotguns, pistols and SMGs get skin 1 here. Any other class, meaning the assault rifles,
    /// gets skin 0. Assault skins run one lower than their button number throughout SetPaint1–4.
    /// </summary>
    public void SetPaint1()
    {
        // Each branch records the skin in temp_Color_Skin for a later purchase, previews it with
        // SetA_Colors, requests the configuration again and asks for the price through
        // Check_Price_SkinID. Nothing is charged here. Under Shotguns, HandsGuns or
        // SubmachineGuns, nothing happens unless one of the listed sub-panels or models is active.
        if (Shotguns.active)
        {
            if (_Shotgun.active)
            {
                temp_Color_Skin = 1;

                oJogador.SendMessage("SetA_Colors", 1);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();

            }
            else if (_ShotgunA.active)
            {
                temp_Color_Skin = 1;

                oJogador.SendMessage("SetA_Colors", 1);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
        }
        else if (HandsGuns.active)
        {
            if (Glock.active)
            {
                temp_Color_Skin = 1;

                oJogador.SendMessage("SetA_Colors", 1);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
            else if (Beretta.active)
            {
                temp_Color_Skin = 1;

                oJogador.SendMessage("SetA_Colors", 1);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
        }
        else if (SubmachineGuns.active)
        {
            if (Uzi.active)
            {
                temp_Color_Skin = 1;

                oJogador.SendMessage("SetA_Colors", 1);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
            else if (MP5.active)
            {
                temp_Color_Skin = 1;

                oJogador.SendMessage("SetA_Colors", 1);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();

            }
            else if (MP9.active)
            {
                temp_Color_Skin = 1;

                oJogador.SendMessage("SetA_Colors", 1);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
        }
        else
        {
            temp_Color_Skin = 0;

            oJogador.SendMessage("SetA_Colors", 0);
            oJogador.SendMessage("GetWeaponConfig", gameObject);
            Check_Price_SkinID();
        }
    }

    /// <summary>
    /// Same routing as SetPaint1, one step higher: skin 2 for shotguns, pistols and SMGs, and skin
    /// 1 for the final branch.
    /// </summary>
    public void SetPaint2()
    {
        if (Shotguns.active)
        {
            if (_Shotgun.active)
            {
                temp_Color_Skin = 2;

                oJogador.SendMessage("SetA_Colors", 2);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();


            }
            else if (_ShotgunA.active)
            {
                temp_Color_Skin = 2;

                oJogador.SendMessage("SetA_Colors", 2);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
        }
        else if (HandsGuns.active)
        {
            if (Glock.active)
            {
                temp_Color_Skin = 2;

                oJogador.SendMessage("SetA_Colors", 2);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
            else if (Beretta.active)
            {
                temp_Color_Skin = 2;

                oJogador.SendMessage("SetA_Colors", 2);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
        }
        else if (SubmachineGuns.active)
        {
            if (Uzi.active)
            {
                temp_Color_Skin = 2;

                oJogador.SendMessage("SetA_Colors", 2);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
            else if (MP5.active)
            {
                temp_Color_Skin = 2;

                oJogador.SendMessage("SetA_Colors", 2);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();

            }
            else if (MP9.active)
            {
                temp_Color_Skin = 2;

                oJogador.SendMessage("SetA_Colors", 2);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
        }
        else
        {
            temp_Color_Skin = 1;

            oJogador.SendMessage("SetA_Colors", 1);
            oJogador.SendMessage("GetWeaponConfig", gameObject);
            Check_Price_SkinID();
        }
    }

    /// <summary>
    /// Same routing, one step higher again: skin 3 for shotguns, pistols and SMGs, and skin 2 for
    /// the final branch.
    /// </summary>
    public void SetPaint3()
    {
        if (Shotguns.active)
        {
            if (_Shotgun.active)
            {
                temp_Color_Skin = 3;

                oJogador.SendMessage("SetA_Colors", 3);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();


            }
            else if (_ShotgunA.active)
            {
                temp_Color_Skin = 3;

                oJogador.SendMessage("SetA_Colors", 3);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
        }
        else if (HandsGuns.active)
        {
            if (Glock.active)
            {
                temp_Color_Skin = 3;

                oJogador.SendMessage("SetA_Colors", 3);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
            else if (Beretta.active)
            {
                temp_Color_Skin = 3;

                oJogador.SendMessage("SetA_Colors", 3);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
        }
        else if (SubmachineGuns.active)
        {
            if (Uzi.active)
            {
                temp_Color_Skin = 3;

                oJogador.SendMessage("SetA_Colors", 3);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
            else if (MP5.active)
            {
                temp_Color_Skin = 3;

                oJogador.SendMessage("SetA_Colors", 3);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();

            }
            else if (MP9.active)
            {
                temp_Color_Skin = 3;

                oJogador.SendMessage("SetA_Colors", 3);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
        }
        else
        {
            temp_Color_Skin = 2;

            oJogador.SendMessage("SetA_Colors", 2);
            oJogador.SendMessage("GetWeaponConfig", gameObject);
            Check_Price_SkinID();
        }
    }

    /// <summary>
    /// Only Glock under HandsGuns and the three SMGs get skin 4; Beretta under HandsGuns does
    /// nothing. There is no Shotguns branch, so with Shotguns active the call falls through to the
    /// last branch and records skin 3, the same as the assault case.
    /// </summary>
    public void SetPaint4()
    {
        if (HandsGuns.active)
        {
            if (Glock.active)
            {
                temp_Color_Skin = 4;

                oJogador.SendMessage("SetA_Colors", 4);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
        }
        else if (SubmachineGuns.active)
        {
            if (Uzi.active)
            {
                temp_Color_Skin = 4;

                oJogador.SendMessage("SetA_Colors", 4);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
            else if (MP5.active)
            {
                temp_Color_Skin = 4;

                oJogador.SendMessage("SetA_Colors", 4);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();

            }
            else if (MP9.active)
            {
                temp_Color_Skin = 4;

                oJogador.SendMessage("SetA_Colors", 4);
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                Check_Price_SkinID();
            }
        }
        else
        {

            temp_Color_Skin = 3;

            oJogador.SendMessage("SetA_Colors", 3);
            oJogador.SendMessage("GetWeaponConfig", gameObject);
            Check_Price_SkinID();
        }
    }

    /// <summary>
    /// Moves from the shotgun sub-panel to the pistol one. It shows _HandGuns, returns the _H group
    /// to its upgrade view, hides _Shotgun and every preview model, then requests the configuration
    /// again.
    /// </summary>
    public void Next_Shotgun()
    {

        _HandGuns.active = true;

        _Upgrade_Buttons_H.active = true;
        _WeaponCoatings_H.active = false;
        _Upgrade1_H.active = true;
        _Upgrade2_H.active = false;
        _Upgrade3_H.active = false;
        _Upgrade4_H.active = false;
        _Upgrade5_H.active = false;
        _Weapons_Upgrades_high_H.active = true;

        _Shotgun.active = false;
        HideAllGuns();
        //default
        oJogador.SendMessage("GetWeaponConfig", gameObject);
    }

    /// <summary>
    /// Returns the _A group to its upgrade view and hides _AssaultRiflesA, without showing any
    /// other panel.
    /// </summary>
    public void Next_MachineGuns()
    {
        _Upgrade_Buttons_A.active = true;
        _WeaponCoatings_A.active = false;
        _Weapons_Upgrades_high_A.active = true;
        _Upgrade1_A.active = true;
        _Upgrade2_A.active = false;
        _Upgrade3_A.active = false;
        _Upgrade4_A.active = false;
        _Upgrade5_A.active = false;

        _AssaultRiflesA.active = false;

        HideAllGuns();
        //default
        oJogador.SendMessage("GetWeaponConfig", gameObject);
    }

    /// <summary>
    /// Shows _AssaultRifles with the _S group on its upgrade view, and hides _SubMachineGuns.
    /// </summary>
    public void Next_Assault()
    {
        _AssaultRifles.active = true;
        _Upgrade_Buttons_S.active = true;
        _WeaponCoatings_S.active = false;
        _Weapons_Upgrades_high_S.active = true;
        _Upgrade1_S.active = true;
        _Upgrade2_S.active = false;
        _Upgrade3_S.active = false;
        _Upgrade4_S.active = false;
        _Upgrade5_S.active = false;

        _SubMachineGuns.active = false;
        HideAllGuns();
        //default
        oJogador.SendMessage("GetWeaponConfig", gameObject);
    }

    /// <summary>
    /// Returns the _S group to its upgrade view, which is the layout Craft_Now reads for the
    /// assault class, and hides _AssaultRifles. Next_General calls it on the way to the shotgun
    /// panel.
    /// </summary>
    public void Hide_UI_MachineGun()
    {
        _Upgrade_Buttons_S.active = true;
        _WeaponCoatings_S.active = false;
        _Weapons_Upgrades_high_S.active = true;
        _Upgrade1_S.active = true;
        _Upgrade2_S.active = false;
        _Upgrade3_S.active = false;
        _Upgrade4_S.active = false;
        _Upgrade5_S.active = false;

        _AssaultRifles.active = false;
    }

    /// <summary>
    /// Resets only the _A group; no panel is hidden.
    /// </summary>
    public void Hide_UI_Scars()
    {
        _Upgrade_Buttons_A.active = true;
        _WeaponCoatings_A.active = false;
        _Weapons_Upgrades_high_A.active = true;
        _Upgrade1_A.active = true;
        _Upgrade2_A.active = false;
        _Upgrade3_A.active = false;
        _Upgrade4_A.active = false;
        _Upgrade5_A.active = false;
    }

    /// <summary>
    /// Resets the _H group and hides _Shotgun. It runs before the pistol panel is shown.
    /// </summary>
    public void Hide_UI_Pistols()
    {
        _Upgrade_Buttons_H.active = true;
        _WeaponCoatings_H.active = false;
        _Upgrade1_H.active = true;
        _Upgrade2_H.active = false;
        _Upgrade3_H.active = false;
        _Upgrade4_H.active = false;
        _Upgrade5_H.active = false;
        _Weapons_Upgrades_high_H.active = true;

        _Shotgun.active = false;
    }

    /// <summary>
    /// Resets only the _P group.
    /// </summary>
    public void Hide_UI_SMGS()
    {
        _Upgrade_Buttons_P.active = true;
        _WeaponCoatings_P.active = false;
        _Weapons_Upgrades_high_P.active = true;
        _Upgrade1_P.active = true;
        _Upgrade2_P.active = false;
        _Upgrade3_P.active = false;
        _Upgrade4_P.active = false;
        _Upgrade5_P.active = false;
    }



    /// <summary>
    /// Moves from _HandgunsP to _SubmachingunsP, with the _P group on its upgrade view and slot 1
    /// highlighted. It then hides the preview models and requests the configuration again.
    /// </summary>
    public void Next_Pistol()
    {
        _SubmachingunsP.active = true;

        _Upgrade_Buttons_P.active = true;
        _WeaponCoatings_P.active = false;
        _Weapons_Upgrades_high_P.active = true;
        _Slot1_High_P.active = true;
        _Upgrade1_P.active = true;
        _Upgrade2_P.active = false;
        _Upgrade3_P.active = false;
        _Upgrade4_P.active = false;
        _Upgrade5_P.active = false;

        _HandgunsP.active = false;
        HideAllGuns();
        //default
        oJogador.SendMessage("GetWeaponConfig", gameObject);
    }

    /// <summary>
    /// Hides all eight class sub-panels and returns the four upgrade groups and both paint-tab
    /// pairs to their default look. Next_General and SelectWeaponsUI run this before showing a
    /// single panel, so two class panels are never left on together.
    /// </summary>
    public void HideAll_UIS()
    {
        _HandGuns.active = false;

        _Shotgun.active = false;
        _ShotgunA.active = false;

        _AssaultRiflesA.active = false;
        _AssaultRifles.active = false;

        _SubMachineGuns.active = false;
        _SubmachingunsP.active = false;

        _HandgunsP.active = false;

        _Upgrade_Buttons_H.active = true;
        _WeaponCoatings_H.active = false;
        _Upgrade1_H.active = true;
        _Upgrade2_H.active = false;
        _Upgrade3_H.active = false;
        _Upgrade4_H.active = false;
        _Upgrade5_H.active = false;
        _Weapons_Upgrades_high_H.active = true;


        //---------------

        _Upgrade_Buttons_A.active = true;
        _WeaponCoatings_A.active = false;
        _Weapons_Upgrades_high_A.active = true;
        _Upgrade1_A.active = true;
        _Upgrade2_A.active = false;
        _Upgrade3_A.active = false;
        _Upgrade4_A.active = false;
        _Upgrade5_A.active = false;

        //-------------------
        _Upgrade_Buttons_S.active = true;
        _WeaponCoatings_S.active = false;
        _Weapons_Upgrades_high_S.active = true;
        _Upgrade1_S.active = true;
        _Upgrade2_S.active = false;
        _Upgrade3_S.active = false;
        _Upgrade4_S.active = false;
        _Upgrade5_S.active = false;

        //-------------------
        _Upgrade_Buttons_P.active = true;
        _WeaponCoatings_P.active = false;
        _Weapons_Upgrades_high_P.active = true;
        _Upgrade1_P.active = true;
        _Upgrade2_P.active = false;
        _Upgrade3_P.active = false;
        _Upgrade4_P.active = false;
        _Upgrade5_P.active = false;

        Assault_WeaponsPaintNormal.active = true;
        Assalut_WeaponsPaintHigh.active = false;
        Shotgun_WeaponsPaintNormal.active = true;
        Shotgun_WeaponsPaintHigh.active = false;

    }

    //2nd screen---------------------------

    public bool Extra_Clips;
    /// <summary>
    /// Owned assault upgrades. They are set only by the Scar, HK416 and AK15 setup methods,
    /// together with disabling the button, and only when the upgrade is present.
    /// Assault_SelectButtons skips owned ones. No method here sets them back to false.
    /// </summary>
    public bool Extra_Barrels;
    public bool Extra_Stocks;
    public bool Extra_Wells;
    public bool Extra_HighPresssure;

    /// <summary>
    /// Owned SMG upgrades, shared by Uzi, MP9 and MP5. Their setup methods set them and
    /// SMG_SelectButtons reads them.
    /// </summary>
    public bool Extra_SMG_HClips;
    public bool Extra_SMG_HCMagazine;
    public bool Extra_SMG_MuzzleBreak;
    public bool Extra_SMG_PolishBolt;
    public bool Extra_SMG_ArmorPiercing;

    //Shotgun buttons
    public Button Shotgun_SideSaddle_Button;
    /// <summary>
    /// Shotgun_SelectButtons picks these in order, and each is disabled once its upgrade is owned.
    /// EnableShotgun and EnableDouble_Shotgun also switch the stock, side-saddle and incendiary
    /// buttons per model.
    /// </summary>
    public Button Shotgun_Magazine_Well_Button;
    public Button Shotgun_Mod_Receiver_Button;
    public Button Shotgun_Stock_Button;
    public Button Shotgun_Incendiary_Button;



    /// <summary>
    /// Owned shotgun upgrades, shared by both shotgun models. EnableDouble_Shotgun also sets
    /// Side_Saddle and Stock, so Shotgun_SelectButtons passes over those two for that model.
    /// </summary>
    public bool Shotgun_Side_Saddle;
    public bool Shotgun_Magazine_Well;
    public bool Shotgun_Mod_Receiver;
    public bool Shotgun_Stock;
    public bool Shotgun_Incendiary;

    /// <summary>
    /// Pending shotgun choice, set one at a time by the Mouse_Shotgun_* methods and consumed by
    /// Craft_Now.
    /// </summary>
    public bool Click_Shotgun_Side_Saddle;
    public bool Click_Shotgun_Magazine_Well;
    public bool Click_Shotgun_Mod_Receiver;
    public bool Click_Shotgun_Stock;
    public bool Click_Shotgun_Incendiary;

    /// <summary>
    /// ClearAll runs first, so a choice left over in any class's group cannot be picked up by
    /// Craft_Now alongside this one.
    /// </summary>
    public void Mouse_Shotgun_SideSaddle()
    {
        ClearAll();
        Click_Shotgun_Side_Saddle = true;
    }

    public void Mouse_Shotgun_Magazine_Well()
    {
        ClearAll();
        Click_Shotgun_Magazine_Well = true;
    }

    public void Mouse_Shotgun_Mod_Receiver()
    {
        ClearAll();
        Click_Shotgun_Mod_Receiver = true;
    }

    public void Mouse_Shotgun_Stock()
    {
        ClearAll();
        Click_Shotgun_Stock = true;
    }

    public void Mouse_Shotgun_Incendiary()
    {
        ClearAll();
        Click_Shotgun_Incendiary = true;
    }

    // ------------------

    //pistols
    public bool Pistol_ClickExtra_Ammo;
    /// <summary>
    /// Pending pistol choice, set by the Pistol_* click methods after ClearAll and consumed by
    /// Craft_Now.
    /// </summary>
    public bool Pistol_ClickExtra_MagazineWell;
    public bool Pistol_ClickExtra_PolishedBarrel;
    public bool Pistol_ClickExtra_PolishedBolt;
    public bool Pistol_ClickExtra_Surpressor;

    /// <summary>
    /// Pistol_SelectButtons picks these in order, and the Glock and Beretta setup methods disable
    /// them. Pistol_Muffler_Button corresponds to the Surpressor upgrade.
    /// </summary>
    public Button Pistol_ExtraAmmo_Button;
    public Button Pistol_MagWell_Button;
    public Button Pistol_PolishedBarrel_Button;
    public Button Pistol_PolishedBolt_Button;
    public Button Pistol_Muffler_Button;


    /// <summary>
    /// Owned pistol upgrades, shared by Glock and Beretta. An upgrade owned on either model
    /// therefore disables the shared button for both.
    /// </summary>
    public bool Pistol_setExtra_Ammo;
    public bool Pistol_setExtra_MagazineWell;
    public bool Pistol_setExtra_PolishedBarrel;
    public bool Pistol_setExtra_PolishedBolt;
    public bool Pistol_setExtra_Surpressor;

    /// <summary>
    /// Same pattern as the shotgun choices: clear every pending flag, then mark this one.
    /// </summary>
    public void Pistol_ExtraAmmo()
    {
        ClearAll();
        Pistol_ClickExtra_Ammo = true;
    }

    public void Pistol_Extra_Magazine_Well()
    {
        ClearAll();
        Pistol_ClickExtra_MagazineWell = true;
    }

    public void Pistol_PolishedBarrel()
    {
        ClearAll();
        Pistol_ClickExtra_PolishedBarrel = true;
    }

    public void Pistol_PolishedBolt()
    {
        ClearAll();
        Pistol_ClickExtra_PolishedBolt = true;
    }

    public void Pistol_Surpressor()
    {
        ClearAll();
        Pistol_ClickExtra_Surpressor = true;
    }

    /// <summary>
    /// Clears the pending choice in all four classes. The Assault_* and SMG_* setters below clear
    /// only their own group, so a choice in another class survives them until ClearAll runs.
    /// </summary>
    public void ClearAll()
    {
        A_HClips = false;
        A_LBarrels = false;
        A_RTimes = false;
        A_Stocks = false;
        A_Ammunitions = false;

        SMG_HClips = false;
        SMG_HCMagazine = false;
        SMG_MuzzleBreak = false;
        SMG_PolishBolt = false;
        SMG_ArmorPiercing = false;

        Pistol_ClickExtra_Ammo = false;
        Pistol_ClickExtra_MagazineWell = false;
        Pistol_ClickExtra_PolishedBarrel = false;
        Pistol_ClickExtra_PolishedBolt = false;
        Pistol_ClickExtra_Surpressor = false;

        Click_Shotgun_Side_Saddle = false;
        Click_Shotgun_Magazine_Well = false;
        Click_Shotgun_Mod_Receiver = false;
        Click_Shotgun_Stock = false;
        Click_Shotgun_Incendiary = false;

    }

    /// <summary>
    /// Each SMG setter writes all five flags, so exactly one stays true. The Assault_* setters
    /// follow the same rule for their group.
    /// </summary>
    public void SMG_Armor_Piercing()
    {
        SMG_HClips = false;
        SMG_HCMagazine = false;
        SMG_MuzzleBreak = false;
        SMG_PolishBolt = false;
        SMG_ArmorPiercing = true;
    }

    public void SMG_Polish_Bolt()
    {
        SMG_HClips = false;
        SMG_HCMagazine = false;
        SMG_MuzzleBreak = false;
        SMG_PolishBolt = true;
        SMG_ArmorPiercing = false;
    }

    public void SMG_Muzzle_Break()
    {
        SMG_HClips = false;
        SMG_HCMagazine = false;
        SMG_MuzzleBreak = true;
        SMG_PolishBolt = false;
        SMG_ArmorPiercing = false;
    }

    public void SMG_HC_Magazine()
    {
        SMG_HClips = false;
        SMG_HCMagazine = true;
        SMG_MuzzleBreak = false;
        SMG_PolishBolt = false;
        SMG_ArmorPiercing = false;
    }

    public void SMG_H_Clips()
    {
        SMG_HClips = true;
        SMG_HCMagazine = false;
        SMG_MuzzleBreak = false;
        SMG_PolishBolt = false;
        SMG_ArmorPiercing = false;
    }

    public void Assault_HighClips()
    {
        A_HClips = true;
        A_LBarrels = false;
        A_RTimes = false;
        A_Stocks = false;
        A_Ammunitions = false;
    }

    public void Assault_LongBarrels()
    {
        A_HClips = false;
        A_LBarrels = true;
        A_RTimes = false;
        A_Stocks = false;
        A_Ammunitions = false;
    }

    public void Assault_ReloadTimes()
    {
        A_HClips = false;
        A_LBarrels = false;
        A_RTimes = true;
        A_Stocks = false;
        A_Ammunitions = false;
    }

    public void Assault_Stocks()
    {
        Debug.Log("stocks");

        A_HClips = false;
        A_LBarrels = false;
        A_RTimes = false;
        A_Stocks = true;
        A_Ammunitions = false;
    }

    public void Assault_h_p_Ammunition()
    {
        A_HClips = false;
        A_LBarrels = false;
        A_RTimes = false;
        A_Stocks = false;
        A_Ammunitions = true;
    }

    /// <summary>
    /// Shared error sound for every NoFunds* method.
    /// </summary>
    public void PlayError()
    {
        var ev = FMODUnity.RuntimeManager.CreateInstance("event:/Player/WorkBench/Error");
        ev.start();
        ev.release();
    }

    //assault
    public void NoFunds_Assault()
    {
        // Shows the assault weapon-parts banner, plays the error sound and starts the one-second
        // timer that hides it. The other seven NoFunds* methods do the same with their own banner.
        _NOT_ENOUGHT_WEAPON_PARTS_ASSAULT.active = true;

        PlayError();
        StartCoroutine(_Hide_not_enough());

    }

    public void NoFundsPaint_Assault()
    {
        _NOT_ENOUGHT_PAINT_PARTS_ASSAULT.active = true;

        PlayError();
        StartCoroutine(_Hide_not_enough());
    }

    //shotgun
    public void NoFunds_Shotgun()
    {
        _NOT_ENOUGHT_WEAPON_PARTS_SHOTGUN.active = true;

        PlayError();
        StartCoroutine(_Hide_not_enough());
    }

    public void NoFundsPaint_Shotgun()
    {
        _NOT_ENOUGHT_PAINT_PARTS_SHOTGUN.active = true;

        PlayError();
        StartCoroutine(_Hide_not_enough());
    }

    //smgs
    public void NoFunds_Smg()
    {
        _NOT_ENOUGHT_WEAPON_PARTS_SMG.active = true;

        PlayError();
        StartCoroutine(_Hide_not_enough());
    }

    public void NoFundsPaint_Smg()
    {
        _NOT_ENOUGHT_PAINT_PARTS_SMG.active = true;

        PlayError();
        StartCoroutine(_Hide_not_enough());
    }

    //pistols
    public void NoFunds_Pistols()
    {
        _NOT_ENOUGHT_WEAPON_PARTS_PISTOL.active = true;

        PlayError();
        StartCoroutine(_Hide_not_enough());
    }

    public void NoFundsPaint_Pistols()
    {
        _NOT_ENOUGHT_PAINT_PARTS_PISTOL.active = true;

        PlayError();
        StartCoroutine(_Hide_not_enough());
    }

    /// <summary>
    /// Each NoFunds* call starts its own timer, and whichever finishes first hides all eight
    /// banners. Example: a banner shown 0.7 s after another is cleared by the first timer only 0.3
    /// s later.
    /// </summary>
    IEnumerator _Hide_not_enough()
    {
        yield return new WaitForSeconds(1f);
        _NOT_ENOUGHT_WEAPON_PARTS_ASSAULT.active = false;
        _NOT_ENOUGHT_PAINT_PARTS_ASSAULT.active = false;
        _NOT_ENOUGHT_WEAPON_PARTS_SHOTGUN.active = false;
        _NOT_ENOUGHT_PAINT_PARTS_SHOTGUN.active = false;
        _NOT_ENOUGHT_WEAPON_PARTS_SMG.active = false;
        _NOT_ENOUGHT_PAINT_PARTS_SMG.active = false;
        _NOT_ENOUGHT_WEAPON_PARTS_PISTOL.active = false;
        _NOT_ENOUGHT_PAINT_PARTS_PISTOL.active = false;
    }

    /// <summary>
    /// Reads an integer from the TMP_Text on go. Craft_Now uses it to read price labels, but
    /// ignores the returned bool and tests only the value.
    /// </summary>
    public static bool TryGetInt(GameObject go, out int value)
    {
        // value is 0 whenever this returns false. That covers a missing object, a missing text
        // component, and text that is empty or only whitespace.
        value = 0;
        if (!go) return false;

        // Works for TMP_Text
        var tmp = go.GetComponent<TMPro.TMP_Text>();
        if (!tmp) return false;

        string t = tmp.text?.Trim();
        // Trim runs first, so "  42 " goes through the fast path as 42.
        if (string.IsNullOrEmpty(t)) return false;

        // 1) Fast path if it's already just a number
        if (int.TryParse(t, System.Globalization.NumberStyles.Integer,
                         System.Globalization.CultureInfo.InvariantCulture, out value))
            return true;

        // 2) Otherwise, pull out the first integer-looking substring
        var m = System.Text.RegularExpressions.Regex.Match(t, @"-?\d+");
        // Falls back to the first run of digits, with an optional leading minus. "Cost: 20 parts"
        // gives 20, and "1,000" gives 1 because the comma ends the match. A digit run too large
        // for int fails TryParse, so the method returns false with value 0.
        if (m.Success && int.TryParse(m.Value, System.Globalization.NumberStyles.Integer,
                                      System.Globalization.CultureInfo.InvariantCulture, out value))
            return true;

        return false;
    }

    /// <summary>
    /// Buys what the visible panel offers. The class is the first active root among _AssaultRifles,
    /// Shotguns, SubmachineGuns and HandsGuns. Within that class, an active coatings panel means a
    /// skin purchase and an active upgrade-buttons panel means the pending upgrade. Costs are
    /// fixed: 20 paint parts per skin and 15 to 40 weapon parts per upgrade. On success the counter
    /// drops, its label is rewritten, the player object gets the matching messages and the
    /// auto-selection moves on. On a shortfall, a banner and the error sound appear and nothing is
    /// charged.
    /// </summary>
    public void Craft_Now()
    {
        string tt = "";
        int parsed = 0;

        if (_AssaultRifles.active)
        {
            if (_WeaponCoatings_S.active)
            {
                // parsed is set to 0 before reading, and a label is read only for a visible model.
                // With no model visible, parsed stays 0 and the purchase is skipped.
                parsed = 0;
                if (Scar.active)
                {
                    TryGetInt(theCost, out parsed);
                }
                else if (HK416.active)
                {
                    TryGetInt(hk_theCost, out parsed);
                }
                else if (AK15.active)
                {
                    TryGetInt(ak_theCost, out parsed);
                }
                // The label only gates the purchase. Any positive number lets it through, and the
                // charge is always the fixed 20. A label showing "0", which _Price writes when
                // told true, skips the block with no charge and no error.
                if (parsed > 0)
                {
                    // Example: 45 paint parts buys one skin and leaves 25. With 19, the assault
                    // paint banner shows and the counter is unchanged.
                    if (myPlayerManager._PaintParts >= 20)
                    {
                        // Marks the purchase so that the next Check_Default_SkinID, run at the
                        // start of Next_General, skips its skin check.
                        _crafted = true;
                        Debug.Log(temp_Color_Skin);
                        // Applies and records the skin chosen in SetPaint1–4, then requests the
                        // configuration again with this object as the argument.
                        oJogador.SendMessage("SetA_Colors", temp_Color_Skin);
                        oJogador.SendMessage("Skin_ABought", temp_Color_Skin);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);

                        myPlayerManager._PaintParts -= 20;
                        tt = myPlayerManager._PaintParts.ToString();

                        UI_PaintParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("Use_Paint");
                        _PaintSound();
                        Check_Price_SkinID();
                    }
                    else
                    {
                        NoFundsPaint_Assault();
                    }
                }
            }
            else if (_Upgrade_Buttons_S.active)
            {

                // Assault upgrade costs in weapon parts: stocks 25, barrels 22, clips 30, reload
                // times 15, ammunition 15. Each flag is cleared before the funds check, so a
                // failed attempt also drops the choice. With no flag set, nothing happens.
                if (A_Stocks)
                {
                    A_Stocks = false;
                    if (myPlayerManager._WeaponParts >= 25)
                    {
                        // Example: 40 weapon parts buys stocks and leaves 15, which the label
                        // receives as "15".
                        myPlayerManager._WeaponParts -= 25;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);
                        oJogador.SendMessage("SetA_WeaponStocks", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        // AssignButtons re-runs the class's auto-selection so the first upgrade
                        // whose owned flag is still false gets selected. In this branch it runs
                        // before Weapon_Upgraded; in the other branches, after.
                        AssignButtons();
                        _CraftSound();
                        oJogador.SendMessage("Weapon_Upgraded");
                    }
                    else
                    {
                        NoFunds_Assault();
                    }
                }
                else if (A_LBarrels)
                {
                    A_LBarrels = false;
                    if (myPlayerManager._WeaponParts >= 22)
                    {
                        myPlayerManager._WeaponParts -= 22;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetA_WeaponBarrels", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Assault();
                    }
                }
                else if (A_HClips)
                {
                    A_HClips = false;
                    if (myPlayerManager._WeaponParts >= 30)
                    {
                        myPlayerManager._WeaponParts -= 30;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetA_Weapon_HClips", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Assault();
                    }
                }
                else if (A_RTimes)
                {
                    A_RTimes = false;
                    if (myPlayerManager._WeaponParts >= 15)
                    {
                        myPlayerManager._WeaponParts -= 15;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetA_Weapon_HRTimes", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Assault();
                    }
                }
                else if (A_Ammunitions)
                {
                    A_Ammunitions = false;
                    if (myPlayerManager._WeaponParts >= 15)
                    {
                        myPlayerManager._WeaponParts -= 15;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetA_Weapon_Ammunitions", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Assault();
                    }
                }
            }
        }
        else if (Shotguns.active)
        {
            // The shotgun class reads the _A group for its coatings and upgrade panels.
            if (_WeaponCoatings_A.active)
            {
                parsed = 0;
                if (Shotgun.active)
                {
                    TryGetInt(theCostS, out parsed);
                }
                else if (DobuleShotgun.active)
                {
                    TryGetInt(theCostDS, out parsed);
                }
                if (parsed > 0)
                {
                    if (myPlayerManager._PaintParts >= 20)
                    {
                        _crafted = true;
                        oJogador.SendMessage("SetA_Colors", temp_Color_Skin);
                        oJogador.SendMessage("Skin_ABought", temp_Color_Skin);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        // In this branch Check_Price_SkinID runs before the paint parts are taken;
                        // the assault branch calls it afterwards.
                        Check_Price_SkinID();
                        myPlayerManager._PaintParts -= 20;
                        tt = myPlayerManager._PaintParts.ToString();

                        UI_PaintParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("Use_Paint");
                        _PaintSound();
                    }
                    else
                    {
                        NoFundsPaint_Shotgun();
                    }
                }
            }
            else if (_Upgrade_Buttons_A.active)
            {
                //shotgun

                if (Click_Shotgun_Side_Saddle)
                {
                    // Shotgun upgrade costs in weapon parts: side saddle 35, magazine well 25, mod
                    // receiver 30, stock 20, incendiary 40.
                    Click_Shotgun_Side_Saddle = false;
                    if (myPlayerManager._WeaponParts >= 35)
                    {
                        myPlayerManager._WeaponParts -= 35;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetA_Shot_SideAmmo", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Shotgun();
                    }
                }
                else if (Click_Shotgun_Magazine_Well)
                {
                    Click_Shotgun_Magazine_Well = false;
                    if (myPlayerManager._WeaponParts >= 25)
                    {
                        myPlayerManager._WeaponParts -= 25;
                        tt = myPlayerManager._WeaponParts.ToString();
                        UI_WeaponParts.SendMessage("UpdateText", tt);
                        Debug.Log("1");
                        oJogador.SendMessage("SetA_Shot_MagazineWell", gameObject);
                        Debug.Log("2");
                        oJogador.SendMessage("GetWeaponConfig", gameObject);

                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Shotgun();
                    }
                }
                else if (Click_Shotgun_Mod_Receiver)
                {
                    Click_Shotgun_Mod_Receiver = false;
                    if (myPlayerManager._WeaponParts >= 30)
                    {
                        myPlayerManager._WeaponParts -= 30;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetA_Shot_ModReceiver", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Shotgun();
                    }
                }
                else if (Click_Shotgun_Stock)
                {
                    Click_Shotgun_Stock = false;
                    if (myPlayerManager._WeaponParts >= 20)
                    {
                        myPlayerManager._WeaponParts -= 20;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetA_ShotgunStock", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Shotgun();
                    }
                }
                else if (Click_Shotgun_Incendiary)
                {
                    Click_Shotgun_Incendiary = false;
                    if (myPlayerManager._WeaponParts >= 40)
                    {
                        myPlayerManager._WeaponParts -= 40;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetA_DShotgunIShells", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Shotgun();
                    }
                }
            }
        }
        else if (SubmachineGuns.active)
        {
            // SMGs read the _P group, and the price label read is the one for the visible MP5, MP9
            // or Uzi, tested in that order.
            if (_WeaponCoatings_P.active)
            {
                parsed = 0;
                if (MP5.active)
                {
                    TryGetInt(theCostMp5, out parsed);
                }
                else if (MP9.active)
                {
                    TryGetInt(theCostMp9, out parsed);
                }
                else if (Uzi.active)
                {
                    TryGetInt(theCostUzi, out parsed);
                }
                if (parsed > 0)
                {
                    if (myPlayerManager._PaintParts >= 20)
                    {
                        _crafted = true;
                        oJogador.SendMessage("SetA_Colors", temp_Color_Skin);
                        oJogador.SendMessage("Skin_ABought", temp_Color_Skin);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        myPlayerManager._PaintParts -= 20;
                        tt = myPlayerManager._PaintParts.ToString();

                        UI_PaintParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("Use_Paint");
                        _PaintSound();
                        Check_Price_SkinID();
                    }
                    else
                    {
                        NoFundsPaint_Smg();
                    }
                }
            }
            else if (_Upgrade_Buttons_P.active)
            {

                // SMG upgrade costs in weapon parts: clips 25, HC magazine 20, muzzle break 30,
                // polished bolt 35, armor piercing 40.
                if (SMG_HClips)
                {
                    SMG_HClips = false;
                    if (myPlayerManager._WeaponParts >= 25)
                    {
                        myPlayerManager._WeaponParts -= 25;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetSMG_Weapon_HClips", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Smg();
                    }
                }
                else if (SMG_HCMagazine)
                {
                    SMG_HCMagazine = false;

                    if (myPlayerManager._WeaponParts >= 20)
                    {
                        myPlayerManager._WeaponParts -= 20;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetSMG_Weapon_HCMagazine", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Smg();
                    }
                }
                else if (SMG_MuzzleBreak)
                {
                    SMG_MuzzleBreak = false;

                    if (myPlayerManager._WeaponParts >= 30)
                    {
                        myPlayerManager._WeaponParts -= 30;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetSMG_Weapon_MuzzleBreak", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Smg();
                    }
                }
                else if (SMG_PolishBolt)
                {
                    SMG_PolishBolt = false;

                    if (myPlayerManager._WeaponParts >= 35)
                    {
                        myPlayerManager._WeaponParts -= 35;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetSMG_Weapon_Polish", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Smg();
                    }
                }
                else if (SMG_ArmorPiercing)
                {
                    SMG_ArmorPiercing = false;

                    if (myPlayerManager._WeaponParts >= 40)
                    {
                        myPlayerManager._WeaponParts -= 40;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetSMG_Weapon_ArmorPiercing", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Smg();
                    }
                }

            }
        }
        else if (HandsGuns.active)
        {
            // Pistols read the _H group, and the price label read is Glock's or Beretta's.
            if (_WeaponCoatings_H.active)
            {
                parsed = 0;
                if (Glock.active)
                {
                    TryGetInt(theCostGlock, out parsed);
                }
                else if (Beretta.active)
                {
                    TryGetInt(theCostBeretta, out parsed);
                }
                if (parsed > 0)
                {
                    if (myPlayerManager._PaintParts >= 20)
                    {
                        _crafted = true;
                        oJogador.SendMessage("SetA_Colors", temp_Color_Skin);
                        oJogador.SendMessage("Skin_ABought", temp_Color_Skin);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Use_Paint");

                        myPlayerManager._PaintParts -= 20;
                        tt = myPlayerManager._PaintParts.ToString();

                        UI_PaintParts.SendMessage("UpdateText", tt);

                        _PaintSound();
                        Check_Price_SkinID();
                    }
                    else
                    {
                        NoFundsPaint_Pistols();
                    }
                }
            }
            else if (_Upgrade_Buttons_H.active)
            {

                // Pistol upgrade costs in weapon parts: extra ammo 25, magazine well 20, polished
                // barrel 30, polished bolt 35, suppressor 40.
                if (Pistol_ClickExtra_Ammo)
                {
                    Pistol_ClickExtra_Ammo = false;
                    if (myPlayerManager._WeaponParts >= 25)
                    {
                        myPlayerManager._WeaponParts -= 25;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetPistol_ExtraAmmo", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Pistols();
                    }
                }
                else if (Pistol_ClickExtra_MagazineWell)
                {
                    Pistol_ClickExtra_MagazineWell = false;

                    if (myPlayerManager._WeaponParts >= 20)
                    {
                        myPlayerManager._WeaponParts -= 20;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetPistol_ExtraMagWell", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Pistols();
                    }
                }
                else if (Pistol_ClickExtra_PolishedBarrel)
                {
                    Pistol_ClickExtra_PolishedBarrel = false;

                    if (myPlayerManager._WeaponParts >= 30)
                    {
                        myPlayerManager._WeaponParts -= 30;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetPistol_PolishedBarrel", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Pistols();
                    }
                }
                else if (Pistol_ClickExtra_PolishedBolt)
                {
                    Pistol_ClickExtra_PolishedBolt = false;

                    if (myPlayerManager._WeaponParts >= 35)
                    {
                        myPlayerManager._WeaponParts -= 35;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetPistol_PolishedBolt", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Pistols();
                    }
                }
                else if (Pistol_ClickExtra_Surpressor)
                {
                    Pistol_ClickExtra_Surpressor = false;

                    if (myPlayerManager._WeaponParts >= 40)
                    {
                        myPlayerManager._WeaponParts -= 40;
                        tt = myPlayerManager._WeaponParts.ToString();

                        UI_WeaponParts.SendMessage("UpdateText", tt);

                        oJogador.SendMessage("SetPistol_Surpressor", gameObject);
                        oJogador.SendMessage("GetWeaponConfig", gameObject);
                        oJogador.SendMessage("Weapon_Upgraded");
                        AssignButtons();
                        _CraftSound();
                    }
                    else
                    {
                        NoFunds_Pistols();
                    }
                }
            }
        }

    }

    //my cam
    private Camera mainCam;
    /// <summary>
    /// Caches the camera tagged MainCamera once. Update's icon check dereferences it, so that
    /// camera has to exist when this component wakes.
    /// </summary>
    private void Awake()
    {
        mainCam = Camera.main;
    }


    //=========================

    public void UI_Shotguns_Info()
    {
        // Fills the shotgun stat bars for the visible model, but only when the shotgun class is
        // owned. With neither shotgun model visible, the bars keep their earlier values.
        if (myPlayerManager.ShotGunP)
        {
            if (Shotgun.active)
            {
                Shotgun_UI_Accuracy.fillAmount = 0.4f;
                Shotgun_UI_Damage.fillAmount = 0.8f;
                Shotgun_UI_Recoil.fillAmount = 0.8f;
                Shotgun_UI_RateFire.fillAmount = 0.4f;
                Shotgun_UI_ReloadSpeed.fillAmount = 0.5f;
            }
            else if (DobuleShotgun.active)
            {

                Shotgun_UI_Accuracy.fillAmount = 0.4f;
                Shotgun_UI_Damage.fillAmount = 0.9f;
                Shotgun_UI_Recoil.fillAmount = 0.9f;
                Shotgun_UI_RateFire.fillAmount = 0.2f;
                Shotgun_UI_ReloadSpeed.fillAmount = 0.24f;
            }
        }
    }

    /// <summary>
    /// Same rule for pistols: owned class and a visible Glock or Beretta, otherwise the bars are
    /// untouched.
    /// </summary>
    public void UI_PISTOL_Info()
    {
        if (myPlayerManager.PistolGunP)
        {
            if (Glock.active)
            {
                Pistol_UI_Accuracy.fillAmount = 0.7f;
                Pistol_UI_Damage.fillAmount = 0.2f;
                Pistol_UI_Recoil.fillAmount = 0.1f;
                Pistol_UI_RateFire.fillAmount = 0.1f;
                Pistol_UI_ReloadSpeed.fillAmount = 0.4f;
            }
            else if (Beretta.active)
            {

                Pistol_UI_Accuracy.fillAmount = 0.7f;
                Pistol_UI_Damage.fillAmount = 0.2f;
                Pistol_UI_Recoil.fillAmount = 0.2f;
                Pistol_UI_RateFire.fillAmount = 0.1f;
                Pistol_UI_ReloadSpeed.fillAmount = 0.3f;
            }
        }
    }

    /// <summary>
    /// Same rule for SMGs, keyed on SmallSMG, with MP5, MP9 and Uzi tested in that order.
    /// </summary>
    public void UI_SMGS_Info()
    {
        if (myPlayerManager.SmallSMG)
        {
            if (MP5.active)
            {
                Smg_UI_Accuracy.fillAmount = 0.7f;
                Smg_UI_Damage.fillAmount = 0.3f;
                Smg_UI_Recoil.fillAmount = 0.5f;
                Smg_UI_RateFire.fillAmount = 0.7f;
                Smg_UI_ReloadSpeed.fillAmount = 0.6f;
            }
            else if (MP9.active)
            {
                Smg_UI_Accuracy.fillAmount = 0.5f;
                Smg_UI_Damage.fillAmount = 0.3f;
                Smg_UI_Recoil.fillAmount = 0.5f;
                Smg_UI_RateFire.fillAmount = 0.8f;
                Smg_UI_ReloadSpeed.fillAmount = 0.3f;

            }
            else if (Uzi.active)
            {
                Smg_UI_Accuracy.fillAmount = 0.5f;
                Smg_UI_Damage.fillAmount = 0.4f;
                Smg_UI_Recoil.fillAmount = 0.6f;
                Smg_UI_RateFire.fillAmount = 0.9f;
                Smg_UI_ReloadSpeed.fillAmount = 0.4f;
            }
        }
    }

    /// <summary>
    /// Same rule for assault rifles, keyed on MachineGunP, with Scar, HK416 and AK15 tested in that
    /// order.
    /// </summary>
    public void UI_Machineguns_Info()
    {
        if (myPlayerManager.MachineGunP)
        {
            if (Scar.active)
            {
                Assault_UI_Accuracy.fillAmount = 0.8f;
                Assault_UI_Damage.fillAmount = 0.4f;
                Assault_UI_Recoil.fillAmount = 0.3f;
                Assault_UI_RateFire.fillAmount = 0.8f;
                Assault_UI_ReloadSpeed.fillAmount = 0.7f;
            }
            else if (HK416.active)
            {

                Assault_UI_Accuracy.fillAmount = 0.7f;
                Assault_UI_Damage.fillAmount = 0.4f;
                Assault_UI_Recoil.fillAmount = 0.37f;
                Assault_UI_RateFire.fillAmount = 0.7f;
                Assault_UI_ReloadSpeed.fillAmount = 0.6f;
            }
            else if (AK15.active)
            {
                Assault_UI_Accuracy.fillAmount = 0.6f;
                Assault_UI_Damage.fillAmount = 0.65f;
                Assault_UI_Recoil.fillAmount = 0.5f;
                Assault_UI_RateFire.fillAmount = 0.7f;
                Assault_UI_ReloadSpeed.fillAmount = 0.3f;
            }

        }
    }

    //============================
    public void Defaultw_ID(bool theValue)
    {
        // Only false does anything. The colour id is forced to 2 when the player's HK416 object is
        // active, then the stored id is applied with SetA_Colors and the configuration is
        // requested again. True only logs.
        Debug.Log("set default color id");
        Debug.Log(theValue);
        if (theValue == false)
        {
            Debug.Log(myPlayerManager._Machinegun_HK416.active);
            if (myPlayerManager._Machinegun_HK416.active)
            {
                Default_ColorID = 2;
            }

            oJogador.SendMessage("SetA_Colors", Default_ColorID);
            oJogador.SendMessage("GetWeaponConfig", gameObject);
        }
    }

    /// <summary>
    /// When nothing was bought since the last call, asks the player object whether the current skin
    /// may be used. _crafted is cleared either way, so a purchase skips only one check.
    /// </summary>
    public void Check_Default_SkinID()
    {

        if (_crafted == false)
        {
            Debug.Log("DEFAULT COLOR ID");
            Debug.Log(Default_ColorID);
            oJogador.SendMessage("CanIuse_this_Skin", gameObject);

        }
        _crafted = false;
    }

    /// <summary>
    /// Writes the paint price for the visible model: "20" when told false and "0" when told true.
    /// Craft_Now reads these labels back, so "0" blocks buying that skin. Models are tested in the
    /// order Scar, HK416, AK15, Shotgun, DobuleShotgun, Uzi, MP5, MP9, Glock, Beretta.
    /// </summary>
    public void _Price(bool theValue)
    {
        if (Scar.active)
        {
            if (theValue == false)
            {
                theCost.SendMessage("UpdateText", "20");
            }
            else
            {
                theCost.SendMessage("UpdateText", "0");
            }

        }
        else if (HK416.active)
        {
            if (theValue == false)
            {

                hk_theCost.SendMessage("UpdateText", "20");
            }
            else
            {

                hk_theCost.SendMessage("UpdateText", "0");
            }


        }
        else if (AK15.active)
        {

            if (theValue == false)
            {
                ak_theCost.SendMessage("UpdateText", "20");
            }
            else
            {
                ak_theCost.SendMessage("UpdateText", "0");
            }

        }
        else if (Shotgun.active)
        {

            if (theValue == false)
            {
                theCostS.SendMessage("UpdateText", "20");
            }
            else
            {
                theCostS.SendMessage("UpdateText", "0");
            }

        }
        else if (DobuleShotgun.active)
        {

            if (theValue == false)
            {
                theCostDS.SendMessage("UpdateText", "20");
            }
            else
            {
                theCostDS.SendMessage("UpdateText", "0");
            }

        }
        else if (Uzi.active)
        {

            if (theValue == false)
            {
                theCostUzi.SendMessage("UpdateText", "20");
            }
            else
            {
                theCostUzi.SendMessage("UpdateText", "0");
            }

        }
        else if (MP5.active)
        {

            if (theValue == false)
            {
                theCostMp5.SendMessage("UpdateText", "20");
            }
            else
            {
                theCostMp5.SendMessage("UpdateText", "0");
            }

        }
        else if (MP9.active)
        {

            if (theValue == false)
            {
                theCostMp9.SendMessage("UpdateText", "20");
            }
            else
            {
                theCostMp9.SendMessage("UpdateText", "0");
            }

        }
        else if (Glock.active)
        {

            if (theValue == false)
            {
                theCostGlock.SendMessage("UpdateText", "20");
            }
            else
            {
                theCostGlock.SendMessage("UpdateText", "0");
            }

        }
        else if (Beretta.active)
        {

            if (theValue == false)
            {
                theCostBeretta.SendMessage("UpdateText", "20");
            }
            else
            {
                theCostBeretta.SendMessage("UpdateText", "0");
            }

        }
    }

    /// <summary>
    /// Sends this object to the player with CanIuse_this_Skin_price. SendMessage runs the receiver
    /// immediately, so any _Price call it makes has already updated the label when this returns.
    /// </summary>
    public void Check_Price_SkinID()
    {

        oJogador.SendMessage("CanIuse_this_Skin_price", gameObject);
    }



    /// <summary>
    /// Steps to the next owned class in the cycle pistols (0), shotguns (1), assault (2), SMGs (4),
    /// and back to pistols. Classes whose owned flag is false are skipped. Each step resets all
    /// panels, shows the new class panel, hides the preview models, requests the configuration and
    /// fills the stat bars. It then selects the first upgrade not owned. The current class is never
    /// a candidate. Example: at 2, without SMGs but with pistols, ActiveGun becomes 0. Any other
    /// ActiveGun, such as -2, changes nothing after the skin check.
    /// </summary>
    public void Next_General()
    {
        // Runs before the class changes, so its skin check still concerns the weapon being left.
        Check_Default_SkinID();
        if (myPlayerManager.ActiveGun == 0)
        {
            if (myPlayerManager.ShotGunP)
            {
                HideAll_UIS();

                Debug.Log("Shotgun 0");
                Hide_UI_MachineGun();
                _ShotgunA.active = true;

                // ActiveGun is updated before the shared steps, so everything after this line sees
                // the new class code.
                myPlayerManager.ActiveGun = 1;
                HideAllGuns();
                //default
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                UI_Shotguns_Info();
                Shotgun_SelectButtons();
            }
            else if (myPlayerManager.MachineGunP)
            {

                HideAll_UIS();

                Hide_UI_Scars();
                Debug.Log("Scar 0");

                _AssaultRifles.active = true;

                myPlayerManager.ActiveGun = 2;
                HideAllGuns();


                //default
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                UI_Machineguns_Info();
                Assault_SelectButtons();
            }
            else if (myPlayerManager.SmallSMG)
            {

                HideAll_UIS();

                Hide_UI_SMGS();
                Debug.Log("SMG 0");
                _SubmachingunsP.active = true;

                myPlayerManager.ActiveGun = 4;
                HideAllGuns();
                //default
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                UI_SMGS_Info();
                SMG_SelectButtons();
            }
        }
        else if (myPlayerManager.ActiveGun == 1)
        {

            if (myPlayerManager.MachineGunP)
            {

                HideAll_UIS();

                Hide_UI_Scars();
                Debug.Log("Scar 1");

                _AssaultRifles.active = true;

                myPlayerManager.ActiveGun = 2;
                HideAllGuns();


                //default
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                UI_Machineguns_Info();
                Assault_SelectButtons();

            }
            else if (myPlayerManager.SmallSMG)
            {
                HideAll_UIS();

                Hide_UI_SMGS();
                Debug.Log("SMG 1");
                _SubmachingunsP.active = true;

                myPlayerManager.ActiveGun = 4;
                HideAllGuns();
                //default
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                UI_SMGS_Info();
                SMG_SelectButtons();
            }
            else if (myPlayerManager.PistolGunP)
            {
                HideAll_UIS();

                Hide_UI_Pistols();
                Debug.Log("Pistol 1");
                _HandGuns.active = true;

                myPlayerManager.ActiveGun = 0;
                HideAllGuns();
                //default
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                UI_PISTOL_Info();
                Pistol_SelectButtons();
            }
        }
        else if (myPlayerManager.ActiveGun == 2)
        {
            Debug.Log("AQUI");
            if (myPlayerManager.SmallSMG)
            {
                HideAll_UIS();

                Hide_UI_SMGS();
                _SubmachingunsP.active = true;

                myPlayerManager.ActiveGun = 4;
                HideAllGuns();
                //default
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                UI_SMGS_Info();
                SMG_SelectButtons();
            }
            else if (myPlayerManager.PistolGunP)
            {
                HideAll_UIS();

                Hide_UI_Pistols();
                Debug.Log("Pistol 2");
                _HandGuns.active = true;

                myPlayerManager.ActiveGun = 0;
                HideAllGuns();
                //default
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                UI_PISTOL_Info();
                Pistol_SelectButtons();
            }
            else if (myPlayerManager.ShotGunP)
            {
                HideAll_UIS();

                Debug.Log("Shotgun 2");
                Hide_UI_MachineGun();
                _ShotgunA.active = true;

                myPlayerManager.ActiveGun = 1;
                HideAllGuns();
                //default
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                UI_Shotguns_Info();
                Shotgun_SelectButtons();
            }
        }
        else if (myPlayerManager.ActiveGun == 4)
        {
            if (myPlayerManager.PistolGunP)
            {
                HideAll_UIS();

                Hide_UI_Pistols();
                Debug.Log("Pistol 4");
                _HandGuns.active = true;

                myPlayerManager.ActiveGun = 0;
                HideAllGuns();
                //default
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                UI_PISTOL_Info();
                Pistol_SelectButtons();
            }
            else if (myPlayerManager.ShotGunP)
            {
                HideAll_UIS();

                Debug.Log("Shotgun 4");
                Hide_UI_MachineGun();
                _ShotgunA.active = true;

                myPlayerManager.ActiveGun = 1;
                HideAllGuns();
                //default
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                UI_Shotguns_Info();
                Shotgun_SelectButtons();
            }
            else if (myPlayerManager.MachineGunP)
            {
                Debug.Log("Scar 4");
                HideAll_UIS();

                Hide_UI_Scars();
                _AssaultRifles.active = true;

                myPlayerManager.ActiveGun = 2;
                HideAllGuns();
                //default
                oJogador.SendMessage("GetWeaponConfig", gameObject);
                UI_Machineguns_Info();
                Assault_SelectButtons();
            }
        }
    }

    /// <summary>
    /// Turns off the four class roots. ExitComputer uses it so the next opening starts with no
    /// class shown.
    /// </summary>
    public void HideWeaponsUI()
    {
        SubmachineGuns.active = false;
        Shotguns.active = false;
        HandsGuns.active = false;
        AssaultRifles.active = false;
    }

    /// <summary>
    /// Records which model the player entered with, from the preview model visible for the current
    /// class, so that exit_Weapon_Default can restore that class. The class code and owned flag
    /// must agree: 2 with MachineGunP, 1 with ShotGunP, 0 with PistolGunP, 4 with SmallSMG.
    /// Otherwise, or with no model visible, WeaponType keeps its previous value.
    /// </summary>
    public void setStartWeapon()
    {
        if (myPlayerManager.ActiveGun == 2 && myPlayerManager.MachineGunP)
        {
            if (Scar.active)
            {
                WeaponType = 1;
            }
            else if (HK416.active)
            {
                WeaponType = 2;
            }
            else if (AK15.active)
            {
                WeaponType = 3;
            }
        }
        else if (myPlayerManager.ActiveGun == 1 && myPlayerManager.ShotGunP)
        {
            if (Shotgun.active)
            {
                WeaponType = 4;
            }
            else if (DobuleShotgun.active)
            {
                WeaponType = 5;
            }
        }
        else if (myPlayerManager.ActiveGun == 0 && myPlayerManager.PistolGunP)
        {
            if (Glock.active)
            {
                WeaponType = 6;
            }
            else if (Beretta.active)
            {
                WeaponType = 7;
            }
        }
        else if (myPlayerManager.ActiveGun == 4 && myPlayerManager.SmallSMG)
        {
            if (Uzi.active)
            {
                WeaponType = 8;
            }
            else if (MP5.active)
            {
                WeaponType = 9;
            }
            else if (MP9.active)
            {
                WeaponType = 10;
            }
        }
    }

    /// <summary>
    /// Builds the opening view for the player's current class. It resets every panel, then shows
    /// the one root whose class code and owned flag match, fills its stat bars, records WeaponType
    /// and selects the first upgrade not owned. The SMG and assault roots also get their
    /// weapon-upgrade tab highlighted and clicked; the shotgun and pistol roots do not. With no
    /// match, for instance ActiveGun -2, no root is shown.
    /// </summary>
    public void SelectWeaponsUI()
    {
        HideAll_UIS();
        Hide_UI_MachineGun();
        Hide_UI_Scars();
        Hide_UI_SMGS();
        Hide_UI_Pistols();


        if (myPlayerManager.ActiveGun == 4 && myPlayerManager.SmallSMG)
        {
            SubmachineGuns.active = true;
            subMG_PHigh.active = false;
            subMG_PNormal.active = true;
            subMG_WHigh.active = true;
            subMG_WNormal.active = false;
            UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
            Smg_WeaponUpgrades.Select();
            Smg_WeaponUpgrades.onClick.Invoke();
            UI_SMGS_Info();
            setStartWeapon();
            SMG_SelectButtons();
        }
        else if (myPlayerManager.ActiveGun == 1 && myPlayerManager.ShotGunP)
        {
            Shotguns.active = true;
            UI_Shotguns_Info();
            setStartWeapon();
            Shotgun_SelectButtons();
        }
        else if (myPlayerManager.ActiveGun == 0 && myPlayerManager.PistolGunP)
        {
            HandsGuns.active = true;
            UI_PISTOL_Info();
            setStartWeapon();
            Pistol_SelectButtons();
        }
        else if (myPlayerManager.ActiveGun == 2 && myPlayerManager.MachineGunP)
        {
            AssaultRifles.active = true;
            Assault_PHigh.active = false;
            Assault_PNormal.active = true;
            Assault_WHigh.active = true;
            Assault_WNormal.active = false;
            UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
            Assault_WeaponUpgrades.Select();
            Assault_WeaponUpgrades.onClick.Invoke();
            UI_Machineguns_Info();
            setStartWeapon();
            Assault_SelectButtons();
        }
    }

    /// <summary>
    /// Selects and clicks the first SMG upgrade button whose owned flag is false, in the order
    /// clips, HC magazine, muzzle break, polished bolt, armor piercing. Havechanged stops the chain
    /// after the first hit. With all five owned, nothing is selected and the previous selection
    /// stays.
    /// </summary>
    public void SMG_SelectButtons()
    {
        bool Havechanged = false;
        if (Extra_SMG_HClips == false)
        {
            UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
            Smg_ExtraClips_Button.Select();
            Smg_ExtraClips_Button.onClick.Invoke();
            Havechanged = true;

        }
        if (Havechanged == false)
        {
            if (Extra_SMG_HCMagazine == false)
            {
                Smg_magazinewell_Button.Select();
                Smg_magazinewell_Button.onClick.Invoke();
                Havechanged = true;
            }
        }

        if (Havechanged == false)
        {
            if (Extra_SMG_MuzzleBreak == false)
            {
                Smg_muzzle_break_Button.Select();
                Smg_muzzle_break_Button.onClick.Invoke();
                Havechanged = true;
            }
        }

        if (Havechanged == false)
        {
            if (Extra_SMG_PolishBolt == false)
            {
                Smg_polished_bolt_Button.Select();
                Smg_polished_bolt_Button.onClick.Invoke();
                Havechanged = true;
            }
        }

        if (Havechanged == false)
        {
            if (Extra_SMG_ArmorPiercing == false)
            {
                Smg_armor_piercing_Button.Select();
                Smg_armor_piercing_Button.onClick.Invoke();
                Havechanged = true;
            }
        }
    }

    /// <summary>
    /// Runs the auto-selection for the class of the visible model, and does nothing when no model
    /// is visible. Craft_Now calls it after each upgrade, so the selection moves to the first
    /// upgrade whose owned flag is still false.
    /// </summary>
    public void AssignButtons()
    {
        if (Scar.active)
        {
            Assault_SelectButtons();
        }
        else if (HK416.active)
        {
            Assault_SelectButtons();
        }
        else if (AK15.active)
        {
            Assault_SelectButtons();
        }
        else if (Uzi.active)
        {
            SMG_SelectButtons();
        }
        else if (MP9.active)
        {
            SMG_SelectButtons();
        }
        else if (MP5.active)
        {
            SMG_SelectButtons();
        }
        else if (Glock.active)
        {
            Pistol_SelectButtons();
        }
        else if (Beretta.active)
        {
            Pistol_SelectButtons();
        }
        else if (Shotgun.active)
        {
            Shotgun_SelectButtons();
        }
        else if (DobuleShotgun.active)
        {
            Shotgun_SelectButtons();
        }
    }

    /// <summary>
    /// Same first-not-owned rule for shotguns, in the order side saddle, magazine well, mod
    /// receiver, stock, incendiary. With DobuleShotgun enabled, side saddle and stock count as
    /// owned, so the chain starts at magazine well.
    /// </summary>
    public void Shotgun_SelectButtons()
    {
        bool Havechanged = false;
        if (Shotgun_Side_Saddle == false)
        {
            UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
            Shotgun_SideSaddle_Button.Select();
            Shotgun_SideSaddle_Button.onClick.Invoke();
            Havechanged = true;

        }

        if (Havechanged == false)
        {
            if (Shotgun_Magazine_Well == false)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Shotgun_Magazine_Well_Button.Select();
                Shotgun_Magazine_Well_Button.onClick.Invoke();
                Havechanged = true;
            }
        }

        if (Havechanged == false)
        {
            if (Shotgun_Mod_Receiver == false)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Shotgun_Mod_Receiver_Button.Select();
                Shotgun_Mod_Receiver_Button.onClick.Invoke();
                Havechanged = true;
            }
        }

        if (Havechanged == false)
        {
            if (Shotgun_Stock == false)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Shotgun_Stock_Button.Select();
                Shotgun_Stock_Button.onClick.Invoke();
                Havechanged = true;
            }
        }

        if (Havechanged == false)
        {
            if (Shotgun_Incendiary == false)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Shotgun_Incendiary_Button.Select();
                Shotgun_Incendiary_Button.onClick.Invoke();
                Havechanged = true;
            }
        }
    }

    /// <summary>
    /// Same rule for pistols, in the order extra ammo, magazine well, polished barrel, polished
    /// bolt, suppressor.
    /// </summary>
    public void Pistol_SelectButtons()
    {
        bool Havechanged = false;
        if (Pistol_setExtra_Ammo == false)
        {
            UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
            Pistol_ExtraAmmo_Button.Select();
            Pistol_ExtraAmmo_Button.onClick.Invoke();
            Havechanged = true;

        }

        if (Havechanged == false)
        {
            if (Pistol_setExtra_MagazineWell == false)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Pistol_MagWell_Button.Select();
                Pistol_MagWell_Button.onClick.Invoke();
                Havechanged = true;
            }
        }

        if (Havechanged == false)
        {
            if (Pistol_setExtra_PolishedBarrel == false)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Pistol_PolishedBarrel_Button.Select();
                Pistol_PolishedBarrel_Button.onClick.Invoke();
                Havechanged = true;
            }
        }

        if (Havechanged == false)
        {
            if (Pistol_setExtra_PolishedBolt == false)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Pistol_PolishedBolt_Button.Select();
                Pistol_PolishedBolt_Button.onClick.Invoke();
                Havechanged = true;
            }
        }

        if (Havechanged == false)
        {
            if (Pistol_setExtra_Surpressor == false)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Pistol_Muffler_Button.Select();
                Pistol_Muffler_Button.onClick.Invoke();
                Havechanged = true;
            }
        }
    }

    /// <summary>
    /// Same rule for assault rifles, in the order clips, barrel, magazine well (tracked by
    /// Extra_Wells), stock, high pressure.
    /// </summary>
    public void Assault_SelectButtons()
    {
        bool Havechanged = false;
        if (Extra_Clips == false)
        {
            UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
            Assault_ExtraClips_Button.Select();
            Assault_ExtraClips_Button.onClick.Invoke();
            Havechanged = true;

        }

        if (Havechanged == false)
        {
            if (Extra_Barrels == false)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Assault_ExtraBarrel_Button.Select();
                Assault_ExtraBarrel_Button.onClick.Invoke();
                Havechanged = true;
            }
        }

        if (Havechanged == false)
        {
            if (Extra_Wells == false)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Assault_MagazineWell_Button.Select();
                Assault_MagazineWell_Button.onClick.Invoke();
                Havechanged = true;
            }
        }

        if (Havechanged == false)
        {
            if (Extra_Stocks == false)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Assault_ExtraStock_Button.Select();
                Assault_ExtraStock_Button.onClick.Invoke();
                Havechanged = true;
            }
        }

        if (Havechanged == false)
        {
            if (Extra_HighPresssure == false)
            {
                UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);
                Assault_HighPressure_Button.Select();
                Assault_HighPressure_Button.onClick.Invoke();
                Havechanged = true;
            }
        }
    }
    //---------------------------------------

    public void Enable_MP5()
    {
        // Each Enable_* method turns on a bench preview model together with the player's own
        // object for that weapon. On exit, DeselectActiveGuns switches the player's object off
        // again unless it was already on when the bench opened.
        MP5.active = true;
        myPlayerManager._Mp5.active = true;
    }

    public void Enable_MP9()
    {
        MP9.active = true;
        myPlayerManager._Mp9.active = true;
    }

    public void Enable_UZI()
    {
        Uzi.active = true;
        myPlayerManager._Uzi.active = true;
    }

    /// <summary>
    /// Also sets the buttons specific to this model. Stock and side saddle are usable only while
    /// not owned, and incendiary is always disabled for it.
    /// </summary>
    public void EnableShotgun()
    {
        Shotgun.active = true;
        myPlayerManager._Shotgun.active = true;
        //-----------------------
        if (Shotgun_Stock == false)
        {
            Shotgun_Stock_Button.interactable = true;
        }
        else
        {
            Shotgun_Stock_Button.interactable = false;
        }

        if (Shotgun_Side_Saddle == false)
        {
            Shotgun_SideSaddle_Button.interactable = true;
        }
        else
        {
            Shotgun_SideSaddle_Button.interactable = false;
        }

        Shotgun_Incendiary_Button.interactable = false;
    }

    /// <summary>
    /// Marks side saddle and stock owned, disables their buttons and enables the incendiary button.
    /// These owned flags are shared by both shotgun models.
    /// </summary>
    public void EnableDouble_Shotgun()
    {
        DobuleShotgun.active = true;
        myPlayerManager._DoubleBarrelShotgun.active = true;

        Shotgun_Side_Saddle = true;
        Shotgun_Stock = true;

        Shotgun_Stock_Button.interactable = false;
        Shotgun_SideSaddle_Button.interactable = false;
        Shotgun_Incendiary_Button.interactable = true;
    }

    public void EnableGlock()
    {
        Glock.active = true;
        myPlayerManager._Pistol.active = true;
    }

    public void EnableBeretta()
    {
        Beretta.active = true;
        myPlayerManager._Beretta.active = true;
    }

    public void EnableAK12()
    {
        AK15.active = true;
        myPlayerManager._Machinegun_AK12.active = true;
    }

    public void EnableHK416()
    {
        HK416.active = true;
        myPlayerManager._Machinegun_HK416.active = true;
    }

    /// <summary>
    /// The Scar preview pairs with the player's _Machinegun object. OpenComputer and
    /// Enable_Flashs_from_Weapons also test that object for the assault flashlight.
    /// </summary>
    public void EnableScar()
    {
        Scar.active = true;
        myPlayerManager._Machinegun.active = true;
    }

    //SMGs
    public void Uzi_Setup_ArmorPierce(bool HCMAG)
    {
        // The SMG setup methods share one pattern. A true argument is forwarded to the model, the
        // upgrade is marked owned and its button disabled. A false argument does nothing, so
        // ownership is never withdrawn here.
        if (HCMAG)
        {
            Uzi.SendMessage("SetHC_APierce", HCMAG);
            Extra_SMG_ArmorPiercing = true;
            SMG_ArmorPiercing_Buttons.interactable = false;
        }
    }

    public void Uzi_Setup_PolishBolt(bool HCMAG)
    {
        if (HCMAG)
        {
            Uzi.SendMessage("SetHC_Polish", HCMAG);
            Extra_SMG_PolishBolt = true;
            SMG_PolishBolt_Buttons.interactable = false;
        }
    }

    public void Uzi_HCMag(bool HCMAG)
    {
        if (HCMAG)
        {
            Uzi.SendMessage("Uzi_Setup_HCMAG", HCMAG);
            Extra_SMG_HCMagazine = true;
            SMG_HCMagazine_Buttons.interactable = false;
        }
    }

    /// <summary>
    /// Suppressor setups forward the object whatever its state, but mark muzzle break owned only
    /// when that object is active.
    /// </summary>
    public void Uzi_Supressor(GameObject theMuf)
    {
        Uzi.SendMessage("Uzi_Setup_Supressor", theMuf);

        if (theMuf.active == true)
        {
            SMG_MuzzleBreak_Buttons.interactable = false;
            Extra_SMG_MuzzleBreak = true;
        }
    }

    public void Uzi_XtraClips(bool xclips)
    {
        if (xclips)
        {
            Uzi.SendMessage("Uzi_Setup_HClips", xclips);
            Extra_SMG_HClips = true;
            SMG_HClips_Buttons.interactable = false;
        }
    }

    /// <summary>
    /// The colour setters only forward the id to the model. They leave Default_ColorID alone,
    /// unlike HK416_setColor.
    /// </summary>
    public void Uzi_setColor(int id)
    {
        Uzi.SendMessage("W_Color", id);
    }

    //MP9
    public void Mp9_setColor(int id)
    {
        MP9.SendMessage("W_Color", id);
    }

    public void Mp9_HCMag(bool HCMAG)
    {
        if (HCMAG)
        {
            MP9.SendMessage("Mp9_Setup_HCMAG", HCMAG);
            Extra_SMG_HCMagazine = true;
            SMG_HCMagazine_Buttons.interactable = false;
        }
    }

    public void MP9_Supressor(GameObject theMuf)
    {
        MP9.SendMessage("Mp9_Setup_Supressor", theMuf);

        if (theMuf.active == true)
        {
            SMG_MuzzleBreak_Buttons.interactable = false;
            Extra_SMG_MuzzleBreak = true;
        }
    }

    public void Mp9_XtraClips(bool xclips)
    {
        if (xclips)
        {
            MP9.SendMessage("Mp9_Setup_HClips", xclips);
            Extra_SMG_HClips = true;
            SMG_HClips_Buttons.interactable = false;
        }
    }

    public void Mp9_Setup_PolishBolt(bool HCMAG)
    {
        if (HCMAG)
        {
            MP9.SendMessage("SetHC_Polish", HCMAG);
            Extra_SMG_PolishBolt = true;
            SMG_PolishBolt_Buttons.interactable = false;
        }
    }

    public void Mp9_Setup_ArmorPierce(bool HCMAG)
    {
        if (HCMAG)
        {
            MP9.SendMessage("SetHC_APierce", HCMAG);
            Extra_SMG_ArmorPiercing = true;
            SMG_ArmorPiercing_Buttons.interactable = false;
        }
    }

    //MP5
    public void Mp5_setColor(int id)
    {
        MP5.SendMessage("W_Color", id);
    }

    public void Mp5_HCMag(bool HCMAG)
    {
        if (HCMAG)
        {
            MP5.SendMessage("Uzi_Setup_HCMAG", HCMAG);
            Extra_SMG_HCMagazine = true;
            SMG_HCMagazine_Buttons.interactable = false;
        }
    }

    public void MP5_Supressor(GameObject theMuf)
    {
        MP5.SendMessage("Mp5_Setup_Supressor", theMuf);

        if (theMuf.active == true)
        {
            SMG_MuzzleBreak_Buttons.interactable = false;
            Extra_SMG_MuzzleBreak = true;
        }
    }

    public void Mp5_XtraClips(bool xclips)
    {
        if (xclips)
        {
            MP5.SendMessage("Uzi_Setup_HClips", xclips);
            Extra_SMG_HClips = true;
            SMG_HClips_Buttons.interactable = false;
        }
    }

    public void Mp5_Setup_PolishBolt(bool HCMAG)
    {
        if (HCMAG)
        {
            MP5.SendMessage("SetHC_Polish", HCMAG);
            Extra_SMG_PolishBolt = true;
            SMG_PolishBolt_Buttons.interactable = false;
        }
    }

    public void Mp5_Setup_ArmorPierce(bool HCMAG)
    {
        if (HCMAG)
        {
            MP5.SendMessage("SetHC_APierce", HCMAG);
            Extra_SMG_ArmorPiercing = true;
            SMG_ArmorPiercing_Buttons.interactable = false;
        }
    }

    /// <summary>
    /// The HK416 attachment setters forward the object to the model. Only the stock and long-barrel
    /// ones also mark an upgrade owned, and only when the object is active.
    /// </summary>
    public void HK416_show_setMuffler(GameObject theMuf)
    {
        HK416.SendMessage("hk416_muff", theMuf);
    }

    public void HK416_show_setAim12x(GameObject theMuf)
    {
        HK416.SendMessage("hk416_12x", theMuf);
    }

    public void HK416_show_setAim4x(GameObject theMuf)
    {
        HK416.SendMessage("hk416_4x", theMuf);
    }

    public void HK416_show_setButt1(GameObject theMuf)
    {
        HK416.SendMessage("hk416_Butt1", theMuf);
        if (theMuf.active)
        {
            Assault_ExtraStock_Button.interactable = false;
            Extra_Stocks = true;
        }
    }

    public void HK416_show_setButt2(GameObject theMuf)
    {
        HK416.SendMessage("hk416_Butt2", theMuf);
    }

    public void HK416_show_setIronSight1(GameObject theMuf)
    {
        HK416.SendMessage("hk416_Iron1", theMuf);
    }

    public void HK416_show_setDrum(GameObject theMuf)
    {
        HK416.SendMessage("hk416_Drum", theMuf);
    }

    public void HK416_show_setMagazine(GameObject theMuf)
    {
        HK416.SendMessage("hk416_Magazine", theMuf);
    }

    /// <summary>
    /// Besides forwarding the colour, this stores it in Default_ColorID, which Defaultw_ID later
    /// sends back to the player.
    /// </summary>
    public void HK416_setColor(int theColor)
    {
        Debug.Log("&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&");
        Debug.Log(theColor);
        Debug.Log("&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&");

        Default_ColorID = theColor;
        HK416.SendMessage("hk416_Color", theColor);
    }

    public void HK416_show_setFlashLight(GameObject theMuf)
    {
        HK416.SendMessage("hk416_FlashLight", theMuf);
    }

    public void HK416_show_longBarrel(GameObject theMuf)
    {
        HK416.SendMessage("HK416_show_longBarrel", theMuf);
        if (theMuf.active)
        {
            Assault_ExtraBarrel_Button.interactable = false;
            Extra_Barrels = true;
        }
    }

    /// <summary>
    /// Forwards the flag even when it is false, but only true marks clips owned. In the setters
    /// below, reload times map to the magazine-well button and Extra_Wells, and ammunition maps to
    /// high pressure.
    /// </summary>
    public void HK416_ExtraClips(bool xCLips)
    {
        HK416.SendMessage("SetExtraClips", xCLips);
        if (xCLips)
        {
            Assault_ExtraClips_Button.interactable = false;
            Extra_Clips = true;
        }
    }

    public void HK416_HRTimes(bool hrtimes)
    {

        HK416.SendMessage("SetHRTimes", hrtimes);
        if (hrtimes)
        {
            Assault_MagazineWell_Button.interactable = false;
            Extra_Wells = true;
        }
    }

    public void HK416_APmmunitions(bool ammnuo)
    {
        HK416.SendMessage("SetAmmunitions", ammnuo);
        if (ammnuo)
        {
            Assault_HighPressure_Button.interactable = false;
            Extra_HighPresssure = true;
        }
    }

    //SCar-------------------

    public void Scar_show_setButt1(GameObject tnod)
    {
        // The Scar and AK15 setters follow the HK416 pattern. Stock and long barrel mark ownership
        // when the object is active; clips, reload times and ammunition mark it when the flag is
        // true.
        Scar.SendMessage("scar_Butt", tnod);
        if (tnod.active)
        {
            Assault_ExtraStock_Button.interactable = false;
            Extra_Stocks = true;
        }
    }

    public void Scar_show_setFlashLight(GameObject tnod)
    {
        Scar.SendMessage("scar_Flashlight", tnod);
    }

    public void Scar_show_4x(GameObject tnod)
    {
        Scar.SendMessage("scar_4X", tnod);
    }

    public void Scar_show_12x(GameObject tnod)
    {
        Scar.SendMessage("scar_12X", tnod);
    }

    public void Scar_show_Aim1(GameObject tnod)
    {
        Scar.SendMessage("Scar_Aim1", tnod);
    }

    public void Scar_show_Aim2(GameObject tnod)
    {
        Scar.SendMessage("Scar_Aim2", tnod);
    }

    public void Scar_show_longBarrel(GameObject tnod)
    {
        Scar.SendMessage("scar_longBarrel", tnod);
        if (tnod.active)
        {
            Assault_ExtraBarrel_Button.interactable = false;
            Extra_Barrels = true;
        }
    }

    public void Scar_ExtraClips(bool xCLips)
    {
        Scar.SendMessage("SetExtraClips", xCLips);
        if (xCLips)
        {
            Assault_ExtraClips_Button.interactable = false;
            Extra_Clips = true;
        }
    }

    public void Scar_HRTimes(bool hrtimes)
    {

        Scar.SendMessage("SetHRTimes", hrtimes);
        if (hrtimes)
        {

            Assault_MagazineWell_Button.interactable = false;
            Extra_Wells = true;
        }

    }

    public void Scar_APmmunitions(bool ammnuo)
    {
        Scar.SendMessage("SetAmmunitions", ammnuo);
        if (ammnuo)
        {
            Assault_HighPressure_Button.interactable = false;
            Extra_HighPresssure = true;
        }
    }

    public void Scar_show_Handle(GameObject tnod)
    {
        Scar.SendMessage("scar_Handle", tnod);
    }

    public void Scar_show_Muffler(GameObject tnod)
    {
        Scar.SendMessage("scar_Muffler", tnod);
    }

    public void Scar_setColor(int id)
    {
        Scar.SendMessage("scar_Color", id);
    }

    //AK 12
    public void AK15_setColor(int id)
    {
        AK15.SendMessage("AK12_Color", id);
    }

    public void AK15_show_setMuffler(GameObject tnod)
    {
        AK15.SendMessage("ak15_Muffler", tnod);
    }

    public void AK15_show_setAim12x(GameObject tnod)
    {
        AK15.SendMessage("ak15_12X", tnod);
    }

    public void AK15_show_setAim4x(GameObject tnod)
    {
        AK15.SendMessage("ak15_4X", tnod);
    }

    public void AK15_show_setFlashLight(GameObject tnod)
    {
        AK15.SendMessage("ak15_Flashlight", tnod);
    }

    public void AK15_ExtraClips(bool xCLips)
    {
        AK15.SendMessage("SetExtraClips", xCLips);
        if (xCLips)
        {
            Assault_ExtraClips_Button.interactable = false;
            Extra_Clips = true;
        }
    }

    public void AK_theLongBarrel(GameObject tnod)
    {
        AK15.SendMessage("AK_theLongBarrel", tnod);
        if (tnod.active)
        {
            Assault_ExtraBarrel_Button.interactable = false;
            Extra_Barrels = true;
        }
    }

    public void AK_Stock(GameObject tnod)
    {
        AK15.SendMessage("AK_theStock", tnod);
        if (tnod.active)
        {
            Assault_ExtraStock_Button.interactable = false;
            Extra_Stocks = true;
        }
    }

    public void AK15_HRTimes(bool hrtimes)
    {

        AK15.SendMessage("SetHRTimes", hrtimes);
        if (hrtimes)
        {
            Assault_MagazineWell_Button.interactable = false;
            Extra_Wells = true;
        }

    }

    public void AK15_APmmunitions(bool ammnuo)
    {
        AK15.SendMessage("SetAmmunitions", ammnuo);
        if (ammnuo)
        {
            Assault_HighPressure_Button.interactable = false;
            Extra_HighPresssure = true;
        }
    }

    //Shotguns
    public void DoubleShotgun_setWeaponID(int cID)
    {
        // The shotgun id, colour and attachment setters only forward to the model; they change no
        // flag or button here.
        DobuleShotgun.SendMessage("setWeaponID", cID);
    }

    public void Shotgun_setWeaponID(int cID)
    {
        Shotgun.SendMessage("setWeaponID", cID);
    }

    public void DoubleShotgun_setColor(int cID)
    {
        DobuleShotgun.SendMessage("shotgun_color", cID);
    }

    public void Shotgun_setColor(int cID)
    {
        Shotgun.SendMessage("shotgun_color", cID);
    }

    public void Shotgun_show_setMuzzle(GameObject tnod)
    {

        Shotgun.SendMessage("shotgun_setMuzzle", tnod);
    }

    public void Shotgun_show_setAim(GameObject tnod)
    {
        Shotgun.SendMessage("shotgun_setAim", tnod);
    }

    public void Shotgun_show_setFlashLight(GameObject tnod)
    {
        Shotgun.SendMessage("shotgun_setFlashlight", tnod);
    }

    public void Shotgun_show_setAddon1(GameObject tnod)
    {
        Shotgun.SendMessage("shotgun_setadd1", tnod);
    }

    /// <summary>
    /// Unlike the forward-only shotgun setters, these send nothing for an inactive object or a
    /// false flag. On a positive value they both notify the model and mark the upgrade owned.
    /// </summary>
    public void Shotgun_show_Stock(GameObject tnod)
    {
        if (tnod.active)
        {
            Shotgun.SendMessage("ShowStock");
            Shotgun_Stock = true;
            Shotgun_Stock_Button.interactable = false;
        }
    }

    public void Shotgun_show_ModReceiver(bool tnod)
    {
        if (tnod)
        {
            Shotgun.SendMessage("setModReceiver");
            Shotgun_Mod_Receiver = true;
            Shotgun_Mod_Receiver_Button.interactable = false;
        }
    }

    public void DoubleShotgun_show_ModReceiver(bool tnod)
    {
        if (tnod)
        {
            DobuleShotgun.SendMessage("setModReceiver");
            Shotgun_Mod_Receiver = true;
            Shotgun_Mod_Receiver_Button.interactable = false;
        }
    }

    public void Shotgun_show_MagazineWell(bool tnod)
    {
        if (tnod)
        {
            Shotgun.SendMessage("setMagazineWell");
            Shotgun_Magazine_Well = true;
            Shotgun_Magazine_Well_Button.interactable = false;
        }
    }

    public void DoubleShotgun_show_IncendiaryS(bool tnod)
    {
        if (tnod)
        {
            DobuleShotgun.SendMessage("setIncendiary_Shells");
            Shotgun_Incendiary = true;
            Shotgun_Incendiary_Button.interactable = false;
        }
    }

    public void DoubleShotgun_show_MagazineWell(bool tnod)
    {
        if (tnod)
        {
            DobuleShotgun.SendMessage("setMagazineWell");
            Shotgun_Magazine_Well = true;
            Shotgun_Magazine_Well_Button.interactable = false;
        }
    }

    public void Shotgun_show_setAddon2(GameObject tnod)
    {
        Shotgun.SendMessage("shotgun_setadd2", tnod);
    }

    /// <summary>
    /// The extra-bullets object is what marks side saddle owned for the single shotgun.
    /// </summary>
    public void Shotgun_show_setExtraBullets(GameObject tnod)
    {
        if (tnod.active)
        {
            Shotgun.SendMessage("shotgun_extraBullets", tnod);
            Shotgun_SideSaddle_Button.interactable = false;
            Shotgun_Side_Saddle = true;
        }
    }

    public void Beretta_setColor(int cID)
    {
        Beretta.SendMessage("glock_color", cID);
    }

    public void Glock_setColor(int cID)
    {
        Glock.SendMessage("glock_color", cID);
    }

    /// <summary>
    /// The pistol setups forward to the model and record ownership only for a true flag or an
    /// active object. Glock and Beretta share the flags and buttons.
    /// </summary>
    public void Glock_ExtraPolishBolt(bool tnod)
    {
        if (tnod)
        {
            Glock.SendMessage("SetPolishBolt", tnod);
            Pistol_PolishedBolt_Button.interactable = false;
            Pistol_setExtra_PolishedBolt = true;
        }
    }

    public void Beretta_ExtraPolishBolt(bool tnod)
    {
        if (tnod)
        {
            Beretta.SendMessage("SetPolishBolt", tnod);
            Pistol_PolishedBolt_Button.interactable = false;
            Pistol_setExtra_PolishedBolt = true;
        }
    }

    public void Glock_ExtraPolishBarrel(bool tnod)
    {
        if (tnod)
        {
            Glock.SendMessage("SetPolishBarrel", tnod);
            Pistol_PolishedBarrel_Button.interactable = false;
            Pistol_setExtra_PolishedBarrel = true;
        }
    }

    public void Beretta_ExtraPolishBarrel(bool tnod)
    {
        if (tnod)
        {
            Beretta.SendMessage("SetPolishBarrel", tnod);
            Pistol_PolishedBarrel_Button.interactable = false;
            Pistol_setExtra_PolishedBarrel = true;
        }
    }

    public void Glock_ExtraMagWell(bool tnod)
    {
        if (tnod)
        {
            Glock.SendMessage("SetMagWell", tnod);
            Pistol_MagWell_Button.interactable = false;
            Pistol_setExtra_MagazineWell = true;
        }
    }

    public void Beretta_ExtraMagWell(bool tnod)
    {
        if (tnod)
        {
            Beretta.SendMessage("SetMagWell", tnod);
            Pistol_MagWell_Button.interactable = false;
            Pistol_setExtra_MagazineWell = true;
        }
    }

    public void Glock_ExtraAmmo(bool tnod)
    {
        if (tnod)
        {
            Glock.SendMessage("SetExtraAmmo", tnod);
            Pistol_ExtraAmmo_Button.interactable = false;
            Pistol_setExtra_Ammo = true;
        }
    }

    public void Beretta_ExtraAmmo(bool tnod)
    {
        if (tnod)
        {
            Beretta.SendMessage("SetExtraAmmo", tnod);
            Pistol_ExtraAmmo_Button.interactable = false;
            Pistol_setExtra_Ammo = true;
        }
    }

    /// <summary>
    /// An active muffler object marks the Surpressor upgrade owned and disables
    /// Pistol_Muffler_Button.
    /// </summary>
    public void Glock_setMuffler(GameObject tnod)
    {
        if (tnod.active)
        {
            Glock.SendMessage("glock_muffler", tnod);
            Pistol_Muffler_Button.interactable = false;
            Pistol_setExtra_Surpressor = true;
        }
    }

    public void Beretta_setMuffler(GameObject tnod)
    {
        if (tnod.active)
        {
            Beretta.SendMessage("glock_muffler", tnod);
            Pistol_Muffler_Button.interactable = false;
            Pistol_setExtra_Surpressor = true;
        }
    }

    public void Glock_setLath(GameObject tnod)
    {
        Glock.SendMessage("glock_lath", tnod);
    }

    public void Glock_setFlashLight(GameObject tnod)
    {
        Glock.SendMessage("glock_flashlight", tnod);
    }

    public void Glock_setAddon1(GameObject tnod)
    {
        Glock.SendMessage("glock_Addon1", tnod);
    }

    public void Glock_setAddon2(GameObject tnod)
    {
        Glock.SendMessage("glock_Addon2", tnod);
    }

    /// <summary>
    /// Turns the weapon flashlight back on after the bench closes, for the same two cases that
    /// OpenComputer turned off. For the shotgun class that means only when the single shotgun is
    /// active; for the assault class, only when the player's _Machinegun object is. Nothing happens
    /// while the flashlight is off.
    /// </summary>
    public void Enable_Flashs_from_Weapons()
    {
        if (myPlayerManager._FlashLight_isOn)
        {
            //SHOTGUN
            if (myPlayerManager.ActiveGun == 1 && myPlayerManager.ShotGunP)
            {
                if (myPlayerManager.SingleS_Active)
                {
                    myPlayerManager.Shotgun_Shoot.SendMessage("EnableFlash_fromWorkBench");
                }
            }
            //Assault 
            else if (myPlayerManager.ActiveGun == 2 && myPlayerManager.MachineGunP)
            {
                if (myPlayerManager._Machinegun.active)
                {
                    myPlayerManager.newPistol_Idle.SendMessage("EnableFlash_fromWorkBench");
                }
            }

        }
    }

    /// <summary>
    /// Sends PausePlatoon to each active object tagged SquadManager. FindGameObjectsWithTag throws
    /// if that tag is not defined in the project. SearchAI_unPause sends the matching message from
    /// ExitComputer.
    /// </summary>
    void SearchAI_Pause()
    {
        GameObject[] squadManagers = GameObject.FindGameObjectsWithTag("SquadManager");
        // Loop through each found object
        foreach (GameObject squadManager in squadManagers)
        {
            if (squadManager.activeSelf)
            {
                squadManager.SendMessage("PausePlatoon");
            }
        }
    }


    void SearchAI_unPause()
    {
        GameObject[] squadManagers = GameObject.FindGameObjectsWithTag("SquadManager");
        // Loop through each found object
        foreach (GameObject squadManager in squadManagers)
        {
            if (squadManager.activeSelf)
            {
                squadManager.SendMessage("UnPause_Platoon");
            }
        }
    }

    /// <summary>
    /// True when the bench was opened with ActiveGun -2. The end of the return ease reads it to
    /// send _LateReload_Fast and then clears it.
    /// </summary>
    public bool Holding_Crowbar;

    /// <summary>
    /// Enters the bench. Order matters here: the configuration is requested before SelectWeaponsUI
    /// reads which preview model is visible. The player's pose is saved just before Open_now lets
    /// Update start moving the player. SelectActiveGun runs last, so its snapshot reflects the
    /// player's weapon objects after every earlier step.
    /// </summary>
    public void OpenComputer()
    {
        // Get player_manager component from oJogador
        player_manager playerManagerScript = oJogador.GetComponent<player_manager>();

        // The battery UI is hidden only when player_manager has a public field named Battery
        // holding an active GameObject, and myUI has a Canvas/battery child. If any piece is
        // missing, the step is skipped and HideBattery stays 0.
        if (playerManagerScript != null)
        {
            // Reflection to access Battery
            System.Reflection.FieldInfo batteryField = playerManagerScript.GetType().GetField("Battery");

            if (batteryField != null)
            {
                GameObject batteryObj = batteryField.GetValue(playerManagerScript) as GameObject;

                if (batteryObj != null && batteryObj.activeSelf)
                {
                    Transform canvasBattery = playerManagerScript.myUI.transform.Find("Canvas/battery");

                    if (canvasBattery != null)
                    {
                        canvasBattery.gameObject.SetActive(false);
                        HideBattery = 1;
                    }
                }
            }
        }
        myPlayerManager.SendMessage("ActivateWorkbench");
        SearchAI_Pause();
        // ActiveGun -2 is handled as the crowbar case: Process_S_Pistols_Fast is sent to the
        // player, and Holding_Crowbar records it for the end of the return ease.
        if (myPlayerManager.ActiveGun == -2)
        {
            //equip the crow bar
            oJogador.SendMessage("Process_S_Pistols_Fast");
            Holding_Crowbar = true;
        }
        _OpenWorkBench_fx();

        // Cleared here so the B button in Update can close this session exactly once.
        _doneExit = false;
        // The flashlight is switched off only in the two cases that Enable_Flashs_from_Weapons
        // switches back on.
        if (myPlayerManager._FlashLight_isOn)
        {
            //SHOTGUN
            if (myPlayerManager.ActiveGun == 1 && myPlayerManager.ShotGunP)
            {
                if (myPlayerManager.SingleS_Active)
                {
                    myPlayerManager.Shotgun_Shoot.SendMessage("DisableFlash_fromWorkBench");
                }
            }
            //Assault 
            else if (myPlayerManager.ActiveGun == 2 && myPlayerManager.MachineGunP)
            {
                if (myPlayerManager._Machinegun.active)
                {
                    myPlayerManager.newPistol_Idle.SendMessage("DisableFlash_fromWorkBench");
                }
            }
        }

        oJogador.SendMessage("HideWeapon_Camera");
        fpsPlayer.SendMessage("No_HeadBob");
        fpsPlayer.SendMessage("HideStaminaBar");
        //default
        oJogador.SendMessage("GetWeaponConfig", gameObject);
        // The proximity prompt component stays disabled while the bench is open; ExitComputer
        // re-enables it.
        theIcon.enabled = false;
        oJogador.SendMessage("No_UICursor");
        oJogador.SendMessage("HideFpsWeapons");
        fpsPlayer.SendMessage("LockMovement");
        fpsPlayer.SendMessage("cantMove");
        oJogador.SendMessage("No_Interactions");
        oJogador.SendMessage("HideAll_byForce");
        UI_Workbench.active = true;
        SelectWeaponsUI();

        // This is the pose the close ease returns to. It is taken before Open_now lets Update move
        // the player.
        myCamera_Pos = oJogador.transform.position;
        myCamera_Rot = oJogador.transform.rotation;

        Open_now = true;

        //unlock mouse
        UnityEngine.Cursor.visible = true;
        UnityEngine.Cursor.lockState = CursorLockMode.None;
        SelectActiveGun();
    }

    /// <summary>
    /// Snapshot of which of the player's weapon objects were active when the bench opened.
    /// SelectActiveGun writes it and DeselectActiveGuns reads it.
    /// </summary>
    public bool Initial_Beretta;
    public bool Initial_Glock;
    public bool Initial_Scar;
    public bool Initial_HK416;
    public bool Initial_AK15;
    public bool Initial_Shotgun;
    public bool Initial_DShotgun;
    public bool Initial_MP5;
    public bool Initial_MP9;
    public bool Initial_UZI;

    /// <summary>
    /// Clears every flag first, so nothing from a previous session carries over, then records each
    /// player weapon object that is active now.
    /// </summary>
    public void SelectActiveGun()
    {
        Initial_Beretta = false;
        Initial_Glock = false;
        Initial_Scar = false;
        Initial_HK416 = false;
        Initial_AK15 = false;
        Initial_Shotgun = false;
        Initial_DShotgun = false;
        Initial_MP5 = false;
        Initial_MP9 = false;
        Initial_UZI = false;

        if (myPlayerManager._Pistol.active)
        {
            Initial_Glock = true;
        }

        if (myPlayerManager._Beretta.active)
        {
            Initial_Beretta = true;
        }

        if (myPlayerManager._Mp9.active)
        {
            Initial_MP9 = true;
        }

        if (myPlayerManager._Uzi.active)
        {
            Initial_UZI = true;
        }

        if (myPlayerManager._Mp5.active)
        {
            Initial_MP5 = true;
        }

        if (myPlayerManager._Shotgun.active)
        {
            Initial_Shotgun = true;
        }

        if (myPlayerManager._DoubleBarrelShotgun.active)
        {
            Initial_DShotgun = true;
        }

        if (myPlayerManager._Machinegun_AK12.active)
        {
            Initial_AK15 = true;
        }

        if (myPlayerManager._Machinegun_HK416.active)
        {
            Initial_HK416 = true;
        }

        if (myPlayerManager._Machinegun.active)
        {
            Initial_Scar = true;
        }
    }

    /// <summary>
    /// Turns off each player weapon object that was not on at entry, and leaves the others as they
    /// are. Example: with only _Pistol on at entry, previewing through Enable_MP5 turns the
    /// player's _Mp5 on, and this turns it off again.
    /// </summary>
    public void DeselectActiveGuns()
    {
        if (Initial_Glock == false)
        {
            myPlayerManager._Pistol.active = false;
        }

        if (Initial_Beretta == false)
        {
            myPlayerManager._Beretta.active = false;
        }

        if (Initial_MP9 == false)
        {
            myPlayerManager._Mp9.active = false;
        }

        if (Initial_UZI == false)
        {
            myPlayerManager._Uzi.active = false;
        }

        if (Initial_MP5 == false)
        {
            myPlayerManager._Mp5.active = false;
        }

        if (Initial_Shotgun == false)
        {
            myPlayerManager._Shotgun.active = false;
        }

        if (Initial_DShotgun == false)
        {
            myPlayerManager._DoubleBarrelShotgun.active = false;
        }

        if (Initial_AK15 == false)
        {
            myPlayerManager._Machinegun_AK12.active = false;
        }

        if (Initial_HK416 == false)
        {
            myPlayerManager._Machinegun_HK416.active = false;
        }

        if (Initial_Scar == false)
        {
            myPlayerManager._Machinegun.active = false;
        }
    }

    /// <summary>
    /// Restores the class the player entered with, based on WeaponType. Codes 1–3 give ActiveGun 2,
    /// 4–5 give 1, 6–7 give 0 and 8–10 give 4, and in each case the player object is told to hide
    /// the other three classes. WeaponType -1, or any other value, changes nothing.
    /// </summary>
    public void exit_Weapon_Default()
    {
        //scar
        if (WeaponType == 1)
        {
            myPlayerManager.ActiveGun = 2;

            HideAllGuns();
            //weapon default
            oJogador.SendMessage("fromUI_HideShotguns");
            oJogador.SendMessage("fromUI_Hide_SMGS");
            oJogador.SendMessage("fromUI_Hide_Pistols");
        }
        else if (WeaponType == 2)
        {
            myPlayerManager.ActiveGun = 2;

            HideAllGuns();
            //weapon default
            oJogador.SendMessage("fromUI_HideShotguns");
            oJogador.SendMessage("fromUI_Hide_SMGS");
            oJogador.SendMessage("fromUI_Hide_Pistols");
        }
        else if (WeaponType == 3)
        {
            myPlayerManager.ActiveGun = 2;

            HideAllGuns();
            //weapon default
            oJogador.SendMessage("fromUI_HideShotguns");
            oJogador.SendMessage("fromUI_Hide_SMGS");
            oJogador.SendMessage("fromUI_Hide_Pistols");
        }
        else if (WeaponType == 4)
        {
            myPlayerManager.ActiveGun = 1;

            HideAllGuns();
            //weapon default
            oJogador.SendMessage("fromUI_HideMachineguns");
            oJogador.SendMessage("fromUI_Hide_SMGS");
            oJogador.SendMessage("fromUI_Hide_Pistols");
        }
        else if (WeaponType == 5)
        {
            myPlayerManager.ActiveGun = 1;

            HideAllGuns();
            //weapon default
            oJogador.SendMessage("fromUI_HideMachineguns");
            oJogador.SendMessage("fromUI_Hide_SMGS");
            oJogador.SendMessage("fromUI_Hide_Pistols");
        }
        else if (WeaponType == 6)
        {
            myPlayerManager.ActiveGun = 0;

            HideAllGuns();
            //weapon default
            oJogador.SendMessage("fromUI_HideMachineguns");
            oJogador.SendMessage("fromUI_Hide_SMGS");
            oJogador.SendMessage("fromUI_HideShotguns");
        }
        else if (WeaponType == 7)
        {
            myPlayerManager.ActiveGun = 0;

            HideAllGuns();
            //weapon default
            oJogador.SendMessage("fromUI_HideMachineguns");
            oJogador.SendMessage("fromUI_Hide_SMGS");
            oJogador.SendMessage("fromUI_HideShotguns");
        }
        else if (WeaponType == 8)
        {
            myPlayerManager.ActiveGun = 4;

            HideAllGuns();
            //weapon default
            oJogador.SendMessage("fromUI_HideMachineguns");
            oJogador.SendMessage("fromUI_Hide_Pistols");
            oJogador.SendMessage("fromUI_HideShotguns");
        }
        else if (WeaponType == 9)
        {
            myPlayerManager.ActiveGun = 4;

            HideAllGuns();
            //weapon default
            oJogador.SendMessage("fromUI_HideMachineguns");
            oJogador.SendMessage("fromUI_Hide_Pistols");
            oJogador.SendMessage("fromUI_HideShotguns");
        }
        else if (WeaponType == 10)
        {
            myPlayerManager.ActiveGun = 4;

            HideAllGuns();
            //weapon default
            oJogador.SendMessage("fromUI_HideMachineguns");
            oJogador.SendMessage("fromUI_Hide_Pistols");
            oJogador.SendMessage("fromUI_HideShotguns");
        }
    }

    /// <summary>
    /// Leaves the bench in one call, while Update finishes the return motion. Close_now starts that
    /// motion and Open_now stops the ease toward the bench. The class and weapon objects are
    /// restored before the player's camera and weapons are shown again. After that, the preview
    /// models and class roots are turned off, controls are handed back and the AI squads resume.
    /// </summary>
    public void ExitComputer()
    {

        Close_now = true;
        Open_now = false;
        // Lock the cursor
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // exit_Weapon_Default runs before DeselectActiveGuns, so ActiveGun is back on the entry
        // class before unused weapon objects are switched off.
        exit_Weapon_Default();
        DeselectActiveGuns();
        oJogador.SendMessage("ShowWeapon_Camera");
        oJogador.SendMessage("Show_UI_Objectives");
        // HideBattery is 1 only after this same lookup succeeded in OpenComputer.
        if (HideBattery == 1)
        {
            Transform canvasBattery = oJogador.GetComponent<player_manager>().myUI.transform.Find("Canvas/battery");
            canvasBattery.gameObject.SetActive(true);
            HideBattery = 0;
        }

        myPlayerManager.SendMessage("DeActivateWorkbench");
        MP5.active = false;
        MP9.active = false;
        Uzi.active = false;
        Shotgun.active = false;
        DobuleShotgun.active = false;
        Glock.active = false;
        Beretta.active = false;
        AK15.active = false;
        HK416.active = false;
        Scar.active = false;

        HideWeaponsUI();
        _CloseWorkBench_fx();

        theIcon.enabled = true;
        UI_Workbench.active = false;
        oJogador.SendMessage("UICursor");
        oJogador.SendMessage("ShowFpsWeapons");
        fpsPlayer.SendMessage("UnLockMovement");
        fpsPlayer.SendMessage("canMove");
        oJogador.SendMessage("Interactions");
        fpsPlayer.SendMessage("Can_HeadBob");
        SearchAI_unPause();
    }



    IEnumerator _HideWeapons_W()
    {
        yield return new WaitForSeconds(0.1f);
        MP5.active = false;
        MP9.active = false;
        Uzi.active = false;
        Shotgun.active = false;
        DobuleShotgun.active = false;
        Glock.active = false;
        Beretta.active = false;
        AK15.active = false;
        HK416.active = false;
        Scar.active = false;
    }

    /// <summary>
    /// Accumulates frame time so the prompt's distance check runs about every 0.2 s instead of
    /// every frame.
    /// </summary>
    public float checkTime;
    public bool doneExit;
    /// <summary>
    /// Guards the B-button exit so it fires once per opening; OpenComputer clears it.
    /// </summary>
    public bool _doneExit;

    /// <summary>
    /// Each frame this handles the B-button exit, the throttled prompt visibility and the player
    /// easing. The two easing branches are exclusive, and the return branch is checked first.
    /// </summary>
    void Update()
    {

        // The exit needs the bench UI active, the B button pressed and no exit already taken this
        // session. CroucheZ is sent to the player before ExitComputer runs.
        if (UI_Workbench.active == true && InputController.m_InputController.BTN_B.ButtonPressed && !_doneExit)
        {
            _doneExit = true;
            fpsPlayer.SendMessage("CroucheZ");
            ExitComputer();
        }

        // Unity's object test treats an unassigned or destroyed component as false, which skips
        // the whole block, including checkTime.
        if (theIcon)
        {
            checkTime += Time.deltaTime;

            if (checkTime >= 0.2f)
            {
                checkTime = 0f;

                // With the main camera's object inactive, the prompt is hidden whatever the
                // distance.
                if (mainCam.gameObject.activeSelf)
                {
                    // Example: a camera 4 away with Icon_showup_Distance 6 shows the prompt; at 6
                    // or more it is hidden.
                    if (Vector3.Distance(transform.position, mainCam.gameObject.transform.position) < Icon_showup_Distance)
                    {
                        theIconI.active = true;
                    }
                    else
                    {
                        theIconI.active = false;
                    }
                }
                else
                {

                    theIconI.active = false;
                }
            }
        }


        if (Close_now == true)
        {
            pos = oJogador.transform.position;
            rot = oJogador.transform.rotation;

            // Each frame moves the player a fraction Time.deltaTime * smooth of the remaining
            // distance back to the spot saved in OpenComputer, so the motion eases out and never
            // lands exactly. At 60 fps that fraction is about 0.083, and over the 0.4 s window (24
            // frames) roughly 12% of the original offset is still left, so the pose is set
            // exactly when the branch stops.
            oJogador.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
            // Rotation eases toward the saved rotation with the same per-frame fraction as
            // position, so both are assigned exactly together at the end.
            oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);
            // exitTime sums real frame time, so the return always lasts 0.4 s at any frame rate,
            // even though the distance covered per frame varies.
            exitTime += Time.deltaTime;
            // The return always ends after 0.4 s of accumulated time, at the saved pose. The
            // steps below run once, at that moment.
            if (exitTime >= 0.4)
            {
                // Close_now and exitTime are reset first, so the branch does not repeat and the
                // next exit times from zero. The pose is then assigned exactly and the player is
                // reparented under oJogadorRecoil.
                Close_now = false;
                exitTime = 0f;
                oJogador.transform.position = myCamera_Pos;
                oJogador.transform.rotation = myCamera_Rot;
                oJogador.transform.parent = oJogadorRecoil.transform;
                //again
                oJogador.SendMessage("RecalculateAmmo");
                // UICursor, UnLockMovement, canMove and Interactions were already sent by
                // ExitComputer; they are sent again now that the return is over.
                oJogador.SendMessage("UICursor");
                fpsPlayer.SendMessage("UnLockMovement");
                fpsPlayer.SendMessage("canMove");
                oJogador.SendMessage("Weapons_OutWater");
                oJogador.SendMessage("Interactions");
                MP5.active = false;
                MP9.active = false;
                Uzi.active = false;
                Shotgun.active = false;
                DobuleShotgun.active = false;
                Glock.active = false;
                Beretta.active = false;
                AK15.active = false;
                HK416.active = false;
                Scar.active = false;
                // Holding_Crowbar is read before it is cleared, so _LateReload_Fast goes out only
                // for a session opened with ActiveGun -2.
                if (Holding_Crowbar == true)
                {
                    oJogador.SendMessage("_LateReload_Fast");
                }
                // Flashlights come back on only now, once the player is back in place.
                Enable_Flashs_from_Weapons();
                Holding_Crowbar = false;
            }
        }
        else if (Open_now == true)
        {
            // The open ease has no end condition. It keeps pulling toward myCamera2's current pose
            // each frame until ExitComputer clears Open_now, so it follows myCamera2 if that
            // moves. At 30 fps, about 16% of the starting gap is left after ten frames.
            pos = oJogador.transform.position;
            rot = oJogador.transform.rotation;

            oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
            oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, Time.deltaTime * smooth);
        }

    }
}
