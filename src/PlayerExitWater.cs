/*
 * Returns the player to the above-water state when a Player-tagged collider enters this trigger
 * while EnterWater is inactive. It plays the exit sound and the optional flood sound, restores
 * indoor color correction, weapons and portals as configured, and swaps the underwater snapshot
 * and drone for the interior snapshot. It also sends the camera its breath, oxygen and water-drop
 * messages, deactivates waterOcean and restarts the above-water ambience. Update then waits a
 * fixed 0.7 s, activates EnterWater and deactivates me. OnEnable resets done and tTimer, so the
 * trigger works again after reactivation.
 */
using UnityEngine;
using FMOD.Studio;
using FMODUnity;

public class PlayerExitWater : MonoBehaviour
{
    public StudioEventEmitter exitWater;
    public StudioEventEmitter soundUnder;
    public StudioEventEmitter soundAbove;
    public StudioEventEmitter soundAbove2;
    public StudioEventEmitter soundFlood;
    public StudioEventEmitter UnderwaterSnap;
    public StudioEventEmitter InteriorSnap;

    public StudioEventEmitter UnderwaterDrone;

    public GameObject EnterWater;
    public GameObject waterOcean;
    public GameObject me;
    /// <summary>
    /// Set at the start of a trigger entry and cleared by the handoff in Update or by OnEnable.
    /// </summary>
    bool done;
    float tTimer;
    public GameObject fpsPlayer;

    public bool ChangeColorCC;
    public GameObject myCamera;
    public bool Oxygen_Needed;

    public GameObject HideP1;
    public GameObject HideP2;
    public GameObject HideP3;
    public GameObject HideP4;
    public GameObject HideP5;
    public GameObject HideP6;
    public GameObject HideP7;
    public GameObject HideP8;
    public GameObject HideP9;
    public GameObject HideP10;
    public GameObject HideP11;
    public GameObject HideP12;
    public GameObject HideP13;
    public GameObject HideP14;
    public GameObject HideP15;
    public GameObject HideP16;
    public GameObject HideP17;
    public GameObject HideP18;
    public GameObject HideP19;
    public GameObject HideP20;

    public GameObject AI0;
    public GameObject AI1;
    public bool ShowWeapon = true;

    public void HidePortals()
    {
        if(AI0)
            AI0.SetActive(false);
        if(AI1)
            AI1.SetActive(false);

        if(HideP1)
            HideP1.SetActive(false);
        if(HideP2)
            HideP2.SetActive(false);
        if(HideP3)
            HideP3.SetActive(false);
        if(HideP4)
            HideP4.SetActive(false);
        if(HideP5)
            HideP5.SetActive(false);
        if(HideP6)
            HideP6.SetActive(false);
        if(HideP7)
            HideP7.SetActive(false);
        if(HideP8)
            HideP8.SetActive(false);
        if(HideP9)
            HideP9.SetActive(false);
        if(HideP10)
            HideP10.SetActive(false);
        if(HideP11)
            HideP11.SetActive(false);
        if(HideP12)
            HideP12.SetActive(false);
        if(HideP13)
            HideP13.SetActive(false);
        if(HideP14)
            HideP14.SetActive(false);
        if(HideP15)
            HideP15.SetActive(false);
        if(HideP16)
            HideP16.SetActive(false);
        if(HideP17)
            HideP17.SetActive(false);
        if(HideP18)
            HideP18.SetActive(false);
        if(HideP19)
            HideP19.SetActive(false);
        if(HideP20)
            HideP20.SetActive(false);
    }

