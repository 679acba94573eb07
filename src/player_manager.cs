using System;
using UnityEngine;
using TMPro;

/// <summary>
/// The player's state, on the Main Camera: the weapons the player owns and which one is out, their
/// ammo and clips, inventory slots, weapon parts, health, sanity, achievements counters, the options
/// the menu saved, the key bindings and the fonts for the languages that need their own.
/// The QuickSave scripts copy most of these fields to and from the save array; the pickups, the
/// AI and the workbench read and write them; other scripts reach it by the messages below.
/// </summary>
public partial class player_manager : MonoBehaviour
{
    // ---- health, sanity, state ----
    public float MaxHealth = 100f;
    /// <summary>Health; saved as an int at slot 42.</summary>
    public float myHealth = 100f;
    public int mySanity;
    public bool Dead;
    public float OxygenTimer;
    public bool Underwater;
    /// <summary>True while the player may interact (the Interactions / No_Interactions messages).</summary>
    public bool Game_Interact = true;
    /// <summary>True while the workbench is open (ActivateWorkbench / DeActivateWorkbench).</summary>
    public bool WorkbenchActive;
    /// <summary>False while the scripts forbid weapon swapping (setWeapons_False); YesSwap allows it again.</summary>
    public bool canSwap = true;
    public bool CarryVial;
    public int WormHits;
    public bool _FlashLight_isOn;
    public float Light_brightness = 1f;
    public float decalDistanceR = 100f;
    /// <summary>Screen effect that shows the player's health (AdjustHealth_Shader sets its "_Health" from 0 to 1).</summary>
    public Material HealthScreenMaterial;
    public GameObject UI_Objectives;
    public GameObject Battery;
    public GameObject myUI;

    // ---- options, as the main menu saves them in MyConfig/settings.bin ----
    public int OPTIONS_WAYPOINT = 1;
    public int OPTIONS_DIFFICULTY = 1;
    public int CHANGED_DIFFICULTY = -1;
    public int _OPTIONS_LANGUAGE_ID = -1;
    public int _OPTIONS_OBJECTIVE_ALWAYS_VISIBLE;
    public int _OPTIONS_WAYPOINT_ALWAYS_VISIBLE;
    /// <summary>Subtitles on (1) or off (0): slot 16 of the settings, and the set_Subtitles message.</summary>
    public int _OPTIONS_SUBTITLES = 1;

    // ---- key bindings (Setup_Keys reads them from the remapping the options menu stores) ----
    public KeyCode KYB_Up = KeyCode.W;
    public KeyCode KYB_Left = KeyCode.A;
    public KeyCode KYB_Right = KeyCode.D;
    public KeyCode KYB_Back = KeyCode.S;
    public KeyCode KYB_Reload = KeyCode.R;
    public KeyCode KYB_Interact = KeyCode.E;
    public KeyCode KYB_Grenade = KeyCode.G;
    public KeyCode KYB_Flash = KeyCode.F;
    public KeyCode KYB_Inventory = KeyCode.Tab;
    public KeyCode KYB_Seringa = KeyCode.H;
    public KeyCode KYB_Crouch = KeyCode.LeftControl;
    public KeyCode KYB_Run = KeyCode.LeftShift;
    public KeyCode KYB_Flare = KeyCode.Z;
    public KeyCode KYB_Objectives = KeyCode.O;

    // ---- fonts for Russian (7), Chinese (8) and Japanese (9) ----
    public TMP_FontAsset RussianFontB;
    public TMP_FontAsset ChineseFontB;
    public TMP_FontAsset JapaneseFont;

    // ---- inventory: item id per slot, -1 when empty ----
    public int[] _InventoryID = new int[] { -1, -1, -1, -1, -1 };
    public int _WeaponParts;
    public int _PaintParts;
    public int Medic_amt;
    public int numGrenades;

    // ---- achievements counters (slots 90 to 98) ----
    public int _A_killedSoldiers;
    public int _A_killedZombies;
    public int _A_killedMonsters;
    public int _A_audioLogs_read;
    public int _A_weaponUpgrade;
    public int _A_weapontPaint;
    public int _A_Grenades;
    public int _A_CrowbarKills;
    public int _A_Safes;

