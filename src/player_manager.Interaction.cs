using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's interaction, items, weapons, weapon parts and damage: the interact key, what the
/// pickups and searched bodies give, the weapons put away and brought back out, the parts the
/// workbench fits, the knife, the flashlight, and hits and burns.
/// </summary>
public partial class player_manager
{
    // ---- interaction ----
    /// <summary>How far in front of the camera the interact reaches (the 2 m within which the
    /// interactables show their icon, their Distancia_to_Activate).</summary>
    public float InteractDistance = 2f;

    // ---- pickups ----
    /// <summary>False when the weapon picked next comes with no ammo (NoAmmoPickup).</summary>
    public bool AmmoWithPickup = true;
    /// <summary>The transform of the item being picked up (setWeaponPosition).</summary>
    public Transform WeaponPosition;
    /// <summary>The ids of the weapon attachments that came with pickups.</summary>
    public List<int> _Attachments = new List<int>();
    /// <summary>Rounds one ammo pickup gives: a magazine of the weapons that use it.</summary>
    public int PistolAmmo_Pickup = 16;
    public int ShotgunAmmo_Pickup = 4;
    public int RifleAmmo_Pickup = 25;
    public int RifleAmmo762_Pickup = 30;
    public int SmgAmmo_Pickup = 20;

    // ---- weapons shown ----
    /// <summary>False while a cutscene forbids the first-person weapons (Deactivate_FpsWeapons).</summary>
    public bool FpsWeaponsActive = true;
    public Camera WeaponCamera;
    public GameObject MiniGun;
    public GameObject theInventory;
    public GameObject Injection;

    // ---- weapon parts fitted at the workbench ----
    public bool PistolSilencer;
    public bool SMGSilencer;
    public bool PistolScope1;
    public bool PistolScope2;
    public bool Scope12x;
    public bool Scope4x;
    public bool ShotgunAim;
    public bool smallScope;
    public bool DrumMagazine;

    // ---- the knife (crowbar) ----
    public float KnifeDistance = 2f;
    /// <summary>True from the swing's strike frame (Knife_Shooting) to its end (End_Knife).</summary>
    public bool Knife_Attacking;
    public bool CrowBar_Paused;

    // ---- the flashlight of the weapon out ----
    public GameObject myFlashLight;

    // ---- hits and burns ----
    /// <summary>Where the last hit came from (HitFrom), for the damage-direction indicator.</summary>
    public Vector3 LastHitFrom;
    public bool Pain_fx_Paused;
    /// <summary>Seconds of burning left; the player loses BurnDamage a second meanwhile.</summary>
    public float BurnTime;
    public float BurnDamage = 5f;

    /// <summary>Per-frame work of this piece: the interact key and burning.</summary>
    void UpdateInteraction()
    {
        if (BurnTime > 0f)
        {
            BurnTime -= Time.deltaTime;
            MakeDamage(BurnDamage * Time.deltaTime);
        }
        if (!Game_Interact)
            return;
        InputController pad = InputController.m_InputController;
        if (Input.GetKeyDown(KYB_Interact) || (pad != null && pad.BTN_A.ButtonDown))
            Interact();
    }

    /// <summary>
    /// Opens what the camera looks at within reach: an object tagged Computer (terminals, doors,
    /// documents, keypads; they drop the tag while in use or once spent) gets OpenComputer, an item
    /// tagged ItemPickup gets ItemPickUp, a dead enemy's part (named "Dead" until searched, then
    /// "Dead2") gets SearchBody with its Rigidbody, and anything else ChangeState, which presses the
    /// buttons and doors that show their icon near the player.
    /// </summary>
    void Interact()
    {
        RaycastHit hit;
        if (!Physics.Raycast(transform.position, transform.forward, out hit, InteractDistance))
            return;
        GameObject target = hit.collider.gameObject;
        if (target.CompareTag("Computer"))
            target.SendMessage("OpenComputer");
        else if (target.CompareTag("ItemPickup"))
            target.SendMessage("ItemPickUp");
        else if (target.name == "Dead")
            target.SendMessage("SearchBody", target.GetComponent<Rigidbody>());
        else
            target.SendMessage("ChangeState", SendMessageOptions.DontRequireReceiver);
    }

    // ---- damage ----

    /// <summary>The int hits most enemies send; the Gaggith sends a float (MakeDamage(float)).</summary>
    public void MakeDamage(int damage) { MakeDamage((float)damage); }

    public void HitFrom(Vector3 attacker) { LastHitFrom = attacker; }

    /// <summary>A hurt cue with no health lost.</summary>
    public void MakeFakeDamage() { FMODUnity.RuntimeManager.PlayOneShot("event:/Player/Hit/Hit1"); }

