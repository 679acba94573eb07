using UnityEngine;
using UnityStandardAssets.Characters.FirstPerson;

/// <summary>
/// The player's body state that the world tells the Main Camera: water and the O2 bottle's air,
/// sanity, combat with the squads, the worm's hits, and the locks that hold the body while a
/// document, a tablet or a dialogue choice is up.
/// </summary>
public partial class player_manager
{
    // ---- oxygen: OxygenTimer counts the seconds of the O2 bottle's air used (saved at slot 45) ----
    /// <summary>The O2 bottle supplies the air (Enable_O2_Bottle) until Disable_O2_Bottle.</summary>
    public bool O2_Bottle;
    /// <summary>Seconds of air in a full bottle.</summary>
    public float MaxOxygen = 300f;
    /// <summary>Health lost each second once the bottle is empty.</summary>
    public int DrownDamage = 10;
    public GameObject O2_Bottle_UI;
    float drownTimer;

    // ---- sanity: mySanity (saved at slot 70) is the fear meter, 0 calm to 100 ----
    /// <summary>The meter runs once a scare (AddSanity) or EnableSanity has started it.</summary>
    public bool SanityOn;
    /// <summary>Points a second that the meter moves (EnableSanity's level).</summary>
    public float SanityRate = 1f;
    /// <summary>StableSanity_on: the meter is held where it is until StableSanity_off.</summary>
    public bool StableSanity;
    /// <summary>False once NoSpawnInsanity: no hallucinations spawn.</summary>
    public bool SpawnInsanity = true;
    /// <summary>What a scare (AddSanity) adds to the meter.</summary>
    public int SanityStep = 10;
    /// <summary>How long an insanity (LowSanity) lasts, in seconds (setSanityTime).</summary>
    public float SanityTime = 30f;
    /// <summary>Where the meter heads while an insanity lasts; after it, back to 0.</summary>
    public float InsanityTarget;
    public float InsanityLeft;
    float sanityLevel;

    // ---- combat ----
    /// <summary>A soldier squad fights the player (in_Combat) until out_Combat or ResetSquads.</summary>
    public bool inCombat;
    /// <summary>A zombie horde fights the player (Z_inCombat) until ResetSquads.</summary>
    public bool inCombat_Z;

    // ---- locks on the body ----
    /// <summary>Locking_Move: a document or tablet is read; the body holds until unLocking_Move.</summary>
    public bool Move_Locked;
    /// <summary>_LockPCamera: a dialogue choice is up; the body holds and the cursor is free until _UnlockCamera.</summary>
    public bool Camera_Locked;

    /// <summary>Per frame: the O2 bottle's air and the sanity meter.</summary>
    void UpdateBody()
    {
        if (O2_Bottle && !Dead)
            Breathe(Time.deltaTime);
        if (SanityOn && !StableSanity)
            DriftSanity(Time.deltaTime);
    }

    void Breathe(float dt)
    {
        OxygenTimer += dt;
        if (OxygenTimer < MaxOxygen)
        {
            drownTimer = 0f;
            return;
        }
        OxygenTimer = MaxOxygen;
        drownTimer += dt;
        if (drownTimer >= 1f)
        {
            drownTimer -= 1f;
            MakeDamage(DrownDamage);
        }
    }

    /// <summary>The meter moves toward the insanity's target while it lasts, then calms back to 0.</summary>
    void DriftSanity(float dt)
    {
        if ((int)System.Math.Round(sanityLevel) != mySanity)
            sanityLevel = mySanity;   // a load has put the saved meter back
        float target = InsanityLeft > 0f ? InsanityTarget : 0f;
        InsanityLeft = Mathf.Max(0f, InsanityLeft - dt);
        sanityLevel = Mathf.MoveTowards(sanityLevel, target, SanityRate * dt);
        mySanity = (int)System.Math.Round(sanityLevel);
    }

    // ---- water ----

    /// <summary>Sent as an interaction ends, before Weapons_OutWater: the water flag goes on again.</summary>
    public void setUnderWaterTrue() { Underwater = true; }
    /// <summary>Back on the surface, or after a load there.</summary>
    public void SetUnderwaterFalse() { Underwater = false; }

    /// <summary>The chamber has filled, or a load puts the player under water: a full bottle supplies the air.</summary>
    public void Enable_O2_Bottle()
    {
        O2_Bottle = true;
        ResetO2();
        SetActive(O2_Bottle_UI, true);
    }

    /// <summary>Out of the water: the bottle stops and its meter hides.</summary>
    public void Disable_O2_Bottle()
    {
        O2_Bottle = false;
        SetActive(O2_Bottle_UI, false);
    }

    /// <summary>The O2 station refills the bottle.</summary>
    public void ResetO2()
    {
        OxygenTimer = 0f;
        drownTimer = 0f;
    }

    // ---- sanity ----

    /// <summary>A creature's reveal or the lockdown: the meter starts, or rises by a scare.</summary>
    public void AddSanity()
    {
        SanityOn = true;
        mySanity = System.Math.Min(mySanity + SanityStep, 100);
    }

    public void EnableSanity(float rate)
    {
        SanityOn = true;
        SanityRate = rate;
    }

    /// <summary>An insanity: the meter heads for target for SanityTime seconds.</summary>
    public void LowSanity(float target)
    {
        SanityOn = true;
        InsanityTarget = target;
        InsanityLeft = SanityTime;
    }

    public void StableSanity_on() { StableSanity = true; }
    public void StableSanity_off() { StableSanity = false; }
    public void NoSpawnInsanity() { SpawnInsanity = false; }
    public void setSanityTime(float seconds) { SanityTime = seconds; }

    // ---- combat ----

    public void in_Combat() { inCombat = true; }
    public void out_Combat() { inCombat = false; }
    public void Z_inCombat() { inCombat_Z = true; }
    /// <summary>A squad starts or is wiped out: no squad is counted in combat.</summary>
    public void ResetSquads() { inCombat = false; inCombat_Z = false; }

    /// <summary>The worm has hit the player once more; _wormHit reads WormHits right after.</summary>
    public void WormHitCounter() { WormHits++; }

    // ---- locks ----

    public void Locking_Move() { Move_Locked = true; HoldBody(); }
    public void unLocking_Move() { Move_Locked = false; HoldBody(); }

    public void _LockPCamera()
    {
        Camera_Locked = true;
        HoldBody();
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
    }

    public void _UnlockCamera()
    {
        Camera_Locked = false;
        HoldBody();
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
    }

    /// <summary>The body that carries this camera holds while either lock is on.</summary>
    void HoldBody()
    {
        FirstPersonController body = GetComponentInParent<FirstPersonController>();
        if (body)
            body.cameraLocked = Move_Locked || Camera_Locked;
    }
}