    // ---- weapons owned and the kind out: ActiveGun -2 crowbar, 0 pistols, 1 shotguns, 2 rifles,
    // 4 SMGs; -1 before any weapon is taken ----
    public int ActiveGun = -1;
    public bool CrowbarP;
    public bool hasKnife;
    public bool PistolGunP;
    public bool Glock_Active;
    public bool Beretta_Active;
    public bool Magnum_Active;
    public bool ShotGunP;
    public bool DoubleS_Active;
    public bool SingleS_Active;
    public bool MachineGunP;
    public bool Scar_Active;
    public bool HK416_Active;
    public bool AK15_Active;
    public bool SmallSMG;
    public bool Uzi_Active;
    public bool MP5_Active;
    public bool MP9_Active;
    /// <summary>Which rifle ammo the rifle out uses: 5.56 (SCAR, HK416) or 7.62 (AK).</summary>
    public bool weapon556;
    public bool weapon772;

    public bool First_Time_Glock;
    public bool First_Time_Beretta;
    public bool First_Time_Magnum;
    public bool First_Time_DoubleShotgun;
    public bool First_Time_Shotgun;
    public bool First_Time_HK416;
    public bool First_Time_AK15;
    public bool First_Time_Scar;
    public bool First_Time_MP9;
    public bool First_Time_MP15;
    public bool First_Time_Uzi;

    // ---- ammo: clip in the weapon, total carried, and the most one may carry ----
    public int Pistol_Current_Clip;
    public int Pistol_Total_Ammo;
    public int MAX_Pistol_total_clip = 120;
    public int magnum_current_clip;
    public int magnum_total_clip;
    public int Shotgun_Current_Clip;
    public int Shotgun_Total_Ammo;
    public int MAX_ShotgunTotal = 48;
    public int MachineGun_Current_Clip;
    public int MachineGun_Total_Ammo;
    public int MAX_MachineGun_Total_Ammo = 300;
    public int MachineGun_Current_Clip_762;
    public int MachineGun_Total_Ammo_762;
    public int MachineGun_Total_Ammo_MAX_762 = 300;
    public int smg9_current_clip;
    public int smg9_total_clip;
    public int MAX_smg9_total_clip = 300;

    // ---- weapon timers (a negative value delays the next shot after drawing) ----
    public float PistolGunTimer;
    public float ShotGunTimer;
    public float MachineGunTimer;
    public float smallSMGGunTimer;
    public float pickingWtime;

    // ---- weapon upgrades, set by the weapons' upgrade scripts ----
    public bool IncendiaryBullets;
    public int Incendiary_Extra_Damage = 30;
    public bool Shotgun_ExtraModReceiver;
    public bool Shotgun_FasterReload;
    public bool Shotgun_ExtraBullets;
    public bool Shotgun_Stock;
    public bool Pistol_ExtraMagWell;
    public bool Pistol_ExtraPolishedBarrel;
    public bool Pistol_PolishedBolt;
    public bool Rifle_ExtraStock;
    public bool Rifle_LongerBarrel;
    public bool Rifle_APAmmunitions;
    public bool Rifle_HRTimes;
    public bool Smg_MuzzleBreak;
    public bool Smg_HCMagazine;
    public bool Smg_PolishBolt;
    public bool SMG_ArmorPiercing;

    // ---- weapon models (first person) and their animations ----
    public GameObject Knife;
    public Animation KnifeAnimation;
    public GameObject _Pistol;
    public Animation Pistolgun_Shoot;
    public GameObject _Beretta;
    public Animation _Beretta_Animation;
    public GameObject _Magnum;
    public Animation _Magnum_Animation;
    public GameObject _Shotgun;
    public Animation Shotgun_Shoot;
    public GameObject _DoubleBarrelShotgun;
    public Animation _DoubleBarrelShotgun_Animation;
    public GameObject _Machinegun;
    public Animation newPistol_Idle;
    public GameObject _Machinegun_HK416;
    public Animation HK416_Animation;
    public GameObject _Machinegun_AK12;
    public Animation AK12_Animation;
    public GameObject _Uzi;
    public Animation _Uzi_Animation;
    public GameObject _Mp5;
    public Animation _Mp5_Animation;
    public GameObject _Mp9;
    public Animation _Mp9_Animation;