    /// <summary>Sets the player on fire for 6 s (the fire burns again every 6 s while near).</summary>
    public void YouBurn() { BurnTime = 6f; }

    /// <summary>Falling into water puts the fire out.</summary>
    public void StopBurning() { BurnTime = 0f; }

    public void PausePain_fx() { Pain_fx_Paused = true; }
    public void UnPausePain_fx() { Pain_fx_Paused = false; }

    /// <summary>The stealth stab's end: the soldier counts as killed and the weapon comes back.</summary>
    public void KillStab()
    {
        _A_killedSoldiers++;
        BringWeaponOut();
    }

    // ---- pickups ----

    public void NoAmmoPickup() { AmmoWithPickup = false; }
    public void YesAmmoPickup() { AmmoWithPickup = true; }
    public void setWeaponPosition(Transform item) { WeaponPosition = item; }
    public void SoundPickup() { FMODUnity.RuntimeManager.PlayOneShot("event:/Player/Obj_Picked"); }

    public void Pick_attachment_ID(int id) { if (!_Attachments.Contains(id)) _Attachments.Add(id); }
    public void Pick_attachment_ID1(int id) { Pick_attachment_ID(id); }
    public void Pick_attachment_ID2(int id) { Pick_attachment_ID(id); }
    public void Pick_attachment_ID3(int id) { Pick_attachment_ID(id); }
    public void Pick_attachment_ID4(int id) { Pick_attachment_ID(id); }

    public void Pickup_FlashDrive() { CarryFlashDrive = true; }
    public void Pickup_Vial_Treated() { CarryVial = true; }
    /// <summary>The vial is handed over.</summary>
    public void UseVial() { CarryVial = false; }

    /// <summary>
    /// Takes the item id of a pickup (ItemsPick's ids): ammo 4 and 6 pistol, 5 shotgun, 3 rifle
    /// 5.56, -4 rifle 7.62, 9 SMG 10mm, each up to its cap; weapons 0, -32 and 606 Glock, -8
    /// Beretta, 1 and -31 shotgun, -5 double barrel, 2 SCAR, -2 HK416, -3 and -33 AK15, -10 Uzi,
    /// -9 MP5, -6 MP9, each taken out (with a magazine unless NoAmmoPickup); 7 a grenade, 8 a
    /// medkit, 78 to 80 weapon parts, 81 paint, 607 the battery.
    /// </summary>
    public void PickID(int id)
    {
        switch (id)
        {
            case 0: case -32: case 606: TakeWeapon(0); Glock_Active = First_Time_Glock = true; break;
            case -8: TakeWeapon(0); Beretta_Active = First_Time_Beretta = true; break;
            case 1: case -31: TakeWeapon(1); SingleS_Active = First_Time_Shotgun = true; break;
            case -5: TakeWeapon(1); DoubleS_Active = First_Time_DoubleShotgun = true; break;
            case 2: TakeWeapon(2); Scar_Active = First_Time_Scar = weapon556 = true; break;
            case -2: TakeWeapon(2); HK416_Active = First_Time_HK416 = weapon556 = true; break;
            case -3: case -33: TakeWeapon(2); AK15_Active = First_Time_AK15 = weapon772 = true; break;
            case -10: TakeWeapon(4); Uzi_Active = First_Time_Uzi = true; break;
            case -9: TakeWeapon(4); MP5_Active = First_Time_MP15 = true; break;
            case -6: TakeWeapon(4); MP9_Active = First_Time_MP9 = true; break;
            case 7: numGrenades++; return;
            case 8: Medic_amt++; return;
            case 78: _WeaponParts += 5; return;
            case 79: _WeaponParts += 10; return;
            case 80: _WeaponParts += 15; return;
            case 81: _PaintParts += 10; return;
            case 607: SetActive(Battery, true); AddToInventory(607); return;
            default: AddAmmo(id, 1f); return;
        }
        if (AmmoWithPickup)
            AddAmmo(ActiveGun == 0 ? 4 : ActiveGun == 1 ? 5 : ActiveGun == 4 ? 9 : weapon772 ? -4 : 3, 1f);
        BringWeaponOut();
    }

    /// <summary>
    /// Puts the weapon of that kind (0 pistols, 1 shotguns, 2 rifles, 4 SMGs) in its place: the
    /// kind is owned and out, and its models are put away for the one picked.
    /// </summary>
    void TakeWeapon(int gun)
    {
        HideFpsWeapons();
        ActiveGun = gun;
        if (gun == 0) { PistolGunP = true; Glock_Active = Beretta_Active = Magnum_Active = false; }
        else if (gun == 1) { ShotGunP = true; SingleS_Active = DoubleS_Active = false; }
        else if (gun == 2) { MachineGunP = true; Scar_Active = HK416_Active = AK15_Active = weapon556 = weapon772 = false; }
        else { SmallSMG = true; Uzi_Active = MP5_Active = MP9_Active = false; }
    }

