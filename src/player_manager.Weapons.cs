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

    /// <summary>The Magnum is out (the pistols' last choice): it keeps its own clip and total.</summary>
    bool MagnumHeld { get { return ActiveGun == 0 && Magnum_Active && !Glock_Active && !Beretta_Active; } }
    /// <summary>The AK is out (the rifles' last choice): it keeps the 7.62 clip and total.</summary>
    bool AKHeld { get { return ActiveGun == 2 && AK15_Active && !Scar_Active && !HK416_Active; } }

    /// <summary>Rounds in the clip of the weapon out: its group's, the Magnum's and the AK's their own; 0 with none.</summary>
    int HeldClip
    {
        get
        {
            if (MagnumHeld) return magnum_current_clip;
            if (AKHeld) return MachineGun_Current_Clip_762;
            return ActiveGun == 0 ? Pistol_Current_Clip : ActiveGun == 1 ? Shotgun_Current_Clip : ActiveGun == 2 ? MachineGun_Current_Clip : ActiveGun == 4 ? smg9_current_clip : 0;
        }
        set
        {
            if (MagnumHeld) magnum_current_clip = value;
            else if (AKHeld) MachineGun_Current_Clip_762 = value;
            else if (ActiveGun == 0) Pistol_Current_Clip = value;
            else if (ActiveGun == 1) Shotgun_Current_Clip = value;
            else if (ActiveGun == 2) MachineGun_Current_Clip = value;
            else if (ActiveGun == 4) smg9_current_clip = value;
        }
    }

    /// <summary>Rounds carried for the weapon out, beside its clip (HeldClip); 0 with none.</summary>
    int HeldTotal
    {
        get
        {
            if (MagnumHeld) return magnum_total_clip;
            if (AKHeld) return MachineGun_Total_Ammo_762;
            return ActiveGun == 0 ? Pistol_Total_Ammo : ActiveGun == 1 ? Shotgun_Total_Ammo : ActiveGun == 2 ? MachineGun_Total_Ammo : ActiveGun == 4 ? smg9_total_clip : 0;
        }
        set
        {
            if (MagnumHeld) magnum_total_clip = value;
            else if (AKHeld) MachineGun_Total_Ammo_762 = value;
            else if (ActiveGun == 0) Pistol_Total_Ammo = value;
            else if (ActiveGun == 1) Shotgun_Total_Ammo = value;
            else if (ActiveGun == 2) MachineGun_Total_Ammo = value;
            else if (ActiveGun == 4) smg9_total_clip = value;
        }
    }

    // ---- fire ----
    /// <summary>Shots a second of a full Rate of Fire bar (HeldBars): a weapon fires its bar times
    /// this, the Uzi's 0.9 nine shots a second, the Glock's 0.1 one.</summary>
    public float ShotsPerRateBar = 10f;
    /// <summary>Up to these metres a shotgun's hit is close (ShotGun_Close), then medium; beyond, far.
    /// The scripts give no distances: these are chosen.</summary>
    public float ShotgunCloseDistance = 5f;
    public float ShotgunMediumDistance = 15f;
    /// <summary>The knife's swing, 1 to 4 in turn, whose strike Knife_Shooting sends (a zombie it
    /// kills falls to the player's left from 1 and 3, to his right from 2 and 4).</summary>
    public int KnifeSwing;

    /// <summary>
    /// Per frame: the fire button. With the knife out a click plays its next swing; with a gun out
    /// its group's timer counts up to 0 (the draw delay, then the spacing of the shots), and at 0 the
    /// button fires: held for the rifles and SMGs, a click for the pistols and shotguns.
    /// </summary>
    void UpdateWeapons()
    {
        if (ActiveGun == -2)
        {
            if (Input.GetMouseButtonDown(0) && MayAct())
                SwingKnife();
            return;
        }
        if (HeldWeapon() == null)
            return;
        if (GunTimer < 0f)
            GunTimer = Mathf.Min(0f, GunTimer + Time.deltaTime);
        bool pressed = ActiveGun == 2 || ActiveGun == 4 ? Input.GetMouseButton(0) : Input.GetMouseButtonDown(0);
        if (pressed && GunTimer >= 0f && HeldClip > 0 && MayAct())
            Shoot();
    }

    /// <summary>The timer of the group out (0 pistols, 1 shotguns, 2 rifles, 4 SMGs), which an equip sets negative.</summary>
    float GunTimer
    {
        get { return ActiveGun == 0 ? PistolGunTimer : ActiveGun == 1 ? ShotGunTimer : ActiveGun == 2 ? MachineGunTimer : smallSMGGunTimer; }
        set
        {
            if (ActiveGun == 0) PistolGunTimer = value;
            else if (ActiveGun == 1) ShotGunTimer = value;
            else if (ActiveGun == 2) MachineGunTimer = value;
            else smallSMGGunTimer = value;
        }
    }

    /// <summary>
    /// The damage a hit of the weapon out sends (DynamicHit) and its rate of fire: the Damage bar
    /// × 100 and the Rate of Fire bar that the bench shows for it (Workbench.cs UI_*_Info), the only
    /// figures the scripts give of the weapons. The Magnum, which the bench does not show, has the
    /// other pistols' bars.
    /// </summary>
    void HeldBars(out int damage, out float rate)
    {
        if (ActiveGun == 0) { damage = 20; rate = 0.1f; }                    // Glock, Beretta (Magnum)
        else if (ActiveGun == 1 && DoubleS_Active) { damage = 90; rate = 0.2f; }
        else if (ActiveGun == 1) { damage = 80; rate = 0.4f; }               // single shotgun
        else if (ActiveGun == 2 && Scar_Active) { damage = 40; rate = 0.8f; }
        else if (ActiveGun == 2 && HK416_Active) { damage = 40; rate = 0.7f; }
        else if (ActiveGun == 2) { damage = 65; rate = 0.7f; }               // AK
        else if (Uzi_Active) { damage = 40; rate = 0.9f; }
        else if (MP5_Active) { damage = 30; rate = 0.7f; }
        else { damage = 30; rate = 0.8f; }                                   // MP9
    }

    /// <summary>
    /// One shot of the weapon out: a round from its clip and the HUD's count, the recoil shake on
    /// the camera's parent (the recoil object), and a ray from the camera out to decalDistanceR.
    /// </summary>
    void Shoot()
    {
        int damage;
        float rate;
        HeldBars(out damage, out rate);
        GunTimer = -1f / (rate * ShotsPerRateBar);
        HeldClip--;
        if (myAmmo)
            myAmmo.SendMessage("UpdateText", HeldClip.ToString(), SendMessageOptions.DontRequireReceiver);
        CameraShake recoil = transform.parent ? transform.parent.GetComponent<CameraShake>() : null;
        if (recoil && ActiveGun == 1) recoil.StartShakingShotgun();
        else if (recoil && ActiveGun == 2) recoil.StartShakingRifle();
        else if (recoil) recoil.StartShakingShoot();
        RaycastHit hit;
        if (Physics.Raycast(transform.position, transform.forward, out hit, decalDistanceR))
            ShotHit(hit, damage);
    }

    /// <summary>
    /// What a shot sends to what it hit, none requiring a receiver: the blood's data; then, to an
    /// enemy (tagged Enemy), DynamicHit with the damage and the group's message (a silenced shot's
    /// EnemyHit100S; a shotgun's with its distance and its incendiary shells' burn); to anything
    /// else, the receivers that the props hit by shots have.
    /// </summary>
    void ShotHit(RaycastHit hit, int damage)
    {
        GameObject target = hit.collider.gameObject;
        SendHitData(target, hit);
        if (!target.CompareTag("Enemy"))
        {
            target.SendMessage("processImpact", SendMessageOptions.DontRequireReceiver);
            target.SendMessage("TriggerWindowHit", SendMessageOptions.DontRequireReceiver);
            target.SendMessage("Blow_Light", SendMessageOptions.DontRequireReceiver);
            target.SendMessage("pipeHit", hit.point, SendMessageOptions.DontRequireReceiver);
            target.SendMessage("pipeHit2", hit.normal, SendMessageOptions.DontRequireReceiver);
            target.SendMessage("setData", hit, SendMessageOptions.DontRequireReceiver);
            target.SendMessage("BreakJoint", hit.normal, SendMessageOptions.DontRequireReceiver);
            target.SendMessage("AddForce_Normal", hit.normal, SendMessageOptions.DontRequireReceiver);
            target.SendMessage("Xchange_Clay", SendMessageOptions.DontRequireReceiver);
            return;
        }
        target.SendMessage("DynamicHit", damage, SendMessageOptions.DontRequireReceiver);
        bool silenced = ActiveGun == 0 ? PistolSilencer : ActiveGun == 2 ? SMGSilencer : ActiveGun == 4 && Smg_MuzzleBreak;
        string message = silenced ? "EnemyHit100S" : ActiveGun == 0 ? "EnemyHit10" : ActiveGun == 1 ? "EnemyHit30Sgun" : ActiveGun == 2 ? "EnemyHit50" : "EnemyHit20";
        if (ActiveGun == 1)
        {
            string distance = hit.distance <= ShotgunCloseDistance ? "ShotGun_Close" : hit.distance <= ShotgunMediumDistance ? "ShotGun_Medium" : "ShotGun_Far";
            target.SendMessage(distance, SendMessageOptions.DontRequireReceiver);
        }
        target.SendMessage(message, hit.point, SendMessageOptions.DontRequireReceiver);
        if (ActiveGun == 1 && IncendiaryBullets)
            target.SendMessage("Shot_Burn", SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>The blood's data to what a shot or the knife hit: the normal and the point first,
    /// since receiving the root spawns the blood.</summary>
    static void SendHitData(GameObject target, RaycastHit hit)
    {
        target.SendMessage("SendHitNormal", hit.normal, SendMessageOptions.DontRequireReceiver);
        target.SendMessage("SendHitPoint", hit.point, SendMessageOptions.DontRequireReceiver);
        target.SendMessage("SendHitRoot", hit.transform, SendMessageOptions.DontRequireReceiver);
    }

    // ---- the knife ----

    /// <summary>Plays the knife's next swing (its clip crowbar_Attack1 to 4: the scripts name none)
    /// and then its idle; the clip's KnifeAttack event strikes (Knife_Shooting).</summary>
    void SwingKnife()
    {
        KnifeSwing = KnifeSwing % 4 + 1;
        if (!KnifeAnimation)
            return;
        KnifeAnimation.Play("crowbar_Attack" + KnifeSwing);
        KnifeAnimation.CrossFadeQueued("Idle", 0.3f);
    }
}