    // ---- HUD: ammo texts and the icon of the weapon out ----
    public GameObject myAmmo;
    public GameObject myTotalAmmo;
    public GameObject pistol_icon;
    public GameObject pistol_Beretta;
    public GameObject pistol_Magnum;
    public GameObject shotgun_icon;
    public GameObject double_shotgun_icon;
    public GameObject smg_icon;
    public GameObject hk416_icon;
    public GameObject ak15_icon;
    public GameObject Uzi_icon;
    public GameObject MP15_icon;
    public GameObject MP9_icon;

    void Start()
    {
        LoadOptions();
        Setup_Keys();
        AdjustHealth_Shader();
    }

    void Update()
    {
        Objectives_Key();
        UpdateBody();
        UpdateInteraction();
        UpdateWeapons();
        UpdateReloadSwitch();
        UpdateItems();
        UpdateDeath();
        InGameMenu();
    }

    /// <summary>
    /// Reads the options the main menu saved (MyConfig/settings.bin): subtitles at 16, waypoints at
    /// 18, difficulty at 19, objective and waypoint always visible at 24 and 25, changed difficulty
    /// at 26, language at 27; then applies the camera, mouse and language options (ApplyOptions).
    /// With no settings file the field values stay.
    /// </summary>
    void LoadOptions()
    {
        if (!ES3.FileExists("MyConfig/settings.bin"))
            return;
        int[] myConfig = ES3.Load<int[]>("BENEATH_SETTINGS", "MyConfig/settings.bin");
        if (myConfig == null || myConfig.Length < 28)
            return;
        _OPTIONS_SUBTITLES = myConfig[16];
        OPTIONS_WAYPOINT = myConfig[18];
        OPTIONS_DIFFICULTY = myConfig[19];
        _OPTIONS_OBJECTIVE_ALWAYS_VISIBLE = myConfig[24];
        _OPTIONS_WAYPOINT_ALWAYS_VISIBLE = myConfig[25];
        CHANGED_DIFFICULTY = myConfig[26];
        _OPTIONS_LANGUAGE_ID = myConfig[27];
        ApplyOptions(myConfig);
    }

    /// <summary>
    /// Takes the 14 keys from the names the key remapping (Keyboard_Redefine) stores ("E", "TAB",
    /// "LEFT SHIFT", "1", "#"...), with its defaults when none is stored. Keyboard_Redefine sends
    /// it after each change.
    /// </summary>
    public void Setup_Keys()
    {
        KYB_Up = KeyFromName(PlayerPrefs.GetString("KeyUp", "W"), KeyCode.W);
        KYB_Left = KeyFromName(PlayerPrefs.GetString("KeyLeft", "A"), KeyCode.A);
        KYB_Right = KeyFromName(PlayerPrefs.GetString("KeyRight", "D"), KeyCode.D);
        KYB_Back = KeyFromName(PlayerPrefs.GetString("KeyBack", "S"), KeyCode.S);
        KYB_Reload = KeyFromName(PlayerPrefs.GetString("KeyReload", "R"), KeyCode.R);
        KYB_Interact = KeyFromName(PlayerPrefs.GetString("KeyInteract", "E"), KeyCode.E);
        KYB_Grenade = KeyFromName(PlayerPrefs.GetString("KeyGrenade", "G"), KeyCode.G);
        KYB_Flash = KeyFromName(PlayerPrefs.GetString("KeyFlash", "F"), KeyCode.F);
        KYB_Objectives = KeyFromName(PlayerPrefs.GetString("KeyObjectives", "O"), KeyCode.O);
        KYB_Inventory = KeyFromName(PlayerPrefs.GetString("KeyInventory", "TAB"), KeyCode.Tab);
        KYB_Seringa = KeyFromName(PlayerPrefs.GetString("KeySeringa", "H"), KeyCode.H);
        KYB_Crouch = KeyFromName(PlayerPrefs.GetString("KeyCrouch", "LEFT CONTROL"), KeyCode.LeftControl);
        KYB_Run = KeyFromName(PlayerPrefs.GetString("KeyRun", "LEFT SHIFT"), KeyCode.LeftShift);
        KYB_Flare = KeyFromName(PlayerPrefs.GetString("KeyFlare", "Z"), KeyCode.Z);
    }

