/*
 * Runs a timed scripted sequence and then a creature-wave phase. Update advances tTimer each frame
 * and, at fixed thresholds, starts a chain of dialogue coroutines, the red-light and alarm
 * coroutine, a locked-camera cinematic that hides and remembers the player's weapon, and a second
 * camera glide, then hands control back and sets SkargON. The player can skip the cinematic
 * through SkipCinematic, which stops every running coroutine and applies the same hand-back. Once
 * SkargON is true, Update runs only the wave logic: for 51 seconds it spawns one creature at a
 * random vent whenever none is alive, then waits until every creature is dead before activating
 * sub_Access and announcing the end. Most effects on other objects go through SendMessage calls
 * and FMOD events.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Preassurize_gameplay : MonoBehaviour
{

    /// <summary>
    /// Seconds added up by Update. Every scripted threshold (3, 4, 14, 34, 46 and 48 s) is compared
    /// against it. It stops growing once SkargON is set, because Update returns before reaching the
    /// increment.
    /// </summary>
    public float tTimer;
    public player_manager myPlayerM;
    public bool play1;
    public bool play2;
    public bool play3;
    public bool play2_5;
    public bool bplay3;
    public bool bplay32;


    // Second camera movement (starting at cam2)
    public bool cam2flag;
    public Transform cam2_StartPoint;
    public Transform cam2_EndPoint;
    public Transform cam2_LookAtTarget;
    /// <summary>
    /// Length of the MoveCamera2 glide in seconds. At 0 or below, the loop is skipped and the
    /// camera snaps straight to the end point.
    /// </summary>
    public float cam2_MoveDuration = 8.0f;


    public GameObject PortalHide;

    public GameObject Red1;
    public GameObject Red2;
    public GameObject Red3;
    public GameObject Red4;
    public GameObject Red5;
    public GameObject Red6;

    public GameObject GroupRed;
    public GameObject myAmbient;


    public GameObject BigL1;
    public GameObject BigL2;
    public GameObject BigL3;

    public GameObject myDOckDoor;
    public Animator WindowAnimator;
    public FMODUnity.StudioEventEmitter _sfx_Alarm;


    // Sequence
    public string fmodEventPath;
    public string fmod_AI_Announce_1;
    public string fmod_AI_Announce_2;
    public string fmod_AI_Announce_3;

    public GameObject Camera1;
    public GameObject Camera2;
    public Camera myCamera;
    public GameObject Black_ground;
    public GameObject fpsPlayer;
    public GameObject oJogador;
    public GameObject myUI;

    public GameObject SkargAttack;

    public Animator MoveCamera;

    public bool play3B;
    public bool play3C;

    public GameObject PolvoAmbiente;

    public string Bjorn_t1;
    public string Bjorn_t2;
    public string Bjorn_t3;
    public string Bjorn_t4;
    public string Bjorn_t5;
    public string Bjorn_t6;

    public string Quinn_80d;

    public string String1;

    /// <summary>
    /// Receives all objective and waypoint messages. A waypoint ID of -1 is sent before each
    /// showObjective call.
    /// </summary>
    public GameObject _theObjective;

    // Skarg
    public GameObject TO_SKIP;
    public GameObject CombatMusic;

    public FMODUnity.StudioEventEmitter _Music_Combat_Fmod;

    public bool SkargON;
    /// <summary>
    /// Seconds since the wave phase began. Spawning happens only while this stays at or below 51.
    /// </summary>
    public float SkargTime;

    public GameObject sub_Access;
    public GameObject sub_Access2;


    public GameObject exit_12;
    public GameObject block12;

    public GameObject exit_34;
    public GameObject block34;

    public GameObject exit_56;
    public GameObject block56;

    public GameObject exit_78;
    public GameObject block78;

    public GameObject exit_909;
    public GameObject exit_910;
    public GameObject block910;

    public GameObject SkarjInst;
    /// <summary>
    /// Accumulator for the spawn check at 25 s. After a spawn it restarts at 0; while a creature is
    /// still alive it is set to 17, so the next check comes 8 s later.
    /// </summary>
    public float SpawnTime;
    public GameObject myFeet;


    public bool played_VentNoise;

    /// <summary>
    /// Scratch flag refilled by each scan of AI_Creature objects.
    /// </summary>
    bool alive;
    /// <summary>
    /// Accumulator for the purge announcement, which repeats every 15 s during spawning.
    /// </summary>
    public float purgeTime;
    /// <summary>
    /// Stays at 0 for the whole spawning window, and the purge check uses this to know the window
    /// is still open. After the window it counts toward the 6 s end-phase check.
    /// </summary>
    public float AfterSkarg;
    /// <summary>
    /// Adds up only on frames where the end-phase check finds no living creature.
    /// </summary>
    public float timeToAnnounce;
    /// <summary>
    /// Set once any living creature is seen after the spawning window, which stops further purge
    /// announcements.
    /// </summary>
    public bool SkargDone;

    bool goFire;

    public GameObject Skarg1;

    public GameObject Bjorn_killed_anim;

    /// <summary>
    /// Weapon hidden at the cinematic start: 1 shotgun, 2 Beretta, 3 pistol, 4 MP5, 5 knife. The
    /// default 0 means none was active, and showWeapons then re-enables nothing.
    /// </summary>
    int weapondID;



    /// <summary>
    /// Started at tTimer 4 s. The three big lights go out at about 5.8, 6.1 and 6.4 s, each with
    /// its own one-shot sound. The purge announcement plays at about 7.7 s, followed by the red
    /// lighting and the alarm.
    /// </summary>
    IEnumerator EnableRedLights()
    {
        yield return new WaitForSeconds(1.8f);
        BigL1.SendMessage("Light_Off");
        FMOD.Studio.EventInstance KnockAudioGod = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/Lights_Out_Single");
        KnockAudioGod.start();
        // Releasing right after start lets the event finish playing and then be freed by FMOD.
        KnockAudioGod.release();

        yield return new WaitForSeconds(0.3f);
        BigL2.SendMessage("Light_Off");
        FMOD.Studio.EventInstance KnockAudioGod2 = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/Lights_Out_Single");
        KnockAudioGod2.start();
        KnockAudioGod2.release();

        yield return new WaitForSeconds(0.3f);
        BigL3.SendMessage("Light_Off");
        FMOD.Studio.EventInstance KnockAudioGod3 = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/Lights_Out_Single");
        KnockAudioGod3.start();
        KnockAudioGod3.release();


        yield return new WaitForSeconds(1.3f);
        FMOD.Studio.EventInstance KnockAudiox5 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_Purge_Sequence_Initiated");
        KnockAudiox5.start();
        KnockAudiox5.release();


        // Every channel, alpha included, is zero, so black is sent to the ambient controller.
        Color tColor;
        tColor.r = 0.0f;
        tColor.g = 0.0f;
        tColor.b = 0.0f;
        tColor.a = 0.0f;
        myAmbient.SendMessage("setAmbientColor", tColor);
        // The red group is enabled, but only four of the six red lights, Red1, Red3, Red4 and
        // Red6, are told to start working.
        GroupRed.active = true;
        Red1.SendMessage("StartWorking");
        Red3.SendMessage("StartWorking");
        Red4.SendMessage("StartWorking");
        Red6.SendMessage("StartWorking");

        _sfx_Alarm.Play();
    }

    /// <summary>
    /// Clears any objective text and waypoint left over at load, before the sequence begins at 3 s.
    /// </summary>
    public void Start()
    {
        _theObjective.SendMessage("HideAll_byForce");
        _theObjective.SendMessage("HideNow");
        _theObjective.SendMessage("setWaypointID", -1);
        _theObjective.SendMessage("showObjective", -1);

    }

    /// <summary>
    /// Plays the second AI announcement, creates one creature at the given point with identity
    /// rotation, and gives it the player, feet, camera object and target transform before telling
    /// it to hunt. The setters are sent before LHuntPlayer, so the hunt starts with its references
    /// set.
    /// </summary>
    public void SpawnSkarg(Vector3 thePositionI)
    {

        FMODUnity.RuntimeManager.PlayOneShot(fmod_AI_Announce_2);
        GameObject theNewMinion = Instantiate(SkarjInst, thePositionI, Quaternion.Euler(0, 0, 0)) as GameObject;
        theNewMinion.SendMessage("setPlayer", fpsPlayer);
        theNewMinion.SendMessage("setFeet", myFeet);
        theNewMinion.SendMessage("setCamera", oJogador);
        theNewMinion.SendMessage("setmyTarget", fpsPlayer.transform);
        theNewMinion.SendMessage("LHuntPlayer");
        return;
    }

    /// <summary>
    /// Plays the crab-vent sound near the player. For a player at (10, 0, 4), the sound lands 2
    /// units up at x from 5 to 15 and z from -1 to 9.
    /// </summary>
    public void PlayVentNoise()
    {
        var CoordsToPlay = fpsPlayer.transform.position;
        CoordsToPlay.y += 2.0f;
        CoordsToPlay.x += Random.Range(-5.0f, 5.0f);
        CoordsToPlay.z += Random.Range(-5.0f, 5.0f);
        FMOD.Studio.EventInstance _Snd_SpawnNoise = FMODUnity.RuntimeManager.CreateInstance("event:/Bravedex/CrabVent");
        _Snd_SpawnNoise.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(CoordsToPlay));
        _Snd_SpawnNoise.start();
    }


    /// <summary>
    /// Picks one of five vent exits with equal chance, opens its cover if still closed, and spawns
    /// a creature there.
    /// </summary>
    public void SpawnNow()
    {
        // The integer Random.Range excludes its maximum, so rndNum is 0 to 99 and each band of 20
        // is a 20% chance. For example, 47 falls in the third band and spawns at exit_56.
        var rndNum = Random.Range(0, 100);

        if (rndNum < 20)
        {
            // Each block object covers a vent. The open sound plays at the player's position only
            // the first time that vent is opened, and later spawns there are silent.
            if (block12.active)
            {
                block12.active = false;
                FMOD.Studio.EventInstance _VENT_ = FMODUnity.RuntimeManager.CreateInstance("event:/Bravedex/Vent_Open");
                _VENT_.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(fpsPlayer.transform.position));
                _VENT_.start();
                _VENT_.release();
            }
            SpawnSkarg(exit_12.transform.position);

            return;

        }

        if (rndNum >= 20 && rndNum < 40)
        {
            if (block34.active)
            {
                block34.active = false;
                FMOD.Studio.EventInstance _VENT_ = FMODUnity.RuntimeManager.CreateInstance("event:/Bravedex/Vent_Open");
                _VENT_.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(fpsPlayer.transform.position));
                _VENT_.start();
                _VENT_.release();
            }
            SpawnSkarg(exit_34.transform.position);
            return;

        }

        if (rndNum >= 40 && rndNum < 60)
        {
            if (block56.active)
            {
                block56.active = false;
                FMOD.Studio.EventInstance _VENT_ = FMODUnity.RuntimeManager.CreateInstance("event:/Bravedex/Vent_Open");
                _VENT_.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(fpsPlayer.transform.position));
                _VENT_.start();
                _VENT_.release();
            }
            SpawnSkarg(exit_56.transform.position);
            return;

        }

        if (rndNum >= 60 && rndNum < 80)
        {
            if (block78.active)
            {
                block78.active = false;
                FMOD.Studio.EventInstance _VENT_ = FMODUnity.RuntimeManager.CreateInstance("event:/Bravedex/Vent_Open");
                _VENT_.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(fpsPlayer.transform.position));
                _VENT_.start();
                _VENT_.release();
            }
            SpawnSkarg(exit_78.transform.position);

            return;

        }

        if (rndNum >= 80 && rndNum < 100)
        {
            if (block910.active)
            {
                block910.active = false;
                FMOD.Studio.EventInstance _VENT_ = FMODUnity.RuntimeManager.CreateInstance("event:/Bravedex/Vent_Open");
                _VENT_.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(fpsPlayer.transform.position));
                _VENT_.start();
                _VENT_.release();
            }
            SpawnSkarg(exit_910.transform.position);
            return;
        }

        if (rndNum >= 100 && rndNum < 120)
        {
            SpawnSkarg(exit_909.transform.position);
            return;
        }
    }

    /// <summary>
    /// Restores the weapon recorded in weapondID when the cinematic started, and activates at most
    /// one.
    /// </summary>
    void showWeapons()
    {
        if (weapondID == 1)
        {
            myPlayerM._Shotgun.SetActive(true);
            return;
        }

        if (weapondID == 2)
        {
            myPlayerM._Beretta.SetActive(true);
            return;
        }

        if (weapondID == 3)
        {
            myPlayerM._Pistol.SetActive(true);
            return;
        }

        if (weapondID == 4)
        {
            myPlayerM._Mp5.SetActive(true);
            return;
        }

        if (weapondID == 5)
        {
            myPlayerM.Knife.SetActive(true);
            return;
        }
    }


    /// <summary>
    /// Applies the same hand-back as the 48 s step in Update, and also stops dialogues, hides
    /// Bjorn's death animation and activates Skarg1.
    /// </summary>
    void SkipCinematic()
    {
        // Also halts EnableRedLights, MoveCamera2 and the dialogue chain if they are still
        // running, so their remaining steps never happen.
        StopAllCoroutines();
        TO_SKIP.active = false;
        // Marks the 48 s hand-back as done. Setting SkargON below also makes Update return before
        // the cinematic checks on later frames.
        play3C = true;
        Camera1.active = false;
        myCamera.enabled = true;
        oJogador.SendMessage("EnablePerfect_Culling");
        fpsPlayer.SendMessage("UnLockMovement");
        fpsPlayer.SendMessage("canMove");
        oJogador.SendMessage("Interactions");
        oJogador.SendMessage("UICursor");
        oJogador.SendMessage("setWeapons_True");
        oJogador.SendMessage("ShowFpsWeapons");
        oJogador.SendMessage("StopDialogs");
        CombatMusic.active = true;
        TO_SKIP.active = false;
        _theObjective.SendMessage("setWaypointID", -1);
        _theObjective.SendMessage("showObjective", 8);

        myPlayerM.YesSwap();
        Bjorn_killed_anim.active = false;
        showWeapons();

        Skarg1.active = true;

        SkargON = true;



    }
    void Update()
    {

        // TO_SKIP is shown only between the 14 s cinematic start and the hand-back, so skip input
        // is read only in that window.
        if (TO_SKIP.active)
        {
            goFire = false;
            // Holding the interact key triggers the skip on the keyboard, while the controller's A
            // button triggers it when released.
            if (Input.GetKey(myPlayerM.KYB_Interact))
            {
                goFire = true;
            }

            if (InputController.m_InputController.BTN_A.ButtonUP)
            {
                goFire = true;
            }
            if (goFire)
            {
                SkipCinematic();
            }

        }


        // The wave phase ends in a return, so the timeline code below never runs again once
        // SkargON is set.
        if (SkargON)
        {
            SkargTime = SkargTime + Time.deltaTime;

            purgeTime = purgeTime + Time.deltaTime;
            // The announcement repeats every 15 s only while spawning is still open (AfterSkarg is
            // 0), the end-phase access is off and no creature was seen after the window.
            if (purgeTime >= 15f && !sub_Access.active && AfterSkarg == 0f && !SkargDone)
            {
                FMOD.Studio.EventInstance KnockAudiox5 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_Purge_Sequence_Initiated");
                KnockAudiox5.start();
                KnockAudiox5.release();

                purgeTime = 0f;

            }

            if (SkargTime <= 51f)
            {
                SpawnTime = SpawnTime + Time.deltaTime;
                if (SpawnTime >= 40f && !played_VentNoise)
                {
                    played_VentNoise = true;
                    PlayVentNoise();

                }
                // With the limit at 25, SpawnTime is always reset to 0 or 17 when it gets there.
                if (SpawnTime >= 25.0f)
                {
                    played_VentNoise = false;
                    // Scans every AI_Creature in the scene. Any one not dead counts as alive, so
                    // only one creature is spawned at a time.
                    AI_Creature[] CS = GameObject.FindObjectsOfType<AI_Creature>();
                    alive = false;
                    foreach (AI_Creature s in CS)
                    {
                        if (!s.dead)
                        {
                            alive = true;
                        }
                    }

                    if (!alive)
                    {
                        SpawnTime = 0.0f;
                        played_VentNoise = false;
                        Debug.Log("no creature, let's spawn one");
                        SpawnNow();
                        return;
                    }
                    else
                    {
                        Debug.Log("Creature alive, postponing the spawing of a new one");
                        SpawnTime = 17f;
                        return;

                    }



                }

            }
            else
            {
                // Past 51 s, no more creatures are spawned, and the code waits for the existing
                // ones to die.
                AfterSkarg = AfterSkarg + Time.deltaTime;
                if (AfterSkarg >= 6f)
                {
                    // Clamping to 5.8 rather than 0 repeats the check about every 0.2 s instead of
                    // every 6 s.
                    AfterSkarg = 5.8f;
                    if (!sub_Access.active)
                    {
                        AI_Creature[] CS = GameObject.FindObjectsOfType<AI_Creature>();
                        alive = false;
                        foreach (AI_Creature s in CS)
                        {
                            if (!s.dead)
                            {
                                alive = true;
                                SkargDone = true;
                            }
                        }

                        if (!alive)
                        {
                            // This advances by one frame's deltaTime per check, not per second. At
                            // 60 fps, 2.0 needs about 120 checks, which is roughly 24 s of real
                            // time.
                            timeToAnnounce = timeToAnnounce + Time.deltaTime;
                            if (timeToAnnounce >= 2.0f)
                            {
                                FMOD.Studio.EventInstance KnockAudiox5 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Submersible_finished");
                                FMODUnity.RuntimeManager.PlayOneShot(fmod_AI_Announce_3);
                                KnockAudiox5.start();
                                // Activating sub_Access stops both the purge announcements and any
                                // repeat of this block.
                                sub_Access.active = true;

                                // Sets the TeleportCreature parameter on the combat music event to
                                // 1.
                                _Music_Combat_Fmod.SetParameter("TeleportCreature", 1, false);

                                 PolvoAmbiente.SendMessage("Stop_3D_AmbientNoises");
                                _theObjective.SendMessage("setWaypointID", -1);
                                _theObjective.SendMessage("showObjective", 9);
                                StartCoroutine(_QuinnGetOut());
                                return;

                            }

                        }

                    }

                }

            }


            return;

        }



        tTimer = tTimer + Time.deltaTime;
        // The dialogue chain started here runs on its own: Bjorn lines at about 3, 6.5, 12.1 and
        // 21.1 s, the first AI announcement at 27.6 s, Quinn at 29.6 s, the attack at 33.6 s and
        // Bjorn's last line at 38.6 s.
        if (!play1 && tTimer >= 3.0f)
        {
            play1 = true;
            myDOckDoor.SendMessage("DisableDoor");
            _theObjective.SendMessage("HideAll_byForce");
            _theObjective.SendMessage("HideNow");
            _theObjective.SendMessage("setWaypointID", -1);
            _theObjective.SendMessage("showObjective", -1);


            oJogador.SendMessage("PlayVoice_Fmod", Bjorn_t1);
            myUI.SendMessage("GetIObjID_AI", 46);
            StartCoroutine(Next1());
        }

        if (!play2 && tTimer >= 4.0f)
        {
            play2 = true;
            StartCoroutine(EnableRedLights());
        }

        if (!bplay32 && tTimer >= 7.0f)
        {
            bplay32 = true;
        }
        if (!play3)
        {
            if (!bplay3 && tTimer >= 10.0f)
            {
                bplay3 = true;
            }
            if (tTimer >= 12.0f)
            {
                if (play2_5 = false)
                {
                    play2_5 = true;
                }

            }

            // Cinematic start: it disables the player camera, locks movement, input and weapons,
            // opens the window and starts the camera animation.
            if (tTimer >= 14.0f && !play3)
            {
                play3 = true;
                myCamera.enabled = false;
                oJogador.SendMessage("DisablePerfect_Culling");
                fpsPlayer.SendMessage("LockMovement");
                fpsPlayer.SendMessage("cantMove");
                oJogador.SendMessage("No_Interactions");
                oJogador.SendMessage("No_UICursor");
                oJogador.SendMessage("setWeapons_False");
                oJogador.SendMessage("HideFpsWeapons");
                oJogador.SendMessage("IfIventory_Hide");
                Camera1.active = true;
                WindowAnimator.SetBool("Open", true);
                MoveCamera.SetBool("Move_", true);

                // The else-if chain hides and records only the first active weapon, checked in the
                // order shotgun, Beretta, pistol, MP5, knife.
                if (myPlayerM._Shotgun.active)
                {
                    myPlayerM._Shotgun.SetActive(false);
                    weapondID = 1;
                }

                else 
                if (myPlayerM._Beretta.active)
                    {
                        myPlayerM._Beretta.SetActive(false);
                        weapondID = 2;

                    }

                    else
                    if (myPlayerM._Pistol.active)
                        {
                        myPlayerM._Pistol.SetActive(false);
                        weapondID = 3;
                    }

                else
                    if (myPlayerM._Mp5.active)
                    {
                    myPlayerM._Mp5.SetActive(false);
                    weapondID = 4;
                }

                else
                    if (myPlayerM.Knife.active)
                    {
                    myPlayerM.Knife.SetActive(false);
                    weapondID = 5;
                }

                

                FMODUnity.RuntimeManager.PlayOneShot(fmodEventPath);
                // Showing TO_SKIP turns on the skip check at the top of Update.
                TO_SKIP.active = true;
            }

        }

        if (play3)
        {
            if (tTimer >= 46f && !play3B)
            {
                play3B = true;
                FMODUnity.RuntimeManager.PlayOneShot(fmod_AI_Announce_2);
            }

            // At 34 s, the view switches from Camera1 to Camera2 for the 8 s glide.
            if (tTimer >= 34f && !cam2flag)
            {
                cam2flag = true;

                Camera1.active = false;
                Camera2.active = true;
                StartCoroutine(MoveCamera2());
            }

            // Hand-back after the cinematic. This reverses every lock applied at 14 s and restores
            // the remembered weapon.
            if (tTimer >= 48f && !play3C)
            {
                play3C = true;
                Camera1.active = false;
                myCamera.enabled = true;
                showWeapons();


                oJogador.SendMessage("EnablePerfect_Culling");
                fpsPlayer.SendMessage("UnLockMovement");
                fpsPlayer.SendMessage("canMove");
                oJogador.SendMessage("Interactions");
                oJogador.SendMessage("UICursor");
                oJogador.SendMessage("setWeapons_True");
                oJogador.SendMessage("ShowFpsWeapons");

                myPlayerM.YesSwap();

                CombatMusic.active = true;
                TO_SKIP.active = false;
                _theObjective.SendMessage("setWaypointID", -1);
                _theObjective.SendMessage("showObjective", 8);

                // From the next frame, Update runs only the wave logic and tTimer freezes.
                SkargON = true;

            }

        }

    }



    /// <summary>
    /// Moves Camera2 in a straight line from start to end over cam2_MoveDuration while keeping it
    /// aimed at the target. Both end points are read each frame, so it follows them if they move.
    /// </summary>
    IEnumerator MoveCamera2()
    {
        float elapsed = 0f;
        Transform camTransform = Camera2.transform;

        // Move the camera smoothly from start to end while looking at the target
        while (elapsed < cam2_MoveDuration)
        {
            // Fraction of the glide done. With a duration of 8 and elapsed of 2, t is 0.25, a
            // quarter of the way along.
            float t = elapsed / cam2_MoveDuration;

            // Interpolate position between start and end
            camTransform.position = Vector3.Lerp(cam2_StartPoint.position, cam2_EndPoint.position, t);

            // Maintain a smooth look at the target during the entire movement
            camTransform.LookAt(cam2_LookAtTarget);

            elapsed += Time.deltaTime;
            yield return null;
        }

        // Ensure the final position is exactly the end position
        camTransform.position = cam2_EndPoint.position;

        // Final camera rotation to look directly at the target
        camTransform.LookAt(cam2_LookAtTarget);
    }



    IEnumerator _QuinnGetOut()
    {
        yield return new WaitForSeconds(2.0f);
        oJogador.SendMessage("PlayVoice_Fmod", String1);
        myUI.SendMessage("GetIObjID_Player", 41);
    }


    IEnumerator Next1()
    {
        // The two waits add up to 3.5 s after the 3 s start.
        yield return new WaitForSeconds(0.5f);
        yield return new WaitForSeconds(3f);
        Debug.Log("Stage 1");

        oJogador.SendMessage("PlayVoice_Fmod", Bjorn_t2);
        myUI.SendMessage("GetIObjID_AI", 47);
        StartCoroutine(Next3());
    }

    IEnumerator Next3()
    {
        yield return new WaitForSeconds(5.6f);
        Debug.Log("Stage 2");

        oJogador.SendMessage("PlayVoice_Fmod", Bjorn_t4);
        myUI.SendMessage("GetIObjID_AI", 48);
        StartCoroutine(Next4());
    }

    IEnumerator Next4()
    {
        yield return new WaitForSeconds(9f);
        oJogador.SendMessage("PlayVoice_Fmod", Bjorn_t5);
        myUI.SendMessage("GetIObjID_AI", 49);
        Debug.Log("Stage 3");

        StartCoroutine(Next5());
    }

    IEnumerator Next5()
    {
        yield return new WaitForSeconds(6.5f);

        FMODUnity.RuntimeManager.PlayOneShot(fmod_AI_Announce_1);

        yield return new WaitForSeconds(2f);
        oJogador.SendMessage("PlayVoice_Fmod", Quinn_80d);
        myUI.SendMessage("GetIObjID_Player", 46);
        Debug.Log("Stage 4");

        StartCoroutine(LSkarg());

    }

    /// <summary>
    /// Shows the attacking creature and restarts the camera animation. The attack message is sent 4
    /// s later, and the death line and the purge warning are then timed from that point.
    /// </summary>
    IEnumerator LSkarg()
    {


        Debug.Log("Stage 5");
        SkargAttack.active = true;
        MoveCamera.SetBool("Move_", true);


        yield return new WaitForSeconds(4f);
        SkargAttack.SendMessage("Attack");
        StartCoroutine(Bjorn_Death());
        StartCoroutine(Warning_leave_room());


    }

    IEnumerator Bjorn_Death()
    {
        yield return new WaitForSeconds(5f);
        Debug.Log("Stage 6");
        oJogador.SendMessage("PlayVoice_Fmod", Bjorn_t6);
        myUI.SendMessage("GetIObjID_AI", 50);

        StartCoroutine(HideTextBjorn());
    }


    /// <summary>
    /// Sends ID 666 to the UI 1.4 s after Bjorn's last line.
    /// </summary>
    IEnumerator HideTextBjorn()
    {
        yield return new WaitForSeconds(1.4f);
        myUI.SendMessage("GetIObjID_AI",666);

    }


    /// <summary>
    /// Plays the purge announcement 18.5 s after the attack, at about 52 s on the timeline if
    /// nothing was skipped.
    /// </summary>
    IEnumerator Warning_leave_room()
    {
        yield return new WaitForSeconds(18.5f);

        FMOD.Studio.EventInstance KnockAudiox5 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_Purge_Sequence_Initiated");
        KnockAudiox5.start();
        KnockAudiox5.release();

    }

}
