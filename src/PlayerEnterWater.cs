/*
 * Puts the player into the underwater state when a Player-tagged collider enters this trigger or
 * when Beneath_fromSave is called. It sends the camera and player their underwater messages, hides
 * the portal and AI objects, stops the above-water and interior sounds, and starts the underwater
 * ambience, snapshot and optional drone. A trigger entry also starts a timer that Update advances:
 * after timeToOcean it activates waterOcean, and after timeToExit it activates ExitWater and
 * deactivates me. OnEnable clears done and tTimer, so the trigger can fire again each time it is
 * reactivated.
 */
using UnityEngine;
using FMOD.Studio;
using FMODUnity;

public class PlayerEnterWater : MonoBehaviour
{
    public StudioEventEmitter enterWater;
    public StudioEventEmitter soundUnder; //new Underwater ambient
    public StudioEventEmitter soundAbove; //new Exit_Water old
    public StudioEventEmitter soundAbove2; //new Exit_Underwater_Ambient
    public StudioEventEmitter fillingUp;

    public StudioEventEmitter UnderwaterSnap;
    public StudioEventEmitter InteriorSnap;

    public StudioEventEmitter underwaterDrone;

    /// <summary>
    /// Delays in seconds, measured from the trigger entry; with 0.3 and 2.2, waterOcean comes on at
    /// 0.3 s and the handoff to ExitWater happens at 2.2 s. If timeToExit is set below timeToOcean,
    /// the handoff stops the timer first and waterOcean is never activated.
    /// </summary>
    public float timeToOcean = 0.3f;
    public float timeToExit = 2.2f;

    public GameObject waterOcean;
    public GameObject fpsPlayer;
    public GameObject ExitWater;
    public GameObject me;
    public float tTimer;
    /// <summary>
    /// Set by a trigger entry and cleared by the handoff in Update or by OnEnable; while it is
    /// true, further entries are ignored and Update advances the timer.
    /// </summary>
    public bool done;
    Vector3 velocity;
    float speed;

    public bool ChangeColorCC;
    public GameObject water_plane;
    public GameObject myCamera;
    public float waterOffset;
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

    public GameObject bigOceanWater;

    /// <summary>
    /// Deactivates AI0, AI1 and then HideP1 to HideP20, skipping any field that is unassigned or
    /// whose object has been destroyed.
    /// </summary>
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
    /// Reactivates the same objects as HidePortals, but with AI0 and AI1 last; unassigned fields
    /// are skipped.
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

    /// <summary>
    /// Applies the same underwater state as a trigger entry, but it does not play enterWater or set
    /// done, so Update's timer does not start and ExitWater is not activated from here.
    /// </summary>
    public void Beneath_fromSave()
    {
        // When ChangeColorCC is set but myCamera is missing, neither bigOceanWater nor the portals
        // are touched; the else branch hides the portals even without a camera.
        if(ChangeColorCC)
        {
            if(myCamera)
            {
                myCamera.SendMessage("Enable_UnderwaterCC");
                myCamera.SendMessage("Weapon_InWater");

                if(bigOceanWater)
                    bigOceanWater.SetActive(true);
            
                HidePortals();
            }
        }
        else 
        { 
            if(myCamera)
            {
                myCamera.SendMessage("Weapon_InWater");
            }

            HidePortals();   
        }

        if(fillingUp)
            fillingUp.Stop();

        // Unlike the guarded fields above, fpsPlayer, soundUnder, myCamera, soundAbove,
        // InteriorSnap and UnderwaterSnap have no null check here, so they must be assigned.
        fpsPlayer.SendMessage("setUnderWater");
        soundUnder.Play();
        myCamera.SendMessage("EnableUnderBreath");
        soundAbove.Stop();
        if(soundAbove2)
            soundAbove2.Stop();
        //if there is snapshot, activate it and deactivate others
        InteriorSnap.Stop();
        UnderwaterSnap.Play();

        if(underwaterDrone)
        {
            Lets_Droneit();
        }
    }

    void OnTriggerEnter(Collider other)
    {
        // An entry counts only while ExitWater is inactive and done is false, so a second entry
        // before the handoff, or one while the exit trigger is active, does nothing.
        if(other.CompareTag("Player") && !ExitWater.active && !done)
        {
            tTimer = 0f;
            enterWater.Play();

            if(ChangeColorCC)
            {
                if(myCamera)
                {
                    myCamera.SendMessage("Enable_UnderwaterCC");
                    myCamera.SendMessage("Weapon_InWater");

                    if (bigOceanWater)
                        bigOceanWater.SetActive(true);

                    HidePortals();
                }
            }
            else
            {
                if(myCamera)
                {
                    myCamera.SendMessage("Weapon_InWater");
                }

                HidePortals();
            }

            if (fillingUp)
                fillingUp.Stop();

            fpsPlayer.SendMessage("setUnderWater");
            soundUnder.Play();
            myCamera.SendMessage("EnableUnderBreath");
            soundAbove.Stop();
            if (soundAbove2)
                soundAbove2.Stop();
            //if there is snapshot, activate it and deactivate others
            InteriorSnap.Stop();
            UnderwaterSnap.Play();

            if(underwaterDrone)
            {
                Lets_Droneit();
            }
            // Set after all messages and sounds, so Update begins advancing tTimer from zero.
            done = true;
        }
    }

    public void Lets_Droneit()
    {  
        underwaterDrone.Play();
    }

    void Update()
    {
        if(done)
        {
            tTimer = tTimer + Time.deltaTime;
            if (tTimer >= timeToOcean)
            {
                // Checked on every frame once timeToOcean has passed, so SetActive(true) repeats
                // until the handoff; an unassigned waterOcean is skipped.
                if (waterOcean)
                    waterOcean.SetActive(true);
            }
            if (tTimer >= timeToExit)
            {
                // ExitWater is activated before done is cleared and me is deactivated.
                // Deactivating me stops Update, and reactivating it later runs OnEnable, which
                // resets the timer.
                ExitWater.SetActive(true);
                done = false;
                me.SetActive(false);
            }
        }
    }
}