    static KeyCode KeyFromName(string name, KeyCode fallback)
    {
        if (string.IsNullOrEmpty(name))
            return fallback;
        if (name.Length == 1)
        {
            char c = name[0];
            if (c >= '0' && c <= '9') return KeyCode.Alpha0 + (c - '0');
            switch (c)
            {
                case '#': return KeyCode.Hash;
                case '$': return KeyCode.Dollar;
                case '&': return KeyCode.Ampersand;
                case '\'': return KeyCode.Quote;
                case '(': return KeyCode.LeftParen;
                case ')': return KeyCode.RightParen;
                case '*': return KeyCode.Asterisk;
                case '+': return KeyCode.Plus;
                case ',': return KeyCode.Comma;
                case '-': return KeyCode.Minus;
                case '.': return KeyCode.Period;
                case '/': return KeyCode.Slash;
                case ':': return KeyCode.Colon;
                case ';': return KeyCode.Semicolon;
                case '<': return KeyCode.Less;
                case '=': return KeyCode.Equals;
                case '>': return KeyCode.Greater;
                case '?': return KeyCode.Question;
                case '[': return KeyCode.LeftBracket;
                case ']': return KeyCode.RightBracket;
                case '^': return KeyCode.Caret;
                case '_': return KeyCode.Underscore;
                case '`': return KeyCode.BackQuote;
            }
        }
        KeyCode k;
        if (Enum.TryParse(name.Replace(" ", ""), true, out k) && !char.IsDigit(name[0]))
            return k;
        return fallback;
    }

    // ---- health ----

    /// <summary>Takes damage off the health; at 0 the player is dead. Nothing is taken once dead.</summary>
    public void MakeDamage(float damage)
    {
        if (Dead)
            return;
        myHealth -= damage;
        if (myHealth <= 0f)
        {
            myHealth = 0f;
            Dead = true;
        }
        AdjustHealth_Shader();
    }

    /// <summary>Pushes the health (0 to 1 of MaxHealth) to the health screen effect, if there is one.</summary>
    public void AdjustHealth_Shader()
    {
        if (HealthScreenMaterial == null)
            return;
        float h = MaxHealth > 0f ? Mathf.Clamp01(myHealth / MaxHealth) : 0f;
        HealthScreenMaterial.SetFloat("_Health", h);
    }

    // ---- counters ----

    public void Soldier_Killed() { _A_killedSoldiers++; }
    public void Zombie_Killed() { _A_killedZombies++; }
    public void Monster_Killed() { _A_killedMonsters++; }

    // ---- inventory ----

    /// <summary>Empties an inventory slot (its item id becomes -1) and its place in the inventory panel.</summary>
    public void ClearInventorySlot(int slot)
    {
        if (_InventoryID != null && slot >= 0 && slot < _InventoryID.Length)
            _InventoryID[slot] = -1;
        EmptyInventorySlotUI(slot);
    }

    // ---- interaction, workbench, objectives ----

    public void Interactions() { Game_Interact = true; }
    public void No_Interactions() { Game_Interact = false; }
    public void ActivateWorkbench() { WorkbenchActive = true; }
    public void DeActivateWorkbench() { WorkbenchActive = false; }

    public void Show_UI_Objectives()
    {
        if (UI_Objectives)
            UI_Objectives.SetActive(true);
    }

    public void HideUIObjectives()
    {
        if (UI_Objectives)
            UI_Objectives.SetActive(false);
    }

    // ---- fonts ----

    /// <summary>
    /// Gives a text object the bold font of the chosen language when it needs its own: 7 Russian,
    /// 8 Chinese, 9 Japanese. Other languages keep the font the object has.
    /// </summary>
    public void ChangeFont_At_RuntimeBold(GameObject Entrada)
    {
        if (Entrada == null)
            return;
        if (_OPTIONS_LANGUAGE_ID == 7)
            Entrada.SendMessage("setFontPro", RussianFontB);
        else if (_OPTIONS_LANGUAGE_ID == 8)
            Entrada.SendMessage("setFontPro", ChineseFontB);
        else if (_OPTIONS_LANGUAGE_ID == 9)
            Entrada.SendMessage("setFontPro", JapaneseFont);
    }