    /// <summary>Puts an item in the first empty inventory slot.</summary>
    void AddToInventory(int item)
    {
        int slot = System.Array.IndexOf(_InventoryID, -1);
        if (slot >= 0)
            _InventoryID[slot] = item;
    }

    /// <summary>
    /// Searching a dead soldier: ammo of the kind he carried, -1 pistol (his weapon 0), 1
    /// shotgun, 2 rifle 5.56, 4 SMG, 5 rifle 7.62.
    /// </summary>
    public void GetAmmo(int kind) { AddAmmo(AmmoOfKind(kind), 1f); }

    /// <summary>A searched mutant's loot: the same kinds, half as much.</summary>
    public void GetAmmo_Mutant(int kind) { AddAmmo(AmmoOfKind(kind), 0.5f); }

    static int AmmoOfKind(int kind)
    {
        return kind == -1 ? 4 : kind == 1 ? 5 : kind == 2 ? 3 : kind == 4 ? 9 : kind == 5 ? -4 : 0;
    }

    /// <summary>Adds part of a pickup's rounds to the pool of that ammo id, up to its cap.</summary>
    void AddAmmo(int ammo, float share)
    {
        if (ammo == 4 || ammo == 6)
            Pistol_Total_Ammo = Capped(Pistol_Total_Ammo, PistolAmmo_Pickup * share, MAX_Pistol_total_clip);
        else if (ammo == 5)
            Shotgun_Total_Ammo = Capped(Shotgun_Total_Ammo, ShotgunAmmo_Pickup * share, MAX_ShotgunTotal);
        else if (ammo == 3)
            MachineGun_Total_Ammo = Capped(MachineGun_Total_Ammo, RifleAmmo_Pickup * share, MAX_MachineGun_Total_Ammo);
        else if (ammo == -4)
            MachineGun_Total_Ammo_762 = Capped(MachineGun_Total_Ammo_762, RifleAmmo762_Pickup * share, MachineGun_Total_Ammo_MAX_762);
        else if (ammo == 9)
            smg9_total_clip = Capped(smg9_total_clip, SmgAmmo_Pickup * share, MAX_smg9_total_clip);
        ShowAmmo();
    }

    static int Capped(int total, float add, int max)
    {
        return total >= max ? total : System.Math.Min(total + Mathf.CeilToInt(add), max);
    }

    /// <summary>Updates the ammo counters while they show (the weapon out is in the hands).</summary>
    void ShowAmmo()
    {
        if (myAmmo && myAmmo.activeSelf)
            setActiveWeapons();
    }

    // ---- weapons put away and brought back out ----

    /// <summary>Shows the weapon out again, unless the player is in water or a cutscene forbids
    /// the weapons.</summary>
    void BringWeaponOut()
    {
        if (FpsWeaponsActive && !Underwater)
            setActiveWeapons();
    }

    /// <summary>In water, a vent or a scripted scene the weapons are put away.</summary>
    public void Weapon_InWater()
    {
        Underwater = true;
        HideFpsWeapons();
    }

    /// <summary>Brings back out the weapon that HideFpsWeapons or Weapon_InWater put away.</summary>
    public void Weapons_OutWater()
    {
        Underwater = false;
        BringWeaponOut();
    }

    public void Activate_FpsWeapons() { FpsWeaponsActive = true; }
    public void Deactivate_FpsWeapons() { FpsWeaponsActive = false; }
    public void ShowWeapon_Camera() { if (WeaponCamera) WeaponCamera.enabled = true; }
    public void HideWeapon_Camera() { if (WeaponCamera) WeaponCamera.enabled = false; }
    public void Enable_MiniGun() { SetActive(MiniGun, true); }
    public void Disable_MiniGun() { SetActive(MiniGun, false); }
    public void IfIventory_Hide() { SetActive(theInventory, false); }
    public void HideInjection() { SetActive(Injection, false); }

    // leaving the bench, the models of the kinds not out are put away
    public void fromUI_HideMachineguns() { SetActive(_Machinegun, false); SetActive(_Machinegun_HK416, false); SetActive(_Machinegun_AK12, false); }
    public void fromUI_HideShotguns() { SetActive(_Shotgun, false); SetActive(_DoubleBarrelShotgun, false); }
    public void fromUI_Hide_Pistols() { SetActive(_Pistol, false); SetActive(_Beretta, false); SetActive(_Magnum, false); }
    public void fromUI_Hide_SMGS() { SetActive(_Uzi, false); SetActive(_Mp5, false); SetActive(_Mp9, false); }

