using UnityEngine;

/// <summary>
/// The player's reload and weapon switch: the reload key fills the clip of the weapon out from its
/// total, and keys 1 to 4 draw the pistols, shotguns, rifles and SMGs owned.
/// </summary>
public partial class player_manager
{
    /// <summary>The single shotgun's reload clip on Shotgun_Shoot, named as its events (shotgun_upgd's Shotgun_Reload_*).</summary>
    const string ShotgunReloadClip = "Shotgun_Reload";

    /// <summary>Per frame: the reload key and the switch keys, while the player may act.</summary>
    void UpdateReloadSwitch()
    {
        if (!MayAct())
            return;
        if (Input.GetKeyDown(KYB_Reload))
            Reload();
        else if (Input.GetKeyDown(KeyCode.Alpha1))
            DrawWeapon(0, PistolGunP);
        else if (Input.GetKeyDown(KeyCode.Alpha2))
            DrawWeapon(1, ShotGunP);
        else if (Input.GetKeyDown(KeyCode.Alpha3))
            DrawWeapon(2, MachineGunP);
        else if (Input.GetKeyDown(KeyCode.Alpha4))
            DrawWeapon(4, SmallSMG);
    }

    /// <summary>
    /// Rounds the magazine of the weapon out holds: testes's capacities; the Glock and Beretta 16
    /// (a pistol ammo pickup, PistolAmmo_Pickup) and the Magnum 6; 0 with none out.
    /// </summary>
    int Magazine()
    {
        GameObject w = HeldWeapon();
        if (w == null) return 0;
        if (w == _Magnum) return 6;
        if (ActiveGun == 0) return 16;
        if (w == _DoubleBarrelShotgun) return 2;
        if (w == _Shotgun) return 4;
        if (w == _Machinegun_AK12) return 30;
        if (ActiveGun == 2) return 25;
        return w == _Uzi ? 23 : w == _Mp5 ? 20 : 18;
    }

    /// <summary>
    /// Moves rounds from the total into the clip, up to the magazine, and the HUD shows them. The
    /// single shotgun plays its reload clip instead, whose events load it (Bullet_by_Bullet).
    /// </summary>
    void Reload()
    {
        int rounds = System.Math.Min(Magazine() - HeldClip, HeldTotal);
        if (rounds <= 0)
            return;
        if (HeldWeapon() == _Shotgun)
        {
            Shotgun_Shoot.Play(ShotgunReloadClip);
            return;
        }
        HeldClip += rounds;
        HeldTotal -= rounds;
        ShowAmmo();
    }

    /// <summary>
    /// Draws the first owned weapon of the group (0 pistols, 1 shotguns, 2 rifles, 4 SMGs) as a
    /// load's equip does: the others put away, its model, icon and ammo shown, its timer negative
    /// and its draw clip played. Nothing while swapping is off or the group is not owned.
    /// </summary>
    void DrawWeapon(int gun, bool owned)
    {
        int was = ActiveGun;
        ActiveGun = gun;
        GameObject w = HeldWeapon();
        if (!canSwap || !owned || w == null)
        {
            ActiveGun = was;
            return;
        }
        HideFpsWeapons();
        setActiveWeapons();
        pickingWtime = 0f;
        GunTimer = gun == 1 ? -1.4f : gun == 2 ? -1.8f : -1f;
        if (gun == 2)
        {
            weapon772 = w == _Machinegun_AK12;
            weapon556 = !weapon772;
        }

        if (w == _Pistol) Pistolgun_Shoot.Play("ShotEmpty");
        else if (w == _Beretta) _Beretta_Animation.CrossFade("Idle", 0.3f);
        else if (w == _Magnum) _Magnum_Animation.CrossFade("Idle", 0.3f);
        else if (w == _DoubleBarrelShotgun) _DoubleBarrelShotgun_Animation.Play("Shot_Idle");
        else if (w == _Shotgun)
        {
            _Shotgun.SendMessage("EquipFlash");
            _Shotgun.SendMessage("Equip_Addon1");
            _Shotgun.SendMessage("Equip_Addon2");
            Shotgun_Shoot.Play("ShotEmpty");
        }
        else if (w == _Machinegun) newPistol_Idle.Play("RifleAimBasicIdle");
        else if (w == _Machinegun_HK416) HK416_Animation.Play("RifleAimBasicIdle");
        else if (w == _Machinegun_AK12) AK12_Animation.Play("RifleAimBasicIdle");
        else if (w == _Uzi) _Uzi_Animation.CrossFadeQueued("Idle", 0.3f);
        else if (w == _Mp5) _Mp5_Animation.CrossFade("Idle", 0.3f);
        else _Mp9_Animation.CrossFade("Idle", 0.3f);
    }
}