    // ---- weapons shown ----

    public void setWeapons_False() { canSwap = false; }
    public void setWeapons_True() { canSwap = true; }
    /// <summary>Allows weapon swapping again.</summary>
    public void YesSwap() { canSwap = true; }

    /// <summary>Hides every first-person weapon model and the ammo counters.</summary>
    public void HideFpsWeapons()
    {
        SetActive(Knife, false);
        SetActive(_Pistol, false);
        SetActive(_Beretta, false);
        SetActive(_Magnum, false);
        SetActive(_Shotgun, false);
        SetActive(_DoubleBarrelShotgun, false);
        SetActive(_Machinegun, false);
        SetActive(_Machinegun_HK416, false);
        SetActive(_Machinegun_AK12, false);
        SetActive(_Uzi, false);
        SetActive(_Mp5, false);
        SetActive(_Mp9, false);
        SetActive(myAmmo, false);
        SetActive(myTotalAmmo, false);
    }

    /// <summary>Shows again the weapon that is out.</summary>
    public void ShowFpsWeapons()
    {
        setActiveWeapons();
    }

    /// <summary>
    /// Shows the model, icon and ammo of the weapon out (ActiveGun with the model flag of its kind)
    /// and hides the icons of the others. The crowbar (-2) shows no ammo.
    /// </summary>
    public void setActiveWeapons()
    {
        SetActive(pistol_icon, false);
        SetActive(pistol_Beretta, false);
        SetActive(pistol_Magnum, false);
        SetActive(shotgun_icon, false);
        SetActive(double_shotgun_icon, false);
        SetActive(smg_icon, false);
        SetActive(hk416_icon, false);
        SetActive(ak15_icon, false);
        SetActive(Uzi_icon, false);
        SetActive(MP15_icon, false);
        SetActive(MP9_icon, false);

        GameObject model = null;
        GameObject icon = null;
        if (ActiveGun == -2)
        {
            model = Knife;
        }
        else if (ActiveGun == 0)
        {
            if (Glock_Active) { model = _Pistol; icon = pistol_icon; }
            else if (Beretta_Active) { model = _Beretta; icon = pistol_Beretta; }
            else if (Magnum_Active) { model = _Magnum; icon = pistol_Magnum; }
        }
        else if (ActiveGun == 1)
        {
            if (DoubleS_Active) { model = _DoubleBarrelShotgun; icon = double_shotgun_icon; }
            else if (SingleS_Active) { model = _Shotgun; icon = shotgun_icon; }
        }
        else if (ActiveGun == 2)
        {
            if (Scar_Active) { model = _Machinegun; icon = smg_icon; }
            else if (HK416_Active) { model = _Machinegun_HK416; icon = hk416_icon; }
            else if (AK15_Active) { model = _Machinegun_AK12; icon = ak15_icon; }
        }
        else if (ActiveGun == 4)
        {
            if (Uzi_Active) { model = _Uzi; icon = Uzi_icon; }
            else if (MP5_Active) { model = _Mp5; icon = MP15_icon; }
            else if (MP9_Active) { model = _Mp9; icon = MP9_icon; }
        }

        SetActive(model, true);
        SetActive(icon, true);
        bool ammo = model != null && ActiveGun != -2;
        SetActive(myAmmo, ammo);
        SetActive(myTotalAmmo, ammo);
        if (ammo)
        {
            myAmmo.SendMessage("UpdateText", HeldClip.ToString(), SendMessageOptions.DontRequireReceiver);
            myTotalAmmo.SendMessage("UpdateText", HeldTotal.ToString(), SendMessageOptions.DontRequireReceiver);
        }
    }

    static void SetActive(GameObject go, bool on)
    {
        if (go)
            go.SetActive(on);
    }

    // ---- weapon upgrades ----