    /// <summary>The bench opened with the crowbar out: the pistols are taken at once.</summary>
    public void Process_S_Pistols_Fast() { ActiveGun = 0; }

    /// <summary>After the bench, the crowbar is back in the hands in place of the pistols.</summary>
    public void _LateReload_Fast()
    {
        fromUI_Hide_Pistols();
        ActiveGun = -2;
        BringWeaponOut();
    }

    // ---- weapon parts (the weapons' upgrade scripts report what the bench fits) ----

    public void Enable_PistolSilencer() { PistolSilencer = true; }
    public void Disable_PistolSilencer() { PistolSilencer = false; }
    public void Enable_SMGSilencer() { SMGSilencer = true; }
    public void Disable_SMGSilencer() { SMGSilencer = false; }
    public void EnablePistol_Scope1() { PistolScope1 = true; }
    public void DisablePistol_Scope1() { PistolScope1 = false; }
    public void EnablePistol_Scope2() { PistolScope2 = true; }
    public void DisablePistol_Scope2() { PistolScope2 = false; }
    public void EnableScope12x() { Scope12x = true; }
    public void DisableScope12x() { Scope12x = false; }
    public void EnableScope4x() { Scope4x = true; }
    public void DisableScope4x() { Scope4x = false; }
    public void Enable_ShotgunAim() { ShotgunAim = true; }
    public void Disable_ShotgunAim() { ShotgunAim = false; }
    public void Enable_smallScope() { smallScope = true; }
    public void Disable_smallScope() { smallScope = false; }
    public void setDrum_Magazine() { DrumMagazine = true; }
    public void setStandard_Magazine() { DrumMagazine = false; }

    /// <summary>After the bench: no pool holds more than its cap, and the counters show it.</summary>
    public void RecalculateAmmo()
    {
        Pistol_Total_Ammo = System.Math.Min(Pistol_Total_Ammo, MAX_Pistol_total_clip);
        Shotgun_Total_Ammo = System.Math.Min(Shotgun_Total_Ammo, MAX_ShotgunTotal);
        MachineGun_Total_Ammo = System.Math.Min(MachineGun_Total_Ammo, MAX_MachineGun_Total_Ammo);
        MachineGun_Total_Ammo_762 = System.Math.Min(MachineGun_Total_Ammo_762, MachineGun_Total_Ammo_MAX_762);
        smg9_total_clip = System.Math.Min(smg9_total_clip, MAX_smg9_total_clip);
        ShowAmmo();
    }

    /// <summary>The shotgun's reload loads one shell a time (its animation's event), up to its magazine.</summary>
    public void Bullet_by_Bullet()
    {
        if (Shotgun_Total_Ammo <= 0 || Shotgun_Current_Clip >= Magazine())
            return;
        Shotgun_Total_Ammo--;
        Shotgun_Current_Clip++;
        ShowAmmo();
    }

    // ---- the knife ----

    /// <summary>
    /// The swing's strike frame: what is within the knife's reach ahead takes a melee hit (the
    /// enemies' hit relays: the crowbar's impact sound, the blood's data, the swing's id and
    /// EnemyHit10M).
    /// </summary>
    public void Knife_Shooting()
    {
        Knife_Attacking = true;
        RaycastHit hit;
        if (!Physics.Raycast(transform.position, transform.forward, out hit, KnifeDistance))
            return;
        GameObject target = hit.collider.gameObject;
        target.SendMessage("PlayCrowbar_Impact", null, SendMessageOptions.DontRequireReceiver);
        SendHitData(target, hit);
        target.SendMessage("PlayCrowbar_id_Knife", KnifeSwing, SendMessageOptions.DontRequireReceiver);
        target.SendMessage("EnemyHit10M", hit.point, SendMessageOptions.DontRequireReceiver);
    }

    public void End_Knife() { Knife_Attacking = false; CrowBar_Paused = false; }
    public void PauseCrowBar_() { CrowBar_Paused = true; }

    /// <summary>The weapons' reach, decalDistanceR: 100 normally, 40 in tight places.</summary>
    public void Normal_Shoot_Distance() { decalDistanceR = 100f; }
    public void Small_Shoot_Distance() { decalDistanceR = 40f; }

    // ---- the flashlight ----

    public void AssignFlash(GameObject theLight) { myFlashLight = theLight; }
    public void Flash__On() { _FlashLight_isOn = true; }
    public void Flash__Off() { _FlashLight_isOn = false; }

    /// <summary>In the vent the weapon's light goes off.</summary>
    public void shutdownLights_()
    {
        SetActive(myFlashLight, false);
        _FlashLight_isOn = false;
    }
}
