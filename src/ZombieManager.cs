/*
 * Coordinates a group of up to fifteen zombie GameObjects held in the fixed slots Z1 to Z15, and
 * sends each group command to every assigned slot through Unity's SendMessage. Proximity checks
 * (player distance, or a nearby corpse) call Alert. Alert sets the shared onAlert flag, tells the
 * player object it is in combat, starts the FMOD music emitter once, and then alerts each zombie
 * after its own short delay through coroutines. Liveness comes from each zombie's name and tag
 * rather than from a component, so the counts and filters here only change when other scripts
 * rename or retag zombies. Every checkTime seconds, Update recounts the living and hides or shows
 * zombies tagged "DeadE" by their distance to the player; once the live count reaches zero it
 * fades the music out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ZombieManager : MonoBehaviour
{
    
    /// <summary>
    /// Player object that gets "ResetSquads" at Start and "Z_inCombat" on every alert. Its position
    /// also drives the hide-by-distance pass. It is used without a null check, so it must be
    /// assigned in the inspector.
    /// </summary>
    public GameObject thePlayerC;
    /// <summary>
    /// Fixed zombie slots. An empty or destroyed slot converts to false in Unity's object
    /// truthiness test, so every broadcast below skips it. Slots may be left unassigned in any
    /// order.
    /// </summary>
    public GameObject Z1, Z2, Z3, Z4, Z5, Z6, Z7, Z8,Z9,Z10;
    public GameObject Z11, Z12, Z13, Z14, Z15; 
    /// <summary>
    /// Radius in world units for CheckPlayer_Distance. The test is less-than-or-equal, so a player
    /// at exactly 4 units still triggers. CheckPlayer_DistanceRun does not read this and uses a
    /// fixed 6 instead.
    /// </summary>
    public float AlertDistance=4;
    /// <summary>
    /// Gate for both player-distance checks. When false, only CheckAlert_Dead, Alert_FromScript or
    /// direct calls can start an alert.
    /// </summary>
    public bool CheckAlertDistance = true;
    /// <summary>
    /// Records the last pause state: StopPlatoon and PausePlatoon write true, and UnPause_Platoon
    /// writes false.
    /// </summary>
    public bool Platoon_paused;
    public GameObject ActionMusicTrigger;
    /// <summary>
    /// FMOD Studio emitter for the combat music. Every use is guarded by a truthiness check, so
    /// leaving it empty just means no music plays.
    /// </summary>
    public FMODUnity.StudioEventEmitter toPlay;
    /// <summary>
    /// Set by LowerSFX. While true, Update lowers myVolume by 0.09 per second, stops the emitter
    /// when the level passes zero, and then clears this flag.
    /// </summary>
    public bool lowerVolume;
    /// <summary>
    /// Current fade level pushed to the emitter. Starting from 1.0 the fade takes about 1.0 / 0.09
    /// ≈ 11.1 seconds. The play paths set the emitter volume to 1.0 directly and leave this field
    /// as it is.
    /// </summary>
    public float myVolume = 1.0f;
    /// <summary>
    /// Play is issued only while this is false. The alert paths set it to true, and no method in
    /// this class sets it back.
    /// </summary>
    public bool Playing;
    /// <summary>
    /// Set by every alert path. It blocks further player-distance and corpse checks and stops
    /// Zombies_Off from deactivating the group. No method in this class clears it.
    /// </summary>
    public bool onAlert;
    /// <summary>
    /// Count of live zombies. Count_LiveZombies only recounts while this is above zero, so once it
    /// reaches zero (or starts there) it stays at zero and LowerSFX runs on every recount.
    /// </summary>
    public int numZombies;
    /// <summary>
    /// When true, the alert, sleep, working and pause broadcasts return without acting. Interested
    /// and NotInterested are the only methods here that change it, and each does so before
    /// messaging the zombies.
    /// </summary>
    public bool IgnorePlayer;

  


    //for Save System
    public void setState_KillAll()
    {
        // Raises the recount interval to 5 seconds while the kill messages go out. SendMessage
        // calls receivers synchronously, so the value is set back to 0.1 before this method
        // returns, whatever checkTime held beforehand.
        checkTime = 5;
        // Each assigned slot gets "KillFrom_SAVE3". By default SendMessage logs an error if no
        // component on the target has a matching method.
        if (Z1)
        {
            Z1.SendMessage("KillFrom_SAVE3");
        }
        if (Z2)
        {
            Z2.SendMessage("KillFrom_SAVE3");
        }
        if (Z3)
        {
            Z3.SendMessage("KillFrom_SAVE3");
        }
        if (Z4)
        {
            Z4.SendMessage("KillFrom_SAVE3");
        }
        if (Z5)
        {
            Z5.SendMessage("KillFrom_SAVE3");
        }
        if (Z6)
        {
            Z6.SendMessage("KillFrom_SAVE3");
        }
        if (Z7)
        {
            Z7.SendMessage("KillFrom_SAVE3");
        }
        if (Z8)
        {
            Z8.SendMessage("KillFrom_SAVE3");
        }
        if (Z9)
        {
            Z9.SendMessage("KillFrom_SAVE3");
        }
        if (Z10)
        {
            Z10.SendMessage("KillFrom_SAVE3");
        }
        if (Z11)
        {
            Z11.SendMessage("KillFrom_SAVE3");
        }
        if (Z12)
        {
            Z12.SendMessage("KillFrom_SAVE3");
        }
        if (Z13)
        {
            Z13.SendMessage("KillFrom_SAVE3");
        }
        if (Z14)
        {
            Z14.SendMessage("KillFrom_SAVE3");
        }
        if (Z15)
        {
            Z15.SendMessage("KillFrom_SAVE3");
        }
        checkTime = 0.1f;
    }

    /// <summary>
    /// Corpse-alert radius read by CheckAlert_Dead. SetAlertDistance overwrites it at runtime.
    /// </summary>
    public float Alert_Dead_Distance = 5;

    
    /// <summary>
    /// Save-restore broadcast that sends "KillFrom_SAVE2" to every assigned slot, wrapped in the
    /// same checkTime 5 / 0.1 switch as setState_KillAll. Unlike the alert broadcasts, it does not
    /// check IgnorePlayer, and it does not change numZombies itself.
    /// </summary>
    public void setState_fromSave()
    {
        Debug.Log("SET STATE FROM SAVE");
        checkTime = 5;
        if (Z1)
        {
            Z1.SendMessage("KillFrom_SAVE2");
        }
        if (Z2)
        {
            Z2.SendMessage("KillFrom_SAVE2");
        }
        if (Z3)
        {
            Z3.SendMessage("KillFrom_SAVE2");
        }
        if (Z4)
        {
            Z4.SendMessage("KillFrom_SAVE2");
        }
        if (Z5)
        {
            Z5.SendMessage("KillFrom_SAVE2");
        }
        if (Z6)
        {
            Z6.SendMessage("KillFrom_SAVE2");
        }
        if (Z7)
        {
            Z7.SendMessage("KillFrom_SAVE2");
        }
        if (Z8)
        {
            Z8.SendMessage("KillFrom_SAVE2");
        }
        if (Z9)
        {
            Z9.SendMessage("KillFrom_SAVE2");
        }
        if (Z10)
        {
            Z10.SendMessage("KillFrom_SAVE2");
        }
        if (Z11)
        {
            Z11.SendMessage("KillFrom_SAVE2");
        }
        if (Z12)
        {
            Z12.SendMessage("KillFrom_SAVE2");
        }
        if (Z13)
        {
            Z13.SendMessage("KillFrom_SAVE2");
        }
        if (Z14)
        {
            Z14.SendMessage("KillFrom_SAVE2");
        }
        if (Z15)
        {
            Z15.SendMessage("KillFrom_SAVE2");
        }
        checkTime = 0.1f;
    }


    /// <summary>
    /// Sends "Kill_fromSave" to each assigned slot without changing checkTime, so a
    /// CheckZombiesLods recount can still run on the next frame as usual.
    /// </summary>
    public void Kill_from_Save()
    {
         Debug.Log("killing from save");
        if (Z1)
        {
            Z1.SendMessage("Kill_fromSave");
        }
        if (Z2)
        {
            Z2.SendMessage("Kill_fromSave");
        }
        if (Z3)
        {
            Z3.SendMessage("Kill_fromSave");
        }
        if (Z4)
        {
            Z4.SendMessage("Kill_fromSave");
        }
        if (Z5)
        {
            Z5.SendMessage("Kill_fromSave");
        }
        if (Z6)
        {
            Z6.SendMessage("Kill_fromSave");
        }
        if (Z7)
        {
            Z7.SendMessage("Kill_fromSave");
        }
        if (Z8)
        {
            Z8.SendMessage("Kill_fromSave");
        }
        if (Z9)
        {
            Z9.SendMessage("Kill_fromSave");
        }
        if (Z10)
        {
            Z10.SendMessage("Kill_fromSave");
        }
        if (Z11)
        {
            Z11.SendMessage("Kill_fromSave");
        }
        if (Z12)
        {
            Z12.SendMessage("Kill_fromSave");
        }
        if (Z13)
        {
            Z13.SendMessage("Kill_fromSave");
        }
        if (Z14)
        {
            Z14.SendMessage("Kill_fromSave");
        }
        if (Z15)
        {
            Z15.SendMessage("Kill_fromSave");
        }
    }

   


    // Start is called before the first frame update
    void Start()
    {
        // thePlayerC must be assigned before the first frame, or this call throws.
        thePlayerC.SendMessage("ResetSquads");
    }

    

    /// <summary>
    /// Immediate-sight version of Alert. It skips the 0.3 s lead wait and the active-state filter
    /// of Launch_Alerts, schedules every assigned slot at once, and starts the music afterwards.
    /// With these delays, Z6 is alerted about 1.01 s later and Z14 after 0.01 s.
    /// </summary>
    private void Alert_Visible()
    {
        if (!IgnorePlayer)
        {
            this.onAlert = true;
            thePlayerC.SendMessage("Z_inCombat");

            // Each slot has its own fixed delay, so the group reacts in a staggered wave instead
            // of all on one frame. The values differ from those in Launch_Alerts; for example, Z2
            // waits 0.3 s here but 0.02 s there.
            if (Z1)
            {
                StartCoroutine(ZombieAlert(Z1, 0.03f));
            }
            if (Z2)
            {
                StartCoroutine(ZombieAlert(Z2, 0.3f));
            }
            if (Z3)
            {
                StartCoroutine(ZombieAlert(Z3, 0.04f));
            }
            if (Z4)
            {
                StartCoroutine(ZombieAlert(Z4, 0.1f));
            }
            if (Z5)
            {
                StartCoroutine(ZombieAlert(Z5, 0.22f));
            }
            if (Z6)
            {
                StartCoroutine(ZombieAlert(Z6, 1.01f));
            }
            if (Z7)
            {
                StartCoroutine(ZombieAlert(Z7, 0.5f));
            }
            if (Z8)
            {
                StartCoroutine(ZombieAlert(Z8, 0.14f));
            }
            if (Z9)
            {
                StartCoroutine(ZombieAlert(Z9, 0.4f));
            }
            if (Z10)
            {
                StartCoroutine(ZombieAlert(Z10, 1.04f));
            }
            if (Z11)
            {
                StartCoroutine(ZombieAlert(Z11, 1.03f));
            }
            if (Z12)
            {
                StartCoroutine(ZombieAlert(Z12, 0.8f));
            }
            if (Z13)
            {
                StartCoroutine(ZombieAlert(Z13, 0.04f));
            }
            if (Z14)
            {
                StartCoroutine(ZombieAlert(Z14, 0.01f));
            }
            if (Z15)
            {
                StartCoroutine(ZombieAlert(Z15, 0.1f));
            }

            // The music starts only once. The first alert path to run sets Playing, and later
            // alerts find it true and leave the emitter alone.
            if (!Playing)
            {
                Playing = true;
                if (toPlay)
                {
                    // Forcing the volume to 1.0 before playing also overrides any lower level left
                    // on the emitter by an earlier fade.
                    toPlay.SetVolume(1.0f);
                    toPlay.Play();
                }
            }

        }
    }


    /// <summary>
    /// Clears IgnorePlayer before broadcasting "Interested", so the alert, pause and distance
    /// methods work for the group again.
    /// </summary>
    private void Interested()
    {
        IgnorePlayer = false;
        if (Z1)
        {
            Z1.SendMessage("Interested");
        }
        if (Z2)
        {
            Z2.SendMessage("Interested");
        }
        if (Z3)
        {
            Z3.SendMessage("Interested");
        }
        if (Z4)
        {
            Z4.SendMessage("Interested");
        }
        if (Z5)
        {
            Z5.SendMessage("Interested");
        }
        if (Z6)
        {
            Z6.SendMessage("Interested");
        }
        if (Z7)
        {
            Z7.SendMessage("Interested");
        }
        if (Z8)
        {
            Z8.SendMessage("Interested");
        }
        if (Z9)
        {
            Z9.SendMessage("Interested");
        }
        if (Z10)
        {
            Z10.SendMessage("Interested");
        }
        if (Z11)
        {
            Z11.SendMessage("Interested");
        }
        if (Z12)
        {
            Z12.SendMessage("Interested");
        }
        if (Z13)
        {
            Z13.SendMessage("Interested");
        }
        if (Z14)
        {
            Z14.SendMessage("Interested");
        }
        if (Z15)
        {
            Z15.SendMessage("Interested");
        }
    }

    /// <summary>
    /// Sets IgnorePlayer before broadcasting "NotInterested". From then on, the alert, sleep,
    /// working and pause methods do nothing until Interested runs. ZombieAlert coroutines that
    /// already passed their IgnorePlayer check still send their "Alert".
    /// </summary>
    private void NotInterested()
    {
        IgnorePlayer = true;
        if (Z1)
        {
            Z1.SendMessage("NotInterested");
        }
        if (Z2)
        {
            Z2.SendMessage("NotInterested");
        }
        if (Z3)
        {
            Z3.SendMessage("NotInterested");
        }
        if (Z4)
        {
            Z4.SendMessage("NotInterested");
        }
        if (Z5)
        {
            Z5.SendMessage("NotInterested");
        }
        if (Z6)
        {
            Z6.SendMessage("NotInterested");
        }
        if (Z7)
        {
            Z7.SendMessage("NotInterested");
        }
        if (Z8)
        {
            Z8.SendMessage("NotInterested");
        }
        if (Z9)
        {
            Z9.SendMessage("NotInterested");
        }
        if (Z10)
        {
            Z10.SendMessage("NotInterested");
        }
        if (Z11)
        {
            Z11.SendMessage("NotInterested");
        }
        if (Z12)
        {
            Z12.SendMessage("NotInterested");
        }
        if (Z13)
        {
            Z13.SendMessage("NotInterested");
        }
        if (Z14)
        {
            Z14.SendMessage("NotInterested");
        }
        if (Z15)
        {
            Z15.SendMessage("NotInterested");
        }
    }



    /// <summary>
    /// Per-zombie delayed alert, run as a coroutine on this manager. IgnorePlayer is read only
    /// once, before the wait, so calling NotInterested during the delay does not cancel it. After
    /// the wait the player gets "Z_inCombat" again and the zombie is checked again, since it may
    /// have been destroyed during the wait.
    /// </summary>
    IEnumerator ZombieAlert(GameObject myZombie, float theTime)
    {
        if (!IgnorePlayer)
        {
            // onAlert is set before yielding, so Zombies_Off cannot deactivate the manager while
            // an alert is pending. Deactivation would stop this coroutine and the zombie would
            // never get its alert.
            this.onAlert = true;
            // WaitForSeconds uses scaled time, so a time scale of zero holds the alert back until
            // time runs again.
            yield return new WaitForSeconds(theTime);

            thePlayerC.SendMessage("Z_inCombat");

            if (myZombie)
            {
                myZombie.SendMessage("Alert");
            }

        }
    }


    


    /// <summary>
    /// Sends "AI_Sleep" to every assigned slot unless IgnorePlayer is set. Zombies named as dead or
    /// hidden by distance are not filtered out here.
    /// </summary>
    public void AI_Sleep()
    {
        if (!IgnorePlayer)
        {
            if (Z1)
            {
                Z1.SendMessage("AI_Sleep");
            }
            if (Z2)
            {
                Z2.SendMessage("AI_Sleep");
            }
            if (Z3)
            {
                Z3.SendMessage("AI_Sleep");
            }
            if (Z4)
            {
                Z4.SendMessage("AI_Sleep");
            }
            if (Z5)
            {
                Z5.SendMessage("AI_Sleep");
            }
            if (Z6)
            {
                Z6.SendMessage("AI_Sleep");
            }
            if (Z7)
            {
                Z7.SendMessage("AI_Sleep");
            }
            if (Z8)
            {
                Z8.SendMessage("AI_Sleep");
            }
            if (Z9)
            {
                Z9.SendMessage("AI_Sleep");
            }
            if (Z10)
            {
                Z10.SendMessage("AI_Sleep");
            }
            if (Z11)
            {
                Z11.SendMessage("AI_Sleep");
            }
            if (Z12)
            {
                Z12.SendMessage("AI_Sleep");
            }
            if (Z13)
            {
                Z13.SendMessage("AI_Sleep");
            }
            if (Z14)
            {
                Z14.SendMessage("AI_Sleep");
            }
            if (Z15)
            {
                Z15.SendMessage("AI_Sleep");
            }
        }

    }

    /// <summary>
    /// Counterpart to AI_Sleep: sends "AI_Working" under the same IgnorePlayer gate and with the
    /// same lack of name filtering.
    /// </summary>
    public void AI_Working()
    {
        if (!IgnorePlayer)
        {
            if (Z1)
            {
                Z1.SendMessage("AI_Working");
            }
            if (Z2)
            {
                Z2.SendMessage("AI_Working");
            }
            if (Z3)
            {
                Z3.SendMessage("AI_Working");
            }
            if (Z4)
            {
                Z4.SendMessage("AI_Working");
            }
            if (Z5)
            {
                Z5.SendMessage("AI_Working");
            }
            if (Z6)
            {
                Z6.SendMessage("AI_Working");
            }
            if (Z7)
            {
                Z7.SendMessage("AI_Working");
            }
            if (Z8)
            {
                Z8.SendMessage("AI_Working");
            }
            if (Z9)
            {
                Z9.SendMessage("AI_Working");
            }
            if (Z10)
            {
                Z10.SendMessage("AI_Working");
            }
            if (Z11)
            {
                Z11.SendMessage("AI_Working");
            }
            if (Z12)
            {
                Z12.SendMessage("AI_Working");
            }
            if (Z13)
            {
                Z13.SendMessage("AI_Working");
            }
            if (Z14)
            {
                Z14.SendMessage("AI_Working");
            }
            if (Z15)
            {
                Z15.SendMessage("AI_Working");
            }
        }
    }


    /// <summary>
    /// Same effect as PausePlatoon: records the paused state and sends "Pause_AI" to every assigned
    /// slot, active or not.
    /// </summary>
    public void StopPlatoon()
    {
        if (!IgnorePlayer)
        {
            Platoon_paused = true;
        if (Z1)
        {
            Z1.SendMessage("Pause_AI");
        }
        if (Z2)
        {
            Z2.SendMessage("Pause_AI");
        }
        if (Z3)
        {
            Z3.SendMessage("Pause_AI");
        }
        if (Z4)
        {
            Z4.SendMessage("Pause_AI");
        }
        if (Z5)
        {
            Z5.SendMessage("Pause_AI");
        }
        if (Z6)
        {
            Z6.SendMessage("Pause_AI");
        }
        if (Z7)
        {
            Z7.SendMessage("Pause_AI");
        }
        if (Z8)
        {
            Z8.SendMessage("Pause_AI");
        }
        if (Z9)
        {
            Z9.SendMessage("Pause_AI");
        }
        if (Z10)
        {
            Z10.SendMessage("Pause_AI");
        }
        if (Z11)
        {
            Z11.SendMessage("Pause_AI");
        }
        if (Z12)
        {
            Z12.SendMessage("Pause_AI");
        }
        if (Z13)
        {
            Z13.SendMessage("Pause_AI");
        }
        if (Z14)
        {
            Z14.SendMessage("Pause_AI");
        }
        if (Z15)
        {
            Z15.SendMessage("Pause_AI");
        }
        }
    }


    /// <summary>
    /// Pauses every assigned zombie. When IgnorePlayer is set, neither Platoon_paused nor any
    /// zombie changes.
    /// </summary>
    public void PausePlatoon()
    {
        if (!IgnorePlayer)
        {
            Platoon_paused = true;
            if (Z1)
            {
                Z1.SendMessage("Pause_AI");
            }
            if (Z2)
            {
                Z2.SendMessage("Pause_AI");
            }
            if (Z3)
            {
                Z3.SendMessage("Pause_AI");
            }
            if (Z4)
            {
                Z4.SendMessage("Pause_AI");
            }
            if (Z5)
            {
                Z5.SendMessage("Pause_AI");
            }
            if (Z6)
            {
                Z6.SendMessage("Pause_AI");
            }
            if (Z7)
            {
                Z7.SendMessage("Pause_AI");
            }
            if (Z8)
            {
                Z8.SendMessage("Pause_AI");
            }
            if (Z9)
            {
                Z9.SendMessage("Pause_AI");
            }
            if (Z10)
            {
                Z10.SendMessage("Pause_AI");
            }
            if (Z11)
            {
                Z11.SendMessage("Pause_AI");
            }
            if (Z12)
            {
                Z12.SendMessage("Pause_AI");
            }
            if (Z13)
            {
                Z13.SendMessage("Pause_AI");
            }
            if (Z14)
            {
                Z14.SendMessage("Pause_AI");
            }
            if (Z15)
            {
                Z15.SendMessage("Pause_AI");
            }
        
        }
    }



    /// <summary>
    /// Resumes only zombies whose GameObject is currently active. A "DeadE" zombie hidden by
    /// CheckZombiesLods therefore misses "UnPause_AI" even though it got "Pause_AI" earlier.
    /// </summary>
    public void UnPause_Platoon()
    {
        if (!IgnorePlayer)
        {
            Platoon_paused = false;
            if (Z1 && Z1.active == true)
            {
                Z1.SendMessage("UnPause_AI");
            }
            if (Z2 && Z2.active == true)
            {
                Z2.SendMessage("UnPause_AI");
            }
            if (Z3 && Z3.active == true)
            {
                Z3.SendMessage("UnPause_AI");
            }
            if (Z4 && Z4.active == true)
            {
                Z4.SendMessage("UnPause_AI");
            }
            if (Z5 && Z5.active == true)
            {
                Z5.SendMessage("UnPause_AI");
            }
            if (Z6 && Z6.active == true)
            {
                Z6.SendMessage("UnPause_AI");
            }
            if (Z7 && Z7.active == true)
            {
                Z7.SendMessage("UnPause_AI");
            }
            if (Z8 && Z8.active == true)
            {
                Z8.SendMessage("UnPause_AI");
            }
            if (Z9 && Z9.active == true)
            {
                Z9.SendMessage("UnPause_AI");
            }
            if (Z10 && Z10.active == true)
            {
                Z10.SendMessage("UnPause_AI");
            }
            if (Z11 && Z11.active == true)
            {
                Z11.SendMessage("UnPause_AI");
            }
            if (Z12 && Z12.active == true)
            {
                Z12.SendMessage("UnPause_AI");
            }
            if (Z13 && Z13.active == true)
            {
                Z13.SendMessage("UnPause_AI");
            }
            if (Z14 && Z14.active == true)
            {
                Z14.SendMessage("UnPause_AI");
            }
            if (Z15 && Z15.active == true)
            {
                Z15.SendMessage("UnPause_AI");
            }
          }
    }



    /// <summary>
    /// Main alert entry for the three proximity checks. It marks the group as alerted, notifies the
    /// player, and then passes the music and the staggered per-zombie alerts to Launch_Alerts.
    /// </summary>
    private void Alert()
    {
        if (!IgnorePlayer)
        {
            this.onAlert = true;
            thePlayerC.SendMessage("Z_inCombat");
            // Each call starts a fresh Launch_Alerts sequence. A caller that runs Alert several
            // times in one pass schedules the whole wave once per call.
            StartCoroutine(Launch_Alerts());
        }
    }

    /// <summary>
    /// Broadcasts "Alert_from_Script" without touching onAlert, the player or the music, so the
    /// proximity checks stay armed after a scripted alert.
    /// </summary>
    public void Alert_FromScript()
    {
        if (!IgnorePlayer)
        {
            if (Z1)
            { Z1.SendMessage("Alert_from_Script"); }
            if (Z2)
            { Z2.SendMessage("Alert_from_Script"); }
            if (Z3)
            { Z3.SendMessage("Alert_from_Script"); }
            if (Z4)
            { Z4.SendMessage("Alert_from_Script"); }
            if (Z5)
            { Z5.SendMessage("Alert_from_Script"); }
            if (Z6)
            { Z6.SendMessage("Alert_from_Script"); }
            if (Z7)
            { Z7.SendMessage("Alert_from_Script"); }
            if (Z8)
            { Z8.SendMessage("Alert_from_Script"); }
            if (Z9)
            { Z9.SendMessage("Alert_from_Script"); }
            if (Z10)
            { Z10.SendMessage("Alert_from_Script"); }
            if (Z11)
            { Z11.SendMessage("Alert_from_Script"); }
            if (Z12)
            { Z12.SendMessage("Alert_from_Script"); }
            if (Z13)
            { Z13.SendMessage("Alert_from_Script"); }
            if (Z14)
            { Z14.SendMessage("Alert_from_Script"); }
            if (Z15)
            { Z15.SendMessage("Alert_from_Script"); }
        }
    }


    /// <summary>
    /// Starts the music fade handled in Update, and sets this object's tag to "Untagged", replacing
    /// whatever tag it had in the scene.
    /// </summary>
    public void LowerSFX()
    {
        this.lowerVolume = true;
        this.tag = "Untagged";
    }


    /// <summary>
    /// Deactivates the whole manager only while no alert has been raised; once onAlert is true this
    /// call does nothing. Deactivation stops this object's Update, the distance hiding and any
    /// coroutines running on it.
    /// </summary>
    public void Zombies_Off()
    {
        if (!this.onAlert)
        {
            this.gameObject.active = false;
        }
    }


    /// <summary>
    /// Called once per zombie death. The decrement is provisional: while the result is still
    /// positive, Count_LiveZombies replaces it with a fresh count from names. For example, 5 live
    /// becomes 4, but if the fallen zombie has not yet been renamed "Dead" the recount gives 5
    /// again. From 1, the decrement gives 0, the recount is skipped and LowerSFX runs.
    /// </summary>
    public void Z_Down()
    {
        numZombies--;
        Count_LiveZombies();

        // Covers the case where Count_LiveZombies skipped its recount. LowerSFX may already have
        // run inside it, and running it a second time only repeats the same assignments.
        if (numZombies <= 0)
        {
            LowerSFX();
        }

        


    }

    /// <summary>
    /// Overrides the corpse-alert radius used by CheckAlert_Dead. Zero or less makes every corpse
    /// check fail, because a distance is never negative.
    /// </summary>
    public void SetAlertDistance(float aDistancia)
    {
        Alert_Dead_Distance = aDistancia;
    }


    /// <summary>
    /// Alerts the group when any living zombie stands closer than Alert_Dead_Distance to the given
    /// corpse. Each block checks onAlert first, so at most one Alert is raised per call. onAlert is
    /// also set here directly, so it becomes true even when IgnorePlayer makes Alert do nothing.
    /// With radius 5, for example, Z3 at 3.2 units raises the alert and Z4 to Z15 are skipped.
    /// </summary>
    public void CheckAlert_Dead(GameObject DeadZombie)
    {
        float aDead_Dist = Alert_Dead_Distance;
        if (!this.onAlert)
        {
            // Zombies named "Dead" or "Dead2" are not candidates, so only living zombies can
            // notice the corpse.
            if (Z1 && Z1.name != "Dead" && Z1.name != "Dead2")
            {

                // DeadZombie is used without a check, so callers must pass a live object.
                float Aux2 = Vector3.Distance(Z1.transform.position, DeadZombie.transform.position);



                // A distance of exactly zero is skipped. This leaves out the corpse itself if it
                // still sits in a slot under a living name.
                if (Aux2 != 0)
                {
                    // Strict less-than: with the default radius, a zombie at exactly 5 units does
                    // not react, unlike the less-than-or-equal player checks.
                    if (Aux2 < aDead_Dist)
                    {
                        Alert();
                        this.onAlert = true;
                    }
                }

            }


            if (!this.onAlert && Z2 && Z2.name != "Dead" && Z2.name != "Dead2")
            {
                float Aux3 = Vector3.Distance(Z2.transform.position, DeadZombie.transform.position);
                if (Aux3 != 0)
                {
                    if (Aux3 < aDead_Dist)
                    {
                        Alert();
                        this.onAlert = true;
                    }
                }

            }

            if (!this.onAlert && Z3 && Z3.name != "Dead" && Z3.name != "Dead2")
            {
                float Aux4 = Vector3.Distance(Z3.transform.position, DeadZombie.transform.position);
                if (Aux4 != 0)
                {
                    if (Aux4 < aDead_Dist)
                    {
                        Alert();
                        this.onAlert = true;
                    }

                }

            }

            if (!this.onAlert && Z4 && Z4.name != "Dead" && Z4.name != "Dead2")
            {
                float Aux5 = Vector3.Distance(Z4.transform.position, DeadZombie.transform.position);
                if (Aux5 != 0)
                {
                    if (Aux5 < aDead_Dist)
                    {
                        Alert();
                        this.onAlert = true;
                    }

                }

            }

            if (!this.onAlert && Z5 && Z5.name != "Dead" && Z5.name != "Dead2")
            {
                float Aux6 = Vector3.Distance(Z5.transform.position, DeadZombie.transform.position);
                if (Aux6 != 0)
                {
                    if (Aux6 < aDead_Dist)
                    {
                        Alert();
                        this.onAlert = true;
                    }

                }

            }

            if (!this.onAlert && Z6 && Z6.name != "Dead" && Z6.name != "Dead2")
            {
                float Aux7 = Vector3.Distance(Z6.transform.position, DeadZombie.transform.position);
                if (Aux7 != 0)
                {
                    if (Aux7 < aDead_Dist)
                    {
                        Alert();
                        this.onAlert = true;
                    }

                }

            }

            if (!this.onAlert && Z7 && Z7.name != "Dead" && Z7.name != "Dead2")
            {
                float Aux8 = Vector3.Distance(Z7.transform.position, DeadZombie.transform.position);
                if (Aux8 != 0)
                {
                    if (Aux8 < aDead_Dist)
                    {
                        // Here the flag is set before Alert instead of after. Either order leaves
                        // onAlert true, since Alert sets it itself whenever IgnorePlayer is false.
                        this.onAlert = true;
                        Alert();
                    }

                }

            }

            if (!this.onAlert && Z8 && Z8.name != "Dead" && Z8.name != "Dead2")
            {
                float Aux9 = Vector3.Distance(Z8.transform.position, DeadZombie.transform.position);
                if (Aux9 != 0)
                {
                    if (Aux9 < aDead_Dist)
                    {
                        Alert();
                        this.onAlert = true;
                    }

                }

            }

            if (!this.onAlert && Z9 && Z9.name != "Dead" && Z9.name != "Dead2")
            {
                float Aux10 = Vector3.Distance(Z9.transform.position, DeadZombie.transform.position);
                if (Aux10 != 0)
                {
                    if (Aux10 < aDead_Dist)
                    {
                        Alert();
                        this.onAlert = true;
                    }
                }

            }

            if (!this.onAlert && Z10 && Z10.name != "Dead" && Z10.name != "Dead2")
            {
                float Aux10 = Vector3.Distance(Z10.transform.position, DeadZombie.transform.position);
                if (Aux10 != 0)
                {
                    if (Aux10 < aDead_Dist)
                    {
                        Alert();
                        this.onAlert = true;
                    }

                }

            }

            if (!this.onAlert && Z11 && Z11.name != "Dead" && Z11.name != "Dead2")
            {
                float Aux11 = Vector3.Distance(Z11.transform.position, DeadZombie.transform.position);
                if (Aux11 != 0)
                {
                    if (Aux11 < aDead_Dist)
                    {
                        Alert();
                        this.onAlert = true;
                    }

                }

            }

            if (!this.onAlert && Z12 && Z12.name != "Dead" && Z12.name != "Dead2")
            {
                float Aux12 = Vector3.Distance(Z12.transform.position, DeadZombie.transform.position);
                if (Aux12 != 0)
                {
                    if (Aux12 < aDead_Dist)
                    {
                        Alert();
                        this.onAlert = true;
                    }

                }

            }

            if (!this.onAlert && Z13 && Z13.name != "Dead" && Z13.name != "Dead2")
            {
                float Aux13 = Vector3.Distance(Z13.transform.position, DeadZombie.transform.position);
                if (Aux13 != 0)
                {
                    if (Aux13 < aDead_Dist)
                    {
                        Alert();
                        this.onAlert = true;
                    }
                }

            }

            if (!this.onAlert && Z14 && Z14.name != "Dead" && Z14.name != "Dead2")
            {
                float Aux14 = Vector3.Distance(Z14.transform.position, DeadZombie.transform.position);
                if (Aux14 != 0)
                {
                    if (Aux14 < aDead_Dist)
                    {
                        Alert();
                        this.onAlert = true;
                    }
                }

            }

            if (!this.onAlert && Z15 && Z15.name != "Dead" && Z15.name != "Dead2")
            {
                float Aux15 = Vector3.Distance(Z15.transform.position, DeadZombie.transform.position);
                if (Aux15 != 0)
                {
                    if (Aux15 < aDead_Dist)
                    {
                        Alert();
                        this.onAlert = true;
                    }
                }

            }
        }

    }


    /// <summary>
    /// Recomputes numZombies from the slots, counting every assigned zombie not named "Dead" or
    /// "Dead2". It runs from Z_Down and from each CheckZombiesLods pass. For example, 15 assigned
    /// slots with 3 renamed "Dead" gives 12. Once every slot is renamed the result is 0, and
    /// LowerSFX starts the fade.
    /// </summary>
    public void Count_LiveZombies()
    {

        // The recount happens only while the stored count is positive, so zero stays zero and only
        // the LowerSFX check below runs.
        if (numZombies > 0)
        {
            numZombies = 0;
            if (Z1 && Z1.name != "Dead" && Z1.name != "Dead2")
            { numZombies++; }
            if (Z2 && Z2.name != "Dead" && Z2.name != "Dead2")
            { numZombies++; }
            if (Z3 && Z3.name != "Dead" && Z3.name != "Dead2")
            { numZombies++; }
            if (Z4 && Z4.name != "Dead" && Z4.name != "Dead2")
            { numZombies++; }
            if (Z5 && Z5.name != "Dead" && Z5.name != "Dead2")
            { numZombies++; }
            if (Z6 && Z6.name != "Dead" && Z6.name != "Dead2")
            { numZombies++; }
            if (Z7 && Z7.name != "Dead" && Z7.name != "Dead2")
            { numZombies++; }
            if (Z8 && Z8.name != "Dead" && Z8.name != "Dead2")
            { numZombies++; }
            if (Z9 && Z9.name != "Dead" && Z9.name != "Dead2")
            { numZombies++; }
            if (Z10 && Z10.name != "Dead" && Z10.name != "Dead2")
            { numZombies++; }
            if (Z11 && Z11.name != "Dead" && Z11.name != "Dead2")
            { numZombies++; }
            if (Z12 && Z12.name != "Dead" && Z12.name != "Dead2")
            { numZombies++; }
            if (Z13 && Z13.name != "Dead" && Z13.name != "Dead2")
            { numZombies++; }
            if (Z14 && Z14.name != "Dead" && Z14.name != "Dead2")
            { numZombies++; }
            if (Z15 && Z15.name != "Dead" && Z15.name != "Dead2")
            { numZombies++; }
        }
        // While numZombies stays at zero, this restarts the fade on every pass. After the fade
        // ends, Update sees lowerVolume again and calls Stop once more.
        if (numZombies <= 0)
        { LowerSFX();  }

    }




    /// <summary>
    /// Alerts when the given player position is within AlertDistance of any living zombie not named
    /// "mySleep". The onAlert guard is read only once on entry, so every zombie in range during the
    /// same call runs its own Alert and its own Launch_Alerts sequence. With AlertDistance 4, for
    /// example, Z2 at 3 units and Z5 at 4 units cause two Alert calls.
    /// </summary>
    public void CheckPlayer_Distance(Vector3 thePlay)
    {



        // All three gates must pass: the group is not ignoring the player, distance checking is
        // on, and no alert is active yet.
        if (!IgnorePlayer  && this.CheckAlertDistance && !this.onAlert) { 
        

            // An empty or destroyed slot fails the first test before its name is read, so the name
            // comparisons never see a missing object.
            if (Z1 && Z1.name != "Dead" && Z1.name != "Dead2" && Z1.name != "mySleep")
            {
                // aPosZ is a shared field used as scratch space. After the call it holds the
                // position of the last zombie examined.
                aPosZ = Z1.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
     
                }
            }

            if (Z2 && Z2.name != "Dead" && Z2.name != "Dead2" && Z2.name != "mySleep")
            {
                aPosZ = Z2.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
       
                }
            }

            if (Z3 && Z3.name != "Dead" && Z3.name != "Dead2" && Z3.name != "mySleep")
            {
                aPosZ = Z3.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
       
                }
            }

            if (Z4 && Z4.name != "Dead" && Z4.name != "Dead2" && Z4.name != "mySleep")
            {
                aPosZ = Z4.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
       
                }
            }

            if (Z5 && Z5.name != "Dead" && Z5.name != "Dead2" && Z5.name != "mySleep")
            {
                aPosZ = Z5.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
      
                }
            }

            if (Z6 && Z6.name != "Dead" && Z6.name != "Dead2" && Z6.name != "mySleep")
            {
                aPosZ = Z6.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
      
                }
            }

            if (Z7 && Z7.name != "Dead" && Z7.name != "Dead2" && Z7.name != "mySleep")
            {
                aPosZ = Z7.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
     
                }
            }

            if (Z8 && Z8.name != "Dead" && Z8.name != "Dead2" && Z8.name != "mySleep")
            {
                aPosZ = Z8.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
       
                }
            }

            if (Z9 && Z9.name != "Dead" && Z9.name != "Dead2" && Z9.name != "mySleep")
            {
                aPosZ = Z9.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
        
                }
            }

            if (Z10 && Z10.name != "Dead" && Z10.name != "Dead2" && Z10.name != "mySleep")
            {
                aPosZ = Z10.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
       
                }
            }

            if (Z11 && Z11.name != "Dead" && Z11.name != "Dead2" && Z11.name != "mySleep")
            {
                aPosZ = Z11.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
       
                }
            }

            if (Z12 && Z12.name != "Dead" && Z12.name != "Dead2" && Z12.name != "mySleep")
            {
                aPosZ = Z12.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
        
                }
            }

            if (Z13 && Z13.name != "Dead" && Z13.name != "Dead2" && Z13.name != "mySleep")
            {
                aPosZ = Z13.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
          
                }
            }

            if (Z14 && Z14.name != "Dead" && Z14.name != "Dead2" && Z14.name != "mySleep")
            {
                aPosZ = Z14.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
          
                }
            }

            if (Z15 && Z15.name != "Dead" && Z15.name != "Dead2" && Z15.name != "mySleep")
            {
                aPosZ = Z15.transform.position;
                if (Vector3.Distance(thePlay, aPosZ) <= AlertDistance)
                {
                    Alert();
          
                }
            }

        }// fin ignore player
    }



    /// <summary>
    /// Sends "Kill_Done" to every living zombie within 12 world units of thePos, not just the
    /// nearest, and checks neither IgnorePlayer nor onAlert. With zombies at 5, 11 and 13 units,
    /// for example, the first two get the message.
    /// </summary>
    public void KillOne(Vector3 thePos)
    {


        // Only the two dead names are filtered out, so a zombie named "mySleep" within range still
        // gets "Kill_Done".
        if (Z1 && Z1.name != "Dead" && Z1.name != "Dead2")
        {
            aPosZ = Z1.transform.position;
            // The 12-unit radius is fixed here and does not depend on AlertDistance or
            // Alert_Dead_Distance.
            if (Vector3.Distance(thePos, aPosZ) <= 12)
            {
                Z1.SendMessage("Kill_Done");
            }
        }

        if (Z2 && Z2.name != "Dead" && Z2.name != "Dead2" )
        {
            aPosZ = Z2.transform.position;
            if (Vector3.Distance(thePos, aPosZ) <= 12)
            {
                Z2.SendMessage("Kill_Done");
            }
        }

        if (Z3 && Z3.name != "Dead" && Z3.name != "Dead2" )
        {
            aPosZ = Z3.transform.position;
            if (Vector3.Distance(thePos, aPosZ) <= 12)
            {
                Z3.SendMessage("Kill_Done");
            }
        }

        if (Z4 && Z4.name != "Dead" && Z4.name != "Dead2" )
        {
            aPosZ = Z4.transform.position;
            if (Vector3.Distance(thePos, aPosZ) <= 12)
            {
                Z4.SendMessage("Kill_Done");
            }
        }

        if (Z5 && Z5.name != "Dead" && Z5.name != "Dead2" )
        {
            aPosZ = Z5.transform.position;
            if (Vector3.Distance(thePos, aPosZ) <= 12)
            {
                Z5.SendMessage("Kill_Done");
            }
        }

        if (Z6 && Z6.name != "Dead" && Z6.name != "Dead2" )
        {
            aPosZ = Z6.transform.position;
            if (Vector3.Distance(thePos, aPosZ) <= 12)
            {
                Z6.SendMessage("Kill_Done");
            }
        }

        if (Z7 && Z7.name != "Dead" && Z7.name != "Dead2" )
        {
            aPosZ = Z7.transform.position;
            if (Vector3.Distance(thePos, aPosZ) <= 12)
            {
                Z7.SendMessage("Kill_Done");
            }
        }

        if (Z8 && Z8.name != "Dead" && Z8.name != "Dead2" )
        {
            aPosZ = Z8.transform.position;
            if (Vector3.Distance(thePos, aPosZ) <= 12)
            {
                Z8.SendMessage("Kill_Done");
            }
        }

        if (Z9 && Z9.name != "Dead" && Z9.name != "Dead2" )
        {
            aPosZ = Z9.transform.position;
            if (Vector3.Distance(thePos, aPosZ) <= 12)
            {
                Z9.SendMessage("Kill_Done");
            }
        }

        if (Z10 && Z10.name != "Dead" && Z10.name != "Dead2" )
        {
            aPosZ = Z10.transform.position;
            if (Vector3.Distance(thePos,aPosZ) <= 12)
            {
                 Z10.SendMessage("Kill_Done");
            }
        }

        if (Z11 && Z11.name != "Dead" && Z11.name != "Dead2" )
        {
            aPosZ = Z11.transform.position;
            if (Vector3.Distance(thePos, aPosZ) <= 12)
            {
                Z11.SendMessage("Kill_Done");
            }
        }

        if (Z12 && Z12.name != "Dead" && Z12.name != "Dead2" )
        {
            aPosZ = Z12.transform.position;
            if (Vector3.Distance(thePos, aPosZ) <= 12)
            {
                        Z12.SendMessage("Kill_Done");
            }
                }
        
        if (Z13 && Z13.name != "Dead" && Z13.name != "Dead2" )
        {
            aPosZ = Z13.transform.position;
            if (Vector3.Distance(thePos, aPosZ) <= 12)
            {
                Z13.SendMessage("Kill_Done");
            }
        }

        if (Z14 && Z14.name != "Dead" && Z14.name != "Dead2" )
        {
            aPosZ = Z14.transform.position;
            if (Vector3.Distance(thePos, aPosZ) <= 12)
            {
                Z14.SendMessage("Kill_Done");
            }
        }

        if (Z15 && Z15.name != "Dead" && Z15.name != "Dead2" )
        {
            aPosZ = Z15.transform.position;
            if (Vector3.Distance(thePos, aPosZ) <= 12)
            {
                Z15.SendMessage("Kill_Done");
            }
        }
    }//end killOne





    /// <summary>
    /// Running version of CheckPlayer_Distance with a fixed 6-unit radius. It does not skip zombies
    /// named "mySleep", so those can be alerted too. As in the walking check, every zombie in range
    /// calls Alert.
    /// </summary>
    public void CheckPlayer_DistanceRun(Vector3 thePlay)
    {

        if (!IgnorePlayer) { 
        if (!this.onAlert && this.CheckAlertDistance)
        {

            //PLAYER WALKING TOWARD A ZOMBIE

            if (Z1 && Z1.name != "Dead" && Z1.name != "Dead2")
            {
                // A player exactly 6 units away still triggers, since the comparison is
                // less-than-or-equal.
                if (Vector3.Distance(thePlay, Z1.transform.position) <= 6.0f)
                {
                    Alert();
                }
            }

            if (Z2 && Z2.name != "Dead" && Z2.name != "Dead2")
            {
                if (Vector3.Distance(thePlay, Z2.transform.position) <= 6.0f)
                {

                    Alert();
                }
            }

            if (Z3 && Z3.name != "Dead" && Z3.name != "Dead2")
            {
                if (Vector3.Distance(thePlay, Z3.transform.position) <= 6.0f)
                {

                    Alert();
                }


            }

            if (Z4 && Z4.name != "Dead" && Z4.name != "Dead2")
            {
                if (Vector3.Distance(thePlay, Z4.transform.position) <= 6.0f)
                {

                    Alert();
                }
            }

            if (Z5 && Z5.name != "Dead" && Z5.name != "Dead2")
            {

                if (Vector3.Distance(thePlay, Z5.transform.position) <= 6.0f)
                {
                    Alert();
                }
            }

            if (Z6 && Z6.name != "Dead" && Z6.name != "Dead2")
            {
                if (Vector3.Distance(thePlay, Z6.transform.position) <= 6.0f)
                {

                    Alert();
                }
            }

            if (Z7 && Z7.name != "Dead" && Z7.name != "Dead2")
            {
                if (Vector3.Distance(thePlay, Z7.transform.position) <= 6.0f)
                {
                    Alert();
                }
            }

            if (Z8 && Z8.name != "Dead" && Z8.name != "Dead2")
            {
                if (Vector3.Distance(thePlay, Z8.transform.position) <= 6.0f)
                {
                    Alert();
                }
            }

            if (Z9 && Z9.name != "Dead" && Z9.name != "Dead2")
            {
                if (Vector3.Distance(thePlay, Z9.transform.position) <= 6.0f)
                {

                    Alert();
                }
            }

            if (Z10 && Z10.name != "Dead" && Z10.name != "Dead2")
            {
                if (Vector3.Distance(thePlay, Z10.transform.position) <= 6.0f)
                {
                    Alert();
                }
            }

            if (Z11 && Z11.name != "Dead" && Z11.name != "Dead2")
            {
                if (Vector3.Distance(thePlay, Z11.transform.position) <= 6.0f)
                {
                    Alert();
                }
            }

            if (Z12 && Z12.name != "Dead" && Z12.name != "Dead2")
            {
                if (Vector3.Distance(thePlay, Z12.transform.position) <= 6.0f)
                {
                    Alert();
                }
            }

            if (Z13 && Z13.name != "Dead" && Z13.name != "Dead2")
            {
                if (Vector3.Distance(thePlay, Z13.transform.position) <= 6.0f)
                {
                    Alert();
                }
            }

            if (Z14 && Z14.name != "Dead" && Z14.name != "Dead2")
            {
                if (Vector3.Distance(thePlay, Z14.transform.position) <= 6.0f)
                {
                    Alert();
                }
            }

            if (Z15 && Z15.name != "Dead" && Z15.name != "Dead2")
            {
                if (Vector3.Distance(thePlay, Z15.transform.position) <= 6.0f)
                {
                    Alert();
                }
            }
          }
        }
    }






    /// <summary>
    /// Coroutine behind Alert. It starts the music at once, waits 0.3 s, then schedules a
    /// ZombieAlert for each assigned zombie whose GameObject is active. Each zombie's total delay
    /// is the 0.3 s lead plus its own value: Z9 reacts about 1.34 s after Alert and Z2 about 0.32 s
    /// after. Inactive zombies, such as "DeadE" ones hidden by distance, are left out.
    /// </summary>
    IEnumerator Launch_Alerts()
    {
        if (!IgnorePlayer)
        {
            if (!Playing)
            {
                Playing = true;
                if (toPlay)
                {
                    toPlay.SetVolume(1.0f);
                    toPlay.Play();
                }
            }

            // If the manager is deactivated during this wait, the coroutine ends and no zombie is
            // alerted.
            yield return new WaitForSeconds(0.3f);
            // Unlike Alert_Visible, this checks active state after the wait, so a zombie that
            // CheckZombiesLods deactivates during the 0.3 s lead is skipped too.
            if (Z1 && Z1.active == true)
            {
                StartCoroutine(ZombieAlert(Z1, 0.03f));
            }
            if (Z2 && Z2.active == true)
            {
                StartCoroutine(ZombieAlert(Z2, 0.02f));
            }
            if (Z3 && Z3.active == true)
            {
                StartCoroutine(ZombieAlert(Z3, 0.04f));
            }
            if (Z4 && Z4.active == true)
            {
                StartCoroutine(ZombieAlert(Z4, 0.1f));
            }
            if (Z5 && Z5.active == true)
            {
                StartCoroutine(ZombieAlert(Z5, 0.22f));
            }
            if (Z6 && Z6.active == true)
            {
                StartCoroutine(ZombieAlert(Z6, 0.5f));
            }
            if (Z7 && Z7.active == true)
            {
                StartCoroutine(ZombieAlert(Z7, 0.2f));
            }
            if (Z8 && Z8.active == true)
            {
                StartCoroutine(ZombieAlert(Z8, 0.2f));
            }
            if (Z9 && Z9.active == true)
            {
                StartCoroutine(ZombieAlert(Z9, 1.04f));
            }
            if (Z10 && Z10.active == true)
            {
                StartCoroutine(ZombieAlert(Z10, 0.04f));
            }
            if (Z11 && Z11.active == true)
            {
                StartCoroutine(ZombieAlert(Z11, 1.03f));
            }
            if (Z12 && Z12.active == true)
            {
                StartCoroutine(ZombieAlert(Z12, 1.3f));
            }
            if (Z13 && Z13.active == true)
            {
                StartCoroutine(ZombieAlert(Z13, 1.3f));
            }
            if (Z14 && Z14.active == true)
            {
                StartCoroutine(ZombieAlert(Z14, 1.3f));
            }
            if (Z15 && Z15.active == true)
            {
                StartCoroutine(ZombieAlert(Z15, 1.3f));
            }
            if (!Playing)
            {
                Playing = true;
                if (toPlay)
                {
                    toPlay.SetVolume(1.0f);
                    toPlay.Play();
                }
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Fade step: myVolume drops by 0.09 per second of frame time and is pushed to the emitter
        // every frame. At 60 fps each frame removes about 0.0015. When the value goes below zero
        // it is clamped to 0, the emitter is stopped and the fade ends.
        if (lowerVolume)
        {
            if (myVolume >= 0)
            {
                myVolume -= Time.deltaTime * 0.09f;

                if (myVolume < 0)
                {
                    myVolume = 0;
                    lowerVolume = false;
                    if (toPlay)
                    {
                        toPlay.Stop();
                    }
                }
                else
                { 
                   if (toPlay)
                   {  toPlay.SetVolume(myVolume); }
                }
            }
            else
            {
                // Handles a myVolume that is already below zero when the fade starts: it is
                // clamped to 0 and the emitter is stopped at once.
                myVolume = 0;
                lowerVolume = false;
                if (toPlay)
                {
                    toPlay.Stop();
                }
            }
        }

        // Called every frame, but CheckZombiesLods limits itself to one pass per checkTime
        // seconds.
        CheckZombiesLods();
    }

    /// <summary>
    /// Distance at or beyond which CheckZombiesLods deactivates zombies tagged "DeadE".
    /// </summary>
    public float HideDistance = 15;

    /// <summary>
    /// Scratch distance reused by CheckZombiesLods for each slot.
    /// </summary>
    float aDist = 0;
    /// <summary>
    /// Seconds accumulated since the last CheckZombiesLods pass.
    /// </summary>
    public float cntTime = 0;
    /// <summary>
    /// Interval between CheckZombiesLods passes. The save-restore methods raise it to 5 only while
    /// their own call runs, then set it back to 0.1.
    /// </summary>
    public float checkTime = 0.1f;
    public Vector3 aPosZ;//a Post Zombie


    /// <summary>
    /// Every checkTime seconds, recounts live zombies and switches each zombie tagged "DeadE" on or
    /// off by its distance to the player. With HideDistance 15, a "DeadE" zombie 20 units away is
    /// deactivated and one 10 units away is reactivated. Zombies with any other tag are never
    /// switched here. Deactivated zombies are then skipped by UnPause_Platoon and Launch_Alerts.
    /// </summary>
    void CheckZombiesLods()
    {
        cntTime += Time.deltaTime;
        if (cntTime >= checkTime)
        {
            // The counter resets to zero instead of subtracting checkTime, so leftover time is
            // dropped. At 45 fps with checkTime 0.1, four frames give about 0.089 and five give
            // about 0.111, so a pass runs every fifth frame.
            cntTime = 0;
            Count_LiveZombies();
            // Unity overloads the != operator, so a destroyed zombie compares equal to null here,
            // the same as with the truthiness checks elsewhere.
            if (Z1 != null)
            {
                if (Z1.tag == "DeadE")
                {

                    // thePlayerC is read on every pass, so if it is unassigned or destroyed this
                    // throws as soon as any slot holds a "DeadE" zombie.
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z1.transform.position);


                    if (aDist >= HideDistance)
                    {
                        // A hidden zombie keeps its slot, so Count_LiveZombies still counts it
                        // unless it is named "Dead" or "Dead2".
                        Z1.active = false;
                    }
                    else
                    {
                        Z1.active = true;
                    }
                }
            }

            if (Z2 != null)
            {
                if (Z2.tag == "DeadE")
                {
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z2.transform.position);
                    if (aDist >= HideDistance)
                    {
                        Z2.active = false;
                    }
                    else
                    {
                        Z2.active = true;
                    }
                }
            }

            if (Z3 != null)
            {
                if (Z3.tag == "DeadE")
                {
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z3.transform.position);
                    if (aDist >= HideDistance)
                    {
                        Z3.active = false;
                    }
                    else
                    {
                        Z3.active = true;
                    }
                }
            }
            if (Z4 != null)
            {
                if (Z4.tag == "DeadE")
                {
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z4.transform.position);
                    if (aDist >= HideDistance)
                    {
                        Z4.active = false;
                    }
                    else
                    {
                        Z4.active = true;
                    }
                }
            }
            if (Z5 != null)
            {
                if (Z5.tag == "DeadE")
                {
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z5.transform.position);
                    if (aDist >= HideDistance)
                    {
                        Z5.active = false;
                    }
                    else
                    {
                        Z5.active = true;
                    }
                }
            }
            if (Z6 != null)
            {
                if (Z6.tag == "DeadE")
                {
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z6.transform.position);
                    if (aDist >= HideDistance)
                    {
                        Z6.active = false;
                    }
                    else
                    {
                        Z6.active = true;
                    }
                }
            }
            if (Z7 != null)
            {
                if (Z7.tag == "DeadE")
                {
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z7.transform.position);
                    if (aDist >= HideDistance)
                    {
                        Z7.active = false;
                    }
                    else
                    {
                        Z7.active = true;
                    }
                }
            }
            if (Z8 != null)
            {
                if (Z8.tag == "DeadE")
                {
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z8.transform.position);
                    if (aDist >= HideDistance)
                    {
                        Z8.active = false;
                    }
                    else
                    {
                        Z8.active = true;
                    }
                }
            }
            if (Z9 != null)
            {
                if (Z9.tag == "DeadE")
                {
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z9.transform.position);
                    if (aDist >= HideDistance)
                    {
                        Z9.active = false;
                    }
                    else
                    {
                        Z9.active = true;
                    }
                }
            }
            if (Z10 != null)
            {
                if (Z10.tag == "DeadE")
                {
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z10.transform.position);
                    if (aDist >= HideDistance)
                    {
                        Z10.active = false;
                    }
                    else
                    {
                        Z10.active = true;
                    }
                }
            }
            if (Z11 != null)
            {
                if (Z11.tag == "DeadE")
                {
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z11.transform.position);
                    if (aDist >= HideDistance)
                    {
                        Z11.active = false;
                    }
                    else
                    {
                        Z11.active = true;
                    }
                }
            }
            if (Z12 != null)
            {
                if (Z12.tag == "DeadE")
                {
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z12.transform.position);
                    if (aDist >= HideDistance)
                    {
                        Z12.active = false;
                    }
                    else
                    {
                        Z12.active = true;
                    }
                }
            }
            if (Z13 != null)
            {
                if (Z13.tag == "DeadE")
                {
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z13.transform.position);
                    if (aDist >= HideDistance)
                    {
                        Z13.active = false;
                    }
                    else
                    {
                        Z13.active = true;
                    }
                }
            }
            if (Z14 != null)
            {
                if (Z14.tag == "DeadE")
                {
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z14.transform.position);
                    if (aDist >= HideDistance)
                    {
                        Z14.active = false;
                    }
                    else
                    {
                        Z14.active = true;
                    }
                }
            }
            if (Z15 != null)
            {
                if (Z15.tag == "DeadE")
                {
                    aDist = Vector3.Distance(thePlayerC.transform.position, Z15.transform.position);
                    if (aDist >= HideDistance)
                    {
                        Z15.active = false;
                    }
                    else
                    {
                        Z15.active = true;
                    }
                }
            }
        }
    }
}