    public void setIncendiary(bool boolme) { IncendiaryBullets = boolme; }
    public void setExtraModReceiver(bool boolme) { Shotgun_ExtraModReceiver = boolme; }
    public void setFasterReload(bool boolme) { Shotgun_FasterReload = boolme; }
    public void setShotGun_ExtraBullets(bool boolme) { Shotgun_ExtraBullets = boolme; }
    public void setShotGun_Stock(bool boolme) { Shotgun_Stock = boolme; }
    public void Pistol_SetExtraMagWell(bool boolme) { Pistol_ExtraMagWell = boolme; }
    public void Pistol_SetExtraPolishedBarrel(bool boolme) { Pistol_ExtraPolishedBarrel = boolme; }
    public void Pistol_SetPolishedBolt(bool boolme) { Pistol_PolishedBolt = boolme; }
    public void Rifle_setExtraStock(bool boolme) { Rifle_ExtraStock = boolme; }
    public void Rifle_setLongerBarrel(bool boolme) { Rifle_LongerBarrel = boolme; }
    public void Rifle_setAPAmmunitions(bool boolme) { Rifle_APAmmunitions = boolme; }
    public void Rifle_setHRTimes(bool boolme) { Rifle_HRTimes = boolme; }
    public void setSmg_MuzzleBreak(bool boolme) { Smg_MuzzleBreak = boolme; }
    public void setSmg_SMG_HCMagazine(bool boolme) { Smg_HCMagazine = boolme; }
    public void setSmg_SMG_PolishBolt(bool boolme) { Smg_PolishBolt = boolme; }
    public void setSmg_SMG_ArmorPiercing(bool boolme) { SMG_ArmorPiercing = boolme; }

    // ---- the workbench: what is bought there goes to the weapon out ----
    // Opening the bench hides the first-person weapons (HideFpsWeapons), and a message does not
    // reach an inactive object, so these call the weapon's upgrade script directly.

    /// <summary>
    /// The first-person weapon out, picked as setActiveWeapons picks it (ActiveGun with the model
    /// flag of its kind); null for the crowbar or none.
    /// </summary>
    GameObject HeldWeapon()
    {
        if (ActiveGun == 0)
            return Glock_Active ? _Pistol : Beretta_Active ? _Beretta : Magnum_Active ? _Magnum : null;
        if (ActiveGun == 1)
            return DoubleS_Active ? _DoubleBarrelShotgun : SingleS_Active ? _Shotgun : null;
        if (ActiveGun == 2)
            return Scar_Active ? _Machinegun : HK416_Active ? _Machinegun_HK416 : AK15_Active ? _Machinegun_AK12 : null;
        if (ActiveGun == 4)
            return Uzi_Active ? _Uzi : MP5_Active ? _Mp5 : MP9_Active ? _Mp9 : null;
        return null;
    }

    /// <summary>The upgrade script of type T on the weapon out, or null when it has none.</summary>
    T HeldUpgrades<T>() where T : Component
    {
        GameObject w = HeldWeapon();
        return w ? w.GetComponent<T>() : null;
    }

    /// <summary>
    /// The workbench asks for the set-up of the weapon out: the bench shows its copy of that
    /// weapon (its Enable message, which also makes the first-person model active again) and the
    /// weapon's upgrade script sends the bench its colour, parts and upgrades, so the bench marks
    /// what is owned. Nothing for the Magnum, the crowbar or no weapon.
    /// </summary>
    public void GetWeaponConfig(GameObject bench)
    {
        GameObject w = HeldWeapon();
        if (bench == null || w == null)
            return;
        if (w == _Pistol || w == _Beretta)
        {
            bench.SendMessage(w == _Pistol ? "EnableGlock" : "EnableBeretta");
            pistol_upgd p = w.GetComponent<pistol_upgd>();
            if (p && w == _Pistol) p.SendConfig_Glock(bench);
            else if (p) p.SendConfig_Beretta(bench);
        }
        else if (w == _Shotgun || w == _DoubleBarrelShotgun)
        {
            bench.SendMessage(w == _Shotgun ? "EnableShotgun" : "EnableDouble_Shotgun");
            shotgun_upgd s = w.GetComponent<shotgun_upgd>();
            if (s && w == _Shotgun) s.SendConfig_Shotgun(bench);
            else if (s) s.SendConfig_DoubleShotgun(bench);
        }
        else if (w == _Machinegun || w == _Machinegun_HK416 || w == _Machinegun_AK12)
        {
            bench.SendMessage(w == _Machinegun ? "EnableScar" : w == _Machinegun_HK416 ? "EnableHK416" : "EnableAK12");
            smg_upgd r = w.GetComponent<smg_upgd>();
            if (r && w == _Machinegun) r.SendConfig_Scar(bench);
            else if (r && w == _Machinegun_HK416) r.SendConfig_HK416(bench);
            else if (r) r.SendConfig_AK15(bench);
        }
        else if (w == _Uzi || w == _Mp5 || w == _Mp9)
        {
            bench.SendMessage(w == _Uzi ? "Enable_UZI" : w == _Mp5 ? "Enable_MP5" : "Enable_MP9");
            uzis_upgd u = w.GetComponent<uzis_upgd>();
            if (u && w == _Uzi) u.SendConfig_Uzi(bench);
            else if (u && w == _Mp5) u.SendConfig_MP5(bench);
            else if (u) u.SendConfig_MP9(bench);
        }
    }

