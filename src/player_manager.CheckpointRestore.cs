using UnityEngine;

/// <summary>
/// What a checkpoint load puts back on the player: the items carried, the crowbar and the flares,
/// the diving helmet, and the weapon a chapter starts with when there is no save to load.
/// </summary>
public partial class player_manager
{
    /// <summary>The diving helmet, worn in Sierra's flooded sections and at the Abyss start.</summary>
    public GameObject Helmet;
    /// <summary>The helmet's oxygen meter, which counts down OxygenTimer while the helmet is worn.</summary>
    public GameObject HelmetO2_Meter;
    public bool CarryFlashDrive;
    public bool CarryMedalion;
    public bool CarrySubPart;
    /// <summary>True once the player may throw flares (IcanFlare).</summary>
    public bool canFlare;

    /// <summary>The power cell is carried again: the Battery object shows.</summary>
    public void Battery_fromSave() { SetActive(Battery, true); }

    /// <summary>The power cell (item 607) is back in inventory slot 1 or 2, and carried.</summary>
    public void PickupBatterySlot(int slot)
    {
        _InventoryID[slot - 1] = 607;
        SetActive(Battery, true);
    }

    public void Pickup_FlashDrive_fromSave() { CarryFlashDrive = true; }
    public void Pickup_Medalion_From_Save_under() { CarryMedalion = true; }
    public void Pickup_SubPart_fromSave() { CarrySubPart = true; }
    public void Pickup_Vial_from_Save() { CarryVial = true; }
    public void IhaveCrowbar() { CrowbarP = true; }
    public void IcanFlare() { canFlare = true; }
    public void HelmetOn() { SetActive(Helmet, true); }

    /// <summary>After a load the oxygen meter shows while the helmet is worn, and only then.</summary>
    public void Check_HelmetO2()
    {
        SetActive(HelmetO2_Meter, Helmet && Helmet.activeSelf);
    }

    /// <summary>
    /// A chapter started with no save: the Glock is owned and drawn, with the ammo the scene gives
    /// the player.
    /// </summary>
    public void StartPistol()
    {
        PistolGunP = true;
        Glock_Active = true;
        ActiveGun = 0;
        setActiveWeapons();
    }

    /// <summary>A chapter started with no save: the SCAR (5.56) is owned and drawn.</summary>
    public void StartScar()
    {
        MachineGunP = true;
        Scar_Active = true;
        weapon556 = true;
        ActiveGun = 2;
        setActiveWeapons();
    }

    /// <summary>The weapon is put away at once (a checkpoint that starts with none out).</summary>
    public void Weapon_HideNow() { HideFpsWeapons(); }

    /// <summary>The Abyss start: the player is under water with the diving helmet on.</summary>
    public void StartUnder_Abyss()
    {
        Underwater = true;
        HelmetOn();
    }
}