    /// <summary>
    /// Reactivates HideP1 to HideP20 and then AI0 and AI1, skipping any field that is unassigned or
    /// destroyed.
    /// </summary>
    public void ShowPortals()
    {
        if(HideP1)
            HideP1.SetActive(true);
        if(HideP2)
            HideP2.SetActive(true);
        if(HideP3)
            HideP3.SetActive(true);
        if(HideP4)
            HideP4.SetActive(true);
        if(HideP5)
            HideP5.SetActive(true);
        if(HideP6)
            HideP6.SetActive(true);
        if(HideP7)
            HideP7.SetActive(true);
        if(HideP8)
            HideP8.SetActive(true);
        if(HideP9)
            HideP9.SetActive(true);
        if(HideP10)
            HideP10.SetActive(true);
        if(HideP11)
            HideP11.SetActive(true);
        if(HideP12)
            HideP12.SetActive(true);
        if(HideP13)
            HideP13.SetActive(true);
        if(HideP14)
            HideP14.SetActive(true);
        if(HideP15)
            HideP15.SetActive(true);
        if(HideP16)
            HideP16.SetActive(true);
        if(HideP17)
            HideP17.SetActive(true);
        if(HideP18)
            HideP18.SetActive(true);
        if(HideP19)
            HideP19.SetActive(true);
        if(HideP20)
            HideP20.SetActive(true);
        if(AI0)
            AI0.SetActive(true);
        if(AI1)
            AI1.SetActive(true);
    }

    void OnEnable()
    {
        done = false;
        tTimer = 0f;
    }

    void OnTriggerEnter(Collider other)
    {
        // An entry is ignored while EnterWater is active or while a previous entry is still
        // waiting for its 0.7 s handoff.
        if(other.CompareTag("Player") && !EnterWater.active && !done)
        {
            done = true;
            if(soundFlood)
            {
                // The volume is forced to 1 before playing, which overrides any lower level set on
                // the emitter earlier.
                soundFlood.SetVolume(1.0f);
                soundFlood.Play();
            }

            tTimer = 0f;

            // exitWater, InteriorSnap, UnderwaterSnap, myCamera, soundUnder, fpsPlayer and
            // soundAbove have no null check in this block and must be assigned; soundFlood,
            // UnderwaterDrone, waterOcean and soundAbove2 are optional.
            exitWater.Play();

            // With ChangeColorCC set, this branch depends on myCamera being assigned, and
            // ShowPortals runs whatever ShowWeapon is. Without ChangeColorCC, both the weapons
            // message and ShowPortals depend on ShowWeapon, so with ShowWeapon false the portals
            // and AI objects stay hidden.
            if(ChangeColorCC)
            {
                if(myCamera)
                {
                    myCamera.SendMessage("Enable_Indoor_CC");

                    if (ShowWeapon)
                    {
                        myCamera.SendMessage("Weapons_OutWater");
                    }

                    ShowPortals();
                }
            }
            else
            {
                if (ShowWeapon)
                {
                    if (myCamera)
                    {
                        myCamera.SendMessage("Weapons_OutWater");
                    }
                    ShowPortals();
                }
            }
            
            //if there is snapshot, activate it and deactivate others
            InteriorSnap.Play();
            UnderwaterSnap.Stop();

            if (UnderwaterDrone)
            {
                UnderwaterDrone.Stop();
            }
            myCamera.SendMessage("DisableUnderBreath");
            // DisableUnderBreath is sent in every case, and Disable_O2_Bottle only when
            // Oxygen_Needed is set.
            if(Oxygen_Needed)
            {
                myCamera.SendMessage("Disable_O2_Bottle");
            }

            
            myCamera.SendMessage("ShowWaterDrops");
            myCamera.SendMessage("Shoot_WaterFX");

            if(waterOcean)
                waterOcean.SetActive(false);
            soundUnder.Stop();

            fpsPlayer.SendMessage("setAboveWater");
            soundAbove.Play();
            if (soundAbove2)
                soundAbove2.Play();
        }
    }

    void Update()
    {
        if(done)
        {
            tTimer = tTimer + Time.deltaTime;

            // The delay is fixed and has no field to set it. For example, at 60 fps the handoff
            // happens on about the 42nd frame after entry.
            if(tTimer >= 0.7f)
            {
                // EnterWater is activated before me is deactivated. Deactivating me halts Update,
                // and a later reactivation runs OnEnable to reset the timer.
                EnterWater.SetActive(true);
                done = false;
                me.SetActive(false);
            }
        }
    }
}