    /// <summary>Counts a weapon upgrade bought (achievements counter, saved at 94).</summary>
    public void Weapon_Upgraded() { _A_weaponUpgrade++; }

    /// <summary>Counts a skin painted (achievements counter, saved at 95).</summary>
    public void Use_Paint() { _A_weapontPaint++; }

    // pistol upgrades (Glock or Beretta)
    public void SetPistol_ExtraAmmo() { pistol_upgd p = HeldUpgrades<pistol_upgd>(); if (p) p.SetExtraAmmo(); }
    public void SetPistol_ExtraMagWell() { pistol_upgd p = HeldUpgrades<pistol_upgd>(); if (p) p.SetMagWell(); }
    public void SetPistol_PolishedBarrel() { pistol_upgd p = HeldUpgrades<pistol_upgd>(); if (p) p.SetPolishBarrel(); }
    public void SetPistol_PolishedBolt() { pistol_upgd p = HeldUpgrades<pistol_upgd>(); if (p) p.SetPolishBolt(); }

    /// <summary>
    /// Fits the pistol's suppressor (its Muffler part, which its config reports to the bench as
    /// owned). The pistol script has no setter for it.
    /// </summary>
    public void SetPistol_Surpressor()
    {
        pistol_upgd p = HeldUpgrades<pistol_upgd>();
        if (p && p.Muffler)
            p.Muffler.SetActive(true);
    }

    // rifle upgrades (SCAR, HK416, AK)
    public void SetA_WeaponStocks() { smg_upgd r = HeldUpgrades<smg_upgd>(); if (r) r.SetExtraStock(); }
    public void SetA_WeaponBarrels() { smg_upgd r = HeldUpgrades<smg_upgd>(); if (r) r.SetExtraBarrel(); }
    public void SetA_Weapon_HClips() { smg_upgd r = HeldUpgrades<smg_upgd>(); if (r) r.SetExtraClips(); }
    public void SetA_Weapon_HRTimes() { smg_upgd r = HeldUpgrades<smg_upgd>(); if (r) r.SetHRTimes(); }
    public void SetA_Weapon_Ammunitions() { smg_upgd r = HeldUpgrades<smg_upgd>(); if (r) r.SetAmmunitions(); }

    // shotgun upgrades (single or double barrel)
    public void SetA_Shot_SideAmmo() { shotgun_upgd s = HeldUpgrades<shotgun_upgd>(); if (s) s.SetExtra_Sadle(); }
    public void SetA_Shot_MagazineWell() { shotgun_upgd s = HeldUpgrades<shotgun_upgd>(); if (s) s.setMagazineWell(); }
    public void SetA_Shot_ModReceiver() { shotgun_upgd s = HeldUpgrades<shotgun_upgd>(); if (s) s.setModReceiver(); }
    public void SetA_ShotgunStock() { shotgun_upgd s = HeldUpgrades<shotgun_upgd>(); if (s) s.ShowStock(); }
    public void SetA_DShotgunIShells() { shotgun_upgd s = HeldUpgrades<shotgun_upgd>(); if (s) s.setIncendiary_Shells(); }

