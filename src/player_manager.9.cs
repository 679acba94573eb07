using UnityEngine;

/// <summary>
/// The player's weapons in the hands: firing the weapon out, what a shot's hit sends, and the
/// knife's strike. MayAct and the clip of the weapon out are shared with the reload, the switch
/// and the items.
/// </summary>
public partial class player_manager
{
    /// <summary>
    /// True while the player may use a weapon or an item: alive, no screen holding the cursor,
    /// interactions on, the weapons not put away by a cutscene, not in water, and neither the
    /// pause menu nor the workbench open.
    /// </summary>
    bool MayAct()
    {
        return !Dead && MenuAllowed && Game_Interact && FpsWeaponsActive && !Underwater && !MenuOpen && !WorkbenchActive;
    }

    /// <summary>Rounds in the clip of the weapon out: its group's, the Magnum's and the AK's their own; 0 with none.</summary>
    int HeldClip
    {
        get
        {
            if (ActiveGun == 0) return Magnum_Active && !Glock_Active && !Beretta_Active ? magnum_current_clip : Pistol_Current_Clip;
            if (ActiveGun == 1) return Shotgun_Current_Clip;
            if (ActiveGun == 2) return AK15_Active && !Scar_Active && !HK416_Active ? MachineGun_Current_Clip_762 : MachineGun_Current_Clip;
            if (ActiveGun == 4) return smg9_current_clip;
            return 0;
        }
        set
        {
            if (ActiveGun == 0) { if (Magnum_Active && !Glock_Active && !Beretta_Active) magnum_current_clip = value; else Pistol_Current_Clip = value; }
            else if (ActiveGun == 1) Shotgun_Current_Clip = value;
            else if (ActiveGun == 2) { if (AK15_Active && !Scar_Active && !HK416_Active) MachineGun_Current_Clip_762 = value; else MachineGun_Current_Clip = value; }
            else if (ActiveGun == 4) smg9_current_clip = value;
        }
    }

    /// <summary>Rounds carried for the weapon out, beside its clip (HeldClip); 0 with none.</summary>
    int HeldTotal
    {
        get
        {
            if (ActiveGun == 0) return Magnum_Active && !Glock_Active && !Beretta_Active ? magnum_total_clip : Pistol_Total_Ammo;
            if (ActiveGun == 1) return Shotgun_Total_Ammo;
            if (ActiveGun == 2) return AK15_Active && !Scar_Active && !HK416_Active ? MachineGun_Total_Ammo_762 : MachineGun_Total_Ammo;
            if (ActiveGun == 4) return smg9_total_clip;
            return 0;
        }
        set
        {
            if (ActiveGun == 0) { if (Magnum_Active && !Glock_Active && !Beretta_Active) magnum_total_clip = value; else Pistol_Total_Ammo = value; }
            else if (ActiveGun == 1) Shotgun_Total_Ammo = value;
            else if (ActiveGun == 2) { if (AK15_Active && !Scar_Active && !HK416_Active) MachineGun_Total_Ammo_762 = value; else MachineGun_Total_Ammo = value; }
            else if (ActiveGun == 4) smg9_total_clip = value;
        }
    }

    /// <summary>Per frame: the fire button.</summary>
    void UpdateWeapons()
    {
    }
}