    // SMG upgrades (Uzi, MP5, MP9)
    public void SetSMG_Weapon_HClips() { uzis_upgd u = HeldUpgrades<uzis_upgd>(); if (u) u.SetExtraClips(); }
    public void SetSMG_Weapon_HCMagazine() { uzis_upgd u = HeldUpgrades<uzis_upgd>(); if (u) u.SetHC_Magazine(); }
    public void SetSMG_Weapon_MuzzleBreak() { uzis_upgd u = HeldUpgrades<uzis_upgd>(); if (u) u.SetMuzzler(); }
    public void SetSMG_Weapon_Polish() { uzis_upgd u = HeldUpgrades<uzis_upgd>(); if (u) u.SetHC_Polish(); }
    public void SetSMG_Weapon_ArmorPiercing() { uzis_upgd u = HeldUpgrades<uzis_upgd>(); if (u) u.SetHC_ArmorP(); }

    /// <summary>The weapon out and its upgrade scripts, each null where it has none.</summary>
    GameObject HeldScripts(out pistol_upgd p, out shotgun_upgd s, out uzis_upgd u, out smg_upgd r)
    {
        GameObject w = HeldWeapon();
        p = w ? w.GetComponent<pistol_upgd>() : null;
        s = w ? w.GetComponent<shotgun_upgd>() : null;
        u = w ? w.GetComponent<uzis_upgd>() : null;
        r = w ? w.GetComponent<smg_upgd>() : null;
        return w;
    }

    /// <summary>
    /// Paints the weapon out with the skin the bench previews or sells, by that weapon's own
    /// colour method: the rifles count from 0 (-1 meaning 0), the others from 1.
    /// </summary>
    public void SetA_Colors(int id)
    {
        pistol_upgd p; shotgun_upgd s; uzis_upgd u; smg_upgd r;
        GameObject w = HeldScripts(out p, out s, out u, out r);
        if (w == null)
            return;
        if (p) p.glock_color(id);
        else if (s) s.shotgun_Color(id);
        else if (u) u.W_Color(id);
        else if (r && w == _Machinegun_HK416) r.hk416_Color(id);
        else if (r && w == _Machinegun_AK12) r.AK_Color(id);
        else if (r) r.scar_Color(id);
    }

    /// <summary>Records a skin bought at the bench as owned by the weapon out.</summary>
    public void Skin_ABought(int id)
    {
        pistol_upgd p; shotgun_upgd s; uzis_upgd u; smg_upgd r;
        GameObject w = HeldScripts(out p, out s, out u, out r);
        if (w == null)
            return;
        if (p) p.Skin_ABought(id);
        else if (s) s.Skin_ABought(id);
        else if (u) u.Skin_SMGBought(id);
        else if (r && w == _Machinegun_HK416) r.Skin_HKBought(id);
        else if (r && w == _Machinegun_AK12) r.Skin_AKBought(id);
        else if (r) r.Skin_ABought(id);
    }

    /// <summary>The weapon out answers the bench whether its shown skin is owned (Defaultw_ID).</summary>
    public void CanIuse_this_Skin(GameObject bench)
    {
        pistol_upgd p; shotgun_upgd s; uzis_upgd u; smg_upgd r;
        GameObject w = HeldScripts(out p, out s, out u, out r);
        if (bench == null || w == null)
            return;
        if (p) p.CanIuse_this_Skin(bench);
        else if (s) s.CanIuse_this_Skin(bench);
        else if (u) u.CanIuse_this_Skin_SMG(bench);
        else if (r) r.CanIuse_this_Skin(bench);
    }

    /// <summary>The weapon out tells the bench the price of its shown skin (_Price: owned or not).</summary>
    public void CanIuse_this_Skin_price(GameObject bench)
    {
        pistol_upgd p; shotgun_upgd s; uzis_upgd u; smg_upgd r;
        GameObject w = HeldScripts(out p, out s, out u, out r);
        if (bench == null || w == null)
            return;
        if (p) p.SkinPrice(bench);
        else if (s) s.SkinPrice(bench);
        else if (u) u.SkinPrice_smg(bench);
        else if (r) r.SkinPrice(bench);
    }
}
