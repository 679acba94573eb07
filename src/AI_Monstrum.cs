/*
 * Drives a four-stage boss enemy in Unity. Each frame, Update plays timed dialogue for the current
 * stage, moves the camera through a scripted zoom and times out hit reactions. It also adjusts
 * NavMeshAgent speed, performs teleport jumps between tagged points and, once the player is near,
 * runs the chase-and-attack logic in HuntingPlayer. Damage enters through the Kill10 to Kill100
 * and Kill_Grenade handlers, which store a damage amount and call Kill; health only falls once
 * DEAD_LEVEL reaches 4, and the earlier stages are advanced by Kill_Monstrum, which swaps meshes,
 * starts the zoom and arms a dialogue track. When health is spent, Kill starts FinishHim, which
 * hides the body, shows the reward and queues closing voice lines, while player, camera, UI and
 * squad objects are driven through SendMessage by method name.
 */
using RootMotion.FinalIK;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// Fields such as myCamera, thePlayer, myNavMesh, myAnimator, frontfw and the dissolve materials
/// are dereferenced without null checks, so they must be assigned before Start and Update run.
/// </summary>
public class AI_Monstrum : MonoBehaviour
{

    public GameObject BloodAttach;
    public GameObject theRoot;
    public GameObject[] BloodFX;
    /// <summary>
    /// Shared between GetHitPoint, which writes only its point, and the line-of-sight raycast in
    /// Update, which overwrites the whole struct; ProcessVolumetricBlood checks this point, so
    /// whichever wrote last decides whether blood is spawned.
    /// </summary>
    public RaycastHit hit;
    public GameObject UI;

    public bool Hang;
    public GameObject frontfw;
    public float HangPositionY;

    public bool normal = true;
    /// <summary>
    /// Starts at 100 and is refreshed every unpaused frame by check_Speed and again in Update,
    /// before HuntingPlayer compares it with its 3.4, 6.6 and 55 unit thresholds.
    /// </summary>
    public float aDistancia_toPlayer = 100;
    /// <summary>
    /// Only reduced while DEAD_LEVEL is 4 or more, by Kill and by the dynamic-damage path in the
    /// Kill handlers; the first three stages are ended by Kill_Monstrum instead.
    /// </summary>
    public float Health = 150;
    public bool dead;
    public bool Deliver_Impact = true;
    public float timel;
    /// <summary>
    /// Used by the ranged stance in Update: adding any positive frame time leaves it at 0 or above,
    /// where it is reset to 0 together with startAttackTime.
    /// </summary>
    public float timeParticle = 3;
    public float timeSwitch;
    public MonoBehaviour GrounderIK;
    public MonoBehaviour FullBodyIK;
    public MonoBehaviour AimIK;
    public MonoBehaviour AimController;
    public RagdollUtility ragdollUtility;
    public GameObject thePlayer;
    public GameObject PlayerFeet;
    public GameObject myCamera;
    public NavMeshAgent myNavMesh;
    public bool hanging;
    public bool Hunt = false;
    public bool RoarDone = false;
    public bool AttackingNow = false;
    public Animator myAnimator;
    bool currently_Cloaked;
    public bool closeCombat;
    /// <summary>
    /// True while a hit reaction plays; Update ends it through DoneHit after 0.8 s, and while it is
    /// set Update skips the chase and Kill does not start another reaction.
    /// </summary>
    public bool Imhit;
    public float imHitTime;
    /// <summary>
    /// Counts time after DoneHit; at 0.6 s Update clears DoneHit_flag and Imhit.
    /// </summary>
    public float Timer_back_Normal;
    public bool DoneHit_flag;
    /// <summary>
    /// Stage counter: levels 1 to 3 are advanced one step per Kill_Monstrum call, and level 4 is
    /// the last stage, where health damage and CheckDead apply.
    /// </summary>
    public int DEAD_LEVEL = 1;
    /*****   FOR BOSS    *****/
    public bool IntroRoar;
    public bool Direct_to_player;
    /// <summary>
    /// Seconds since the hunt began or the ranged stance last reset it; Attack_Now1 and Attack_Now2
    /// do nothing until it reaches 0.3, and HuntingPlayer only advances it while no attack runs.
    /// </summary>
    public float startAttackTime;
    public GameObject _myLeftArm;
    public GameObject Light1, Light2, Light3, Light4;
    public FMODUnity.StudioEventEmitter StopAfterDead;
    public bool PlayerDetected;
    public Vector3 myHitP;
    public bool Attack_Particles;
    public GameObject theFireball;
    public GameObject fireBallStartPosition;
    private Ray the_ray;
    public GameObject thePlayer_aimAtme;
    private Rigidbody theHit;
    /***** FOR BOSS MONSTRUM  ********/
    public GameObject _generalmesh;
    public GameObject _mesh1, _mesh11;
    public GameObject _mesh2, _mesh22;
    public GameObject infection2, infection2_1, infection2_2, infection2_3;
    public GameObject _mesh3, _mesh33;
    public GameObject infection3, infection3_1, infection3_2;
    public GameObject _mesh4, _mesh44;
    public GameObject infection4, infection4_1, infection4_2, infection4_3, infection4_4, infection4_5, infection4_6;
    public GameObject theImpact;
    public GameObject theImpactStartPosition;
    public GameObject LEFT_Hit;
    public GameObject RIGHT_Hit;
    public GameObject HEAD_Hit;
    Vector3 myCamera_Pos;
    Quaternion myCamera_Rot;
    Vector3 pos;
    Quaternion rot;
    public GameObject myCamera2;
    /// <summary>
    /// ZoomMM is true for the two seconds in which Update pulls the camera toward myCamera2;
    /// outZoom then returns the camera to the pose stored by Zoom_Monstrum.
    /// </summary>
    public bool ZoomMM, outZoom;
    /// <summary>
    /// Lerp rate for the zoom: at 60 frames per second each frame covers about 5/60, roughly 8%, of
    /// the remaining distance.
    /// </summary>
    float smooth = 5;
    /// <summary>
    /// All eighteen materials are driven together through their _DissolveAmount float by HideAll,
    /// ShowAll and SetDissolve_Amount.
    /// </summary>
    public Material _material1, _material2, _material3, _material4, _material5, _material6, _material7, _material8, _material9, _material10, _material11, _material12, _material13, _material14, _material15, _material16, _material17, _material18;
    /// <summary>
    /// Amount Kill subtracts for the current hit; each Kill handler overwrites it before calling
    /// Kill, and it is 0 when the hit was already counted as dynamic damage.
    /// </summary>
    int hit_Damage = 10;
    public GameObject Instantiate_Prefab;
    public GameObject Medal;
    /// <summary>
    /// Each ID, line and bool triple below is one voice line: the ID goes to the UI object, the
    /// line string goes to the camera's PlayVoice_Fmod, and the bool is set on first play so that
    /// Update plays it at most once while the bool stays set.
    /// </summary>
    public int aiID103;
    public string aiLine103;
    public bool talk103;
    public int aiID103_1;
    public string aiLine103_1;
    public bool talk103_1;
    public int aiID103_2;
    public string aiLine103_2;
    public bool talk103_2;
    public int aiID104;
    public string aiLine104;
    public bool talk104;
    public int aiID104_1;
    public string aiLine104_1;
    public bool talk104_1;
    public int aiID105;
    public string aiLine105;
    public bool talk105;
    public int aiID105_1;
    public string aiLine105_1;
    public bool talk105_1;
    public int Quinn_ID178e;
    public string Quinn_Line178e;
    public bool talk_178e;
    public int Quinn_ID178f;
    public string Quinn_Line178f;
    public bool talk_178f;
    public int Quinn_ID178g;
    public string Quinn_Line178g;
    public bool talk_178g;
    public int Quinn_ID178h;
    public string Quinn_Line178h;
    public bool talk_178h;
    public int Quinn_ID178i;
    public string Quinn_Line178i;
    public bool talk_178i;
    public int Quinn_ID179;
    public string Quinn_Line179;
    public bool talk_179;
    public int Quinn_ID179a;
    public string Quinn_Line179a;
    public bool talk_179a;
    public int Quinn_ID180;
    public string Quinn_Line180;
    public bool talk_180;
    public GameObject FireTornado;
    public Animator moveWall;
    public GameObject Autosave17;
    public GameObject AmberBegin;
    public GameObject AmberEnd;
    public GameObject ObjectiveController;
    public FMODUnity.StudioEventEmitter _BOSS_Music;
    public GameObject ZombieGroup1, ZombieGroup2;
    /// <summary>
    /// Set by Pause_AI and UnPause_AI; like Paused, it stops Update from doing anything beyond the
    /// player-death dialogue cut.
    /// </summary>
    public bool AI_Paused;
    /// <summary>
    /// Seconds since dissolving began, used directly as the dissolve amount until it passes 1.
    /// </summary>
    public float DissolveTime;
    public bool StartDissolve;
    /// <summary>
    /// Seconds into the current stage's dialogue; _ZoomOut sets it back to 0, so the schedule in
    /// Update counts from the end of the zoom.
    /// </summary>
    public float contaTalk;
    /// <summary>
    /// Kill_Monstrum sets exactly one of these to pick the dialogue track Update runs; all three
    /// are cleared when the player dies.
    /// </summary>
    public bool _TALK1, _TALK2, _TALK3;
    /***** END FOR BOSS MONSTRUM *****/
    public float rndF;
    public Vector3 hit_Point;
    public Vector3 hit_Normal;
    public Transform hit_Root;
    public Transform lastAim;
    /// <summary>
    /// Raycast mask built in Start and used by the line-of-sight check in Update.
    /// </summary>
    private int layerMask;
    /// <summary>
    /// Set at the start of FinishHim; from then on Kill_Monstrum does nothing.
    /// </summary>
    public bool DEAD_FINAL;
    public player_manager myPlayerM;
    public float randomTime = 0.2f;

    /// <summary>
    /// One-shot flag and amount armed by DynamicHit_On and consumed by the next Kill10 to Kill100
    /// call, which applies this amount instead of its fixed damage.
    /// </summary>
    bool dynamic_damage;
    int dynamic_damage_Value;
    /// <summary>
    /// Read by Kill: at 0 the body-hit sound plays on every hit; any other value counts up and
    /// wraps to 0 at 3, for example 1 becomes 2, then 3 turns into 0.
    /// </summary>
    public int hit_Times;

    /// <summary>
    /// Drives re-picking of the flanking point in HuntingPlayer. It grows by a tenth of frame time,
    /// so the 0.4 limit is reached after about 4 s, or at once when the agent is within 0.1 of its
    /// destination.
    /// </summary>
    public float timeToChange;
    /// <summary>
    /// When true and Direct_to_player is false, HuntingPlayer circles to a point 8 units to one
    /// side of the player instead of running straight at them.
    /// </summary>
    public bool AvoidPlayer = true;
    public bool chose_direction;
    public bool walk_right;
    public float aDistanciaX;
    /// <summary>
    /// PolvoGrunts plays a hunting sound when Polvo_Grunts_Time reaches PolvoGruntTime, then draws
    /// the next interval between 2 and 6 s; the first grunt comes after 3 s.
    /// </summary>
    public float PolvoGruntTime = 3;
    public float Polvo_Grunts_Time;

    /// AI POLVO
    public bool FPS;
    /// <summary>
    /// Set by StartJump and cleared by EndJump, tEndJump or the end of the zoom-out. While it is
    /// true, the Kill handlers skip Kill, so the boss takes no damage or hit reaction, and KickBack
    /// and the 6.6-unit band of HuntingPlayer do nothing.
    /// </summary>
    public bool HighJump;
    public bool Lights_on;
    bool HangingOut;
    public float attackTime;
    public float jumpTime;
    /// <summary>
    /// Cache of Jump_H points, filled on demand by jump_Void and cleared after every teleport so
    /// that the next search sees the current tags.
    /// </summary>
    GameObject[] myJumps;
    public GameObject theJump;
    public GameObject myJumpPosition;
    public bool foundJumpP;
    public bool jumpNow;
    public bool seePlayer;

    public ParticleSystem myTrailParticle;
    public float timeToShootParticles;
    public float exitTime;

    /// <summary>
    /// Set by _Pause and _UnPause; besides stopping Update, it makes the Kill10 to Kill100 handlers
    /// ignore hits.
    /// </summary>
    public bool Paused; 

    /// <summary>
    /// Sends PausePlatoon to each active SquadManager-tagged object; Zoom_Monstrum calls it so
    /// squads freeze for the zoom, and _ZoomOut reverses it through SearchAI_unPause.
    /// </summary>
    private void SearchAI_Pause()
    {
        GameObject[] ManagersSquad = GameObject.FindGameObjectsWithTag("SquadManager");
        foreach(GameObject item in ManagersSquad)
        {
            if(item.active)
                item.SendMessage("PausePlatoon");
        }
    }
    private void SearchAI_unPause()
    {
        GameObject[] ManagersSquad = GameObject.FindGameObjectsWithTag("SquadManager");
        foreach (GameObject item in ManagersSquad)
        {
            if (item.active)
                item.SendMessage("UnPause_Platoon");
        }
    }

    /// <summary>
    /// Switches every child renderer except trail renderers to shadows-only, so the body is no
    /// longer drawn but still casts shadows; Show_All_Renderers sets all of them, trails included,
    /// back to normal casting.
    /// </summary>
    public void Hide_All_Renderers()
    {
        Renderer[] renderers = GetComponentsInChildren<Renderer>();

        foreach (Renderer r in renderers)
        {
            if (r is TrailRenderer)
            {
                continue;
            }
            r.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly;
         }
    }

    public void Show_All_Renderers()
    {
        Renderer[] renderers = GetComponentsInChildren<Renderer>();

        foreach (Renderer r in renderers)
        {
            r.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
        }
    }

    /// <summary>
    /// Has no effect once dead. The agent is only told to stop or resume while enabled, because it
    /// is switched off while hanging and after death; stopping keeps the current path, so
    /// UnPause_AI continues toward the same destination.
    /// </summary>
    public void Pause_AI()
    {
        if (!dead)
        {
            AI_Paused = true;
            if (myNavMesh.enabled)
            {
                myNavMesh.Stop();
            }
        }
    }

    public void UnPause_AI()
    {
        if (!dead)
        {
            AI_Paused = false;
            if (myNavMesh.enabled)
            {
                myNavMesh.Resume();
            }
        }
    }

    /// <summary>
    /// Writes 1, the end value that LetsDissolve ramps toward; ShowAll writes 0, the value that
    /// Start and Show_JumpPosition apply.
    /// </summary>
    public void HideAll()
    {
        _material1.SetFloat("_DissolveAmount", 1f);
        _material2.SetFloat("_DissolveAmount", 1f);
        _material3.SetFloat("_DissolveAmount", 1f);
        _material4.SetFloat("_DissolveAmount", 1f);
        _material5.SetFloat("_DissolveAmount", 1f);
        _material6.SetFloat("_DissolveAmount", 1f);
        _material7.SetFloat("_DissolveAmount", 1f);
        _material8.SetFloat("_DissolveAmount", 1f);
        _material9.SetFloat("_DissolveAmount", 1f);
        _material10.SetFloat("_DissolveAmount", 1f);
        _material11.SetFloat("_DissolveAmount", 1f);
        _material12.SetFloat("_DissolveAmount", 1f);
        _material13.SetFloat("_DissolveAmount", 1f);
        _material14.SetFloat("_DissolveAmount", 1f);
        _material15.SetFloat("_DissolveAmount", 1f);
        _material16.SetFloat("_DissolveAmount", 1f);
        _material17.SetFloat("_DissolveAmount", 1f);
        _material18.SetFloat("_DissolveAmount", 1f);
    }

    public void ShowAll()
    {
        _material1.SetFloat("_DissolveAmount", 0f);
        _material2.SetFloat("_DissolveAmount", 0f);
        _material3.SetFloat("_DissolveAmount", 0f);
        _material4.SetFloat("_DissolveAmount", 0f);
        _material5.SetFloat("_DissolveAmount", 0f);
        _material6.SetFloat("_DissolveAmount", 0f);
        _material7.SetFloat("_DissolveAmount", 0f);
        _material8.SetFloat("_DissolveAmount", 0f);
        _material9.SetFloat("_DissolveAmount", 0f);
        _material10.SetFloat("_DissolveAmount", 0f);
        _material11.SetFloat("_DissolveAmount", 0f);
        _material12.SetFloat("_DissolveAmount", 0f);
        _material13.SetFloat("_DissolveAmount", 0f);
        _material14.SetFloat("_DissolveAmount", 0f);
        _material15.SetFloat("_DissolveAmount", 0f);
        _material16.SetFloat("_DissolveAmount", 0f);
        _material17.SetFloat("_DissolveAmount", 0f);
        _material18.SetFloat("_DissolveAmount", 0f);
    }

    /// <summary>
    /// Called by LetsDissolve each frame with values rising from 0 toward 1.
    /// </summary>
    public void SetDissolve_Amount(float val)
    {
        _material1.SetFloat("_DissolveAmount", val);
        _material2.SetFloat("_DissolveAmount", val);
        _material3.SetFloat("_DissolveAmount", val);
        _material4.SetFloat("_DissolveAmount", val);
        _material5.SetFloat("_DissolveAmount", val);
        _material6.SetFloat("_DissolveAmount", val);
        _material7.SetFloat("_DissolveAmount", val);
        _material8.SetFloat("_DissolveAmount", val);
        _material9.SetFloat("_DissolveAmount", val);
        _material10.SetFloat("_DissolveAmount", val);
        _material11.SetFloat("_DissolveAmount", val);
        _material12.SetFloat("_DissolveAmount", val);
        _material13.SetFloat("_DissolveAmount", val);
        _material14.SetFloat("_DissolveAmount", val);
        _material15.SetFloat("_DissolveAmount", val);
        _material16.SetFloat("_DissolveAmount", val);
        _material17.SetFloat("_DissolveAmount", val);
        _material18.SetFloat("_DissolveAmount", val);
    }

    /// <summary>
    /// Called by Update every frame while StartDissolve is set. DissolveTime grows by frame time
    /// and is only written while at most 1, so the final value written is from the last frame
    /// before crossing 1; for example, 0.99 followed by 1.006 leaves 0.99.
    /// </summary>
    public void LetsDissolve()
    {
        DissolveTime += Time.deltaTime;
        if (DissolveTime <= 1)
        {
            SetDissolve_Amount(DissolveTime);
        }
    }

    /// <summary>
    /// Starts the stage cut-scene. It pauses squads, hides the player's HUD and weapons, and locks
    /// movement and interactions. It saves the camera pose before Update starts lerping it, so the
    /// zoom-out can return to exactly this pose, and _ZoomOut ends the zoom-in after 2 s.
    /// </summary>
    public void Zoom_Monstrum()
    {
        ZoomMM = true;
        SearchAI_Pause();
        thePlayer.SendMessage("No_HeadBob");
        thePlayer.SendMessage("HideStaminaBar");
        myCamera.SendMessage("No_UICursor");
        myCamera.SendMessage("HideFpsWeapons");
        thePlayer.SendMessage("LockMovement");
        thePlayer.SendMessage("ResetStaminaBar");
        thePlayer.SendMessage("cantMove");
        thePlayer.SendMessage("No_Interactions");
        myCamera_Pos = myCamera.transform.position;
        myCamera_Rot = myCamera.transform.rotation;
        StartCoroutine(_ZoomOut());
    }

    /// <summary>
    /// After 2 s it switches from zoom-in to zoom-out and restarts the dialogue clock.
    /// Kill_Monstrum has already advanced DEAD_LEVEL, so ending the first stage (level now 2)
    /// releases ZombieGroup1, ending the second (level 3) releases ZombieGroup2, and the third
    /// releases neither.
    /// </summary>
    IEnumerator _ZoomOut()
    {   
        yield return new WaitForSeconds(2);
        ZoomMM = false;
        outZoom = true;
        contaTalk = 0;
        if (DEAD_LEVEL == 2)
        {
            ZombieGroup1.active = true;
        }
        if (DEAD_LEVEL == 3)
        {
            ZombieGroup2.active = true;
        }
        SearchAI_unPause();
    }

    /// <summary>
    /// One-shot FMOD pattern used throughout: create the event, place it at the boss, start it and
    /// release the handle, which lets FMOD free the instance once playback ends.
    /// </summary>
    public void PlayJump()
    {
        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/BOSS_MONSTRUM/Jump");
        instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
        instance.start();
        instance.release();
    }

    public void PlayFalling()
    {
        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/BOSS_MONSTRUM/Falling");
        instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
        instance.start();
        instance.release();
    }

    public void PlayBImpact()
    {
        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/BOSS_MONSTRUM/BImpact");
        instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
        instance.start();
        instance.release();
    }

    /// <summary>
    /// Advances the boss one stage per call; each branch returns or is the last, so at most one
    /// stage changes per call. Level 1 swaps mesh pair 1 for pair 2 and shows the infection3 set,
    /// level 2 swaps pair 2 for pair 3 and shows the infection2 set, and level 3 swaps pair 3 for
    /// pair 4 and shows the infection4 set. At level 4 nothing happens, and each transition plays
    /// Die1 and starts the zoom.
    /// </summary>
    public void Kill_Monstrum()
    {
        if (!DEAD_FINAL)
        {
            if (DEAD_LEVEL == 1)
            {
                _mesh1.active = false;
                _mesh11.active = false;
                _mesh2.active = true;
                _mesh22.active = true;
                infection3.active = true;
                infection3_1.active = true;
                infection3_2.active = true;
                DEAD_LEVEL = 2;
                FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/BOSS_MONSTRUM/Die1");
                instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
                instance.start();
                instance.release();
                Zoom_Monstrum();
                // The talk flag is set after Zoom_Monstrum, so contaTalk already counts during the
                // zoom and is then zeroed by _ZoomOut two seconds later.
                _TALK1 = true;
                _TALK2 = false;
                _TALK3 = false;
                return;
            }
            if (DEAD_LEVEL == 2)
            {
                _mesh2.active = false;
                _mesh22.active = false;
                _mesh3.active = true;
                _mesh33.active = true;
                infection2.active = true;
                infection2_1.active = true;
                infection2_2.active = true;
                infection2_3.active = true;
                DEAD_LEVEL = 3;
                FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/BOSS_MONSTRUM/Die1");
                instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
                instance.start();
                instance.release();
                Zoom_Monstrum();
                _TALK1 = false;
                _TALK2 = true;
                _TALK3 = false;
                return;
            }
            if (DEAD_LEVEL == 3)
            {
                _mesh3.active = false;
                _mesh33.active = false;
                _mesh4.active = true;
                _mesh44.active = true;
                infection4.active = true;
                infection4_1.active = true;
                infection4_2.active = true;
                infection4_3.active = true;
                infection4_4.active = true;
                infection4_5.active = true;
                infection4_6.active = true;
                DEAD_LEVEL = 4;
                FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/BOSS_MONSTRUM/Die1");
                instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
                instance.start();
                instance.release();
                Zoom_Monstrum();
                _TALK1 = false;
                _TALK2 = false;
                _TALK3 = true;
            }
        }
    }

    /// <summary>
    /// Shows one weak-point target based on which stage mesh is active, checked in order: pair 1
    /// shows the right target, pair 2 the left and pair 3 the head; with pair 4 active none is
    /// shown.
    /// </summary>
    public void Enable_Targets()
    {
        if (_mesh1.active)
        {
            RIGHT_Hit.active = true;
        }
        else if (_mesh2.active)
        {
            LEFT_Hit.active = true;
        }
        else if (_mesh3.active)
        {
            HEAD_Hit.active = true;
        }
    }

    /// <summary>
    /// Hides all three targets; Update also runs it when the zoom-out finishes.
    /// </summary>
    public void Disable_Targets()
    {
        LEFT_Hit.active = false;
        RIGHT_Hit.active = false;
        HEAD_Hit.active = false;
    }

    public void _shootFireBall()
    {
        Instantiate(theFireball, fireBallStartPosition.transform.position, fireBallStartPosition.transform.rotation);
    }

    /// <summary>
    /// Area slam that always plays its sound and spawns the impact effect. Range is measured to the
    /// camera, not the player body: within 4 units it pushes the player along the boss's facing and
    /// deals 18 damage, otherwise the camera only receives MakeFakeDamage.
    /// </summary>
    public void Spawn_Impact()
    {
        PlayBImpact();
        Instantiate(theImpact,theImpactStartPosition.transform.position, Quaternion.identity);
        if (Vector3.Distance(this.transform.position, myCamera.transform.position) < 4.0f)
        {
            thePlayer.SendMessage("AddImpact", this.transform.forward );
            myCamera.SendMessage("MakeDamage", 18);
            myCamera.SendMessage("HitFrom", this.transform.position);
            FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/BOSS_MONSTRUM/Punch_Impact");
            instance.start();
            instance.release();
            return;
        }
        myCamera.SendMessage("MakeFakeDamage");
    }

    public void Play_Steps()
    {
        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/BOSS_MONSTRUM/BOSS_Step");
        instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
        instance.start();
        instance.release();
    }

    /// <summary>
    /// Melee hit, the same as Attack_Now2. It does nothing until startAttackTime reaches 0.3 s, so
    /// no blow lands right as the hunt starts or right after the ranged stance. Within 2.8 units of
    /// the camera it deals 16 damage and, if Deliver_Impact is set, pushes the player.
    /// </summary>
    public void Attack_Now1()
    {
        if (startAttackTime >= 0.3f)
        {
            FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/BOSS_MONSTRUM/Melee_Attack");
            instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
            instance.start();
            instance.release();

            float dist = Vector3.Distance(this.transform.position, myCamera.transform.position);
            Debug.Log(dist);
            if (dist < 2.8f)
            {
                if (Deliver_Impact)
                    thePlayer.SendMessage("AddImpactZombie", this.transform.forward);
                myCamera.SendMessage("MakeDamage", 16);
                myCamera.SendMessage("HitFrom", this.transform.position);
            }
        }
    }
    public void Attack_Now2()
    {
        if (startAttackTime >= 0.3f)
        {
            FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/BOSS_MONSTRUM/Melee_Attack");
            instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
            instance.start();
            instance.release();

            float dist = Vector3.Distance(this.transform.position, myCamera.transform.position);
            Debug.Log(dist);
            if (dist < 2.8f)
            {
                if (Deliver_Impact)
                    thePlayer.SendMessage("AddImpactZombie", this.transform.forward);
                myCamera.SendMessage("MakeDamage", 16);
                myCamera.SendMessage("HitFrom", this.transform.position);
            }
        }
    }

    public void setPlayer(GameObject theP)
    {
        thePlayer = theP;
    }

    public void setFeet(GameObject theF)
    {
        PlayerFeet = theF;
    }

    //guarda la referencia del gameobject player camera
    public void setCamera(GameObject theC)
    {
        myCamera = theC;
    }

    /// <summary>
    /// Stores the surface normal that orients the blood effect.
    /// </summary>
    public void SendHitNormal(Vector3 hitNormal)
    {
        hit_Normal = hitNormal;
    }

    /// <summary>
    /// SendHitNormal, GetHitPoint and the Kill handler that stores hit_Point must run before this,
    /// because it builds the blood effect from those values at once.
    /// </summary>
    public void SendHitRoot(Transform hitRoot)
    {
        hit_Root = hitRoot;
        ProcessVolumetricBlood();
    }

    /// <summary>
    /// Writes only the point of the shared hit struct; ProcessVolumetricBlood checks this point but
    /// places the effect at hit_Point.
    /// </summary>
    public void GetHitPoint(Vector3 hitP)
    {
        hit.point = hitP;
    }

    /// <summary>
    /// Returns the z Euler angle, in the range 0 to 360, of the rotation that turns world up onto
    /// the from-to direction; for a direction of (1,0,0) that rotation is -90 degrees about z,
    /// reported as 270.
    /// </summary>
    public float CalculateAngle(Vector3 from, Vector3 to)
    {
        return Quaternion.FromToRotation(Vector3.up, to - from).eulerAngles.z;
    }

    //search for the closes bone to the hit point
    private Transform GetNearestObject(Transform hit, Vector3 hitPos)
    {
        float distance = 100.0f;
        Transform nearestObj = null;

        foreach (Transform t in hit.GetComponentsInChildren<Transform>())
        {
            float dist = Vector3.Distance(t.position, hitPos);
            if (dist < distance)
            {
                distance = dist;
                nearestObj = t;
            }
        }

        float d = Vector3.Distance(hit.position, hitPos);
        if (d < distance)
        {
            distance = d;
            nearestObj = hit;
        }
        return nearestObj;
    }

    //create the blood decal and fx
    private void ProcessVolumetricBlood()
    {
        // Skipped entirely when any coordinate of hit.point is exactly 0, so a hit at x = 0
        // produces no blood, sound or decal.
        if (hit.point.x != 0 && hit.point.y != 0 && hit.point.z != 0)
        {

            // Yaw of the normal in degrees, shifted by 180; a normal of (0,0,1) gives 0 + 180 =
            // 180, and the effect is then spawned with a yaw of 270.
            float angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * 180 / Mathf.PI + 180;
            // Integer Range excludes its upper bound, so this picks 0 to 7 and BloodFX needs at
            // least eight entries.
            int rndI = UnityEngine.Random.Range(0, 8);
            GameObject blood = Instantiate(BloodFX[rndI], hit_Point, Quaternion.Euler(new Vector3(0, angle + 90, 0))) as GameObject;
            FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/ImpactGore");
            // The gore sound is placed at the camera, not at the wound.
            instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myCamera.transform.position));
            instance.start();
            instance.release();

            BFX_BloodSettings bloodSettings = blood.GetComponent<BFX_BloodSettings>();

            //Find neares to attach to
            Transform nearestObject = GetNearestObject(hit_Root, hit_Point);
            // The decal is parented to the nearest bone so that it follows that bone. Its scale
            // varies between 0.75 and 1.2, and it faces along the normal, with the camera's
            // backward direction as up, before a 90 degree tilt on x.
            if (nearestObject != null)
            {
                Transform d = Instantiate(BloodAttach).transform;
                d.position = hit_Point;
                d.localRotation = Quaternion.identity;
                d.localScale = Vector3.one * UnityEngine.Random.Range(.75f, 1.2f);
                d.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
                d.Rotate(90, 0, 0);
                d.transform.parent = nearestObject;
                // Ground height for the blood effect is taken from this object's own height, and
                // only when a bone was found.
                bloodSettings.GroundHeight = transform.position.y;
            }

            myCamera.SendMessage("SetVolumetricBlood", blood);
        }
    }

    /// <summary>
    /// Sends setTarget only while the controller is enabled and only when the target differs from
    /// the last one sent, so calling this every frame does not resend it. lastAim is not updated
    /// while the controller is off, so the first call after enabling sends again.
    /// </summary>
    public void _setAimController(Transform aimMe)
    {
        if (AimController.enabled)
        if (lastAim != aimMe)
        {
            AimController.SendMessage("setTarget", aimMe);
            lastAim = aimMe;
        }
    }

    /// <summary>
    /// Ends a hit reaction: it clears Imhit and its timers, switches from root motion back to agent
    /// movement and resumes the agent. Run is forced with Play only when the animator is neither in
    /// Run nor moving into it, so a transition already under way is not restarted, and DoneHit_flag
    /// makes Update clear Imhit again 0.6 s later.
    /// </summary>
    public void DoneHit()
    {
        DoneHit_flag = true;
        setCloack();
        Timer_back_Normal = 0;
        imHitTime = 0f;
        myAnimator.applyRootMotion = false;
        Imhit = false;
        if (myNavMesh.enabled)
        {
            myNavMesh.Resume();
        }
        AnimatorStateInfo nextAnimation = myAnimator.GetNextAnimatorStateInfo(0);
        if (!nextAnimation.IsName("Run"))
        {
            AnimatorStateInfo presentAnimation = myAnimator.GetCurrentAnimatorStateInfo(0);
            if (!presentAnimation.IsName("Run"))
            {
                myAnimator.SetBool("run", true);
                myAnimator.Play("Run");
            }
        }

    }

    public void PlaySteps()
    {
        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Cara_Polvo/Steps");
        instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.transform.position));
        instance.start();
        instance.release();
    }

    private void Start()
    {
        int distIgnoreLayer = LayerMask.NameToLayer("Glass");

        layerMask = (1 << distIgnoreLayer);

        layerMask = ~layerMask;

        int distIgnoreLayer2 = LayerMask.NameToLayer("Enemy");

        // Only this second build counts: the result is every layer except Enemy, the mask the
        // line-of-sight raycast in Update uses.
        layerMask = (1 << distIgnoreLayer2);

        layerMask = ~layerMask;

        if (IntroRoar)
        {
            myAnimator.SetBool("IntroRoar",true);
        }

        ShowAll();

        // A hanging boss starts with its agent off and is moved to HangPositionY; EnableNavMesh
        // and HangingDone are the methods that turn the agent and flags back.
        if (Hang)
        {
            myNavMesh.enabled = !true;
            myAnimator.SetBool("Hang", true);
            Vector3 newHp = this.transform.position;
            newHp.y = HangPositionY;
            this.transform.position = newHp;
        }

        // The camera must already be assigned here, because Update reads myPlayerM.Dead every
        // frame before its own camera null check.
        myPlayerM = myCamera.GetComponent<player_manager>();
    }

    /// <summary>
    /// Unlike Attack_Now1, this deals 14 damage and pushes the player with no distance or timer
    /// check.
    /// </summary>
    public void AttackSound()
    {
        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/BOSS_MONSTRUM/Melee_Attack");
        instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.transform.position));
        instance.start();
        instance.release();

        thePlayer.SendMessage("AddImpact",transform.forward);
        myCamera.SendMessage("MakeDamage", 14);
        myCamera.SendMessage("HitFrom", this.transform.position);
    }

    /// <summary>
    /// Clearing chose_direction as well makes HuntingPlayer pick a fresh flanking side after the
    /// attack.
    /// </summary>
    public void AttackingFinish()
    {
        AttackingNow = false;
        myAnimator.SetBool("attack", false);
        chose_direction = false;
    }

    /// <summary>
    /// RoarDone becomes true 0.5 s after the roar bool is cleared.
    /// </summary>
    public void RoarFinish()
    {
        StartCoroutine(_Counter_RoarDone());
        myAnimator.SetBool("roar", false);
    }

    IEnumerator _Counter_RoarDone()
    {
        yield return new WaitForSeconds(0.5f);
        RoarDone = true;
    }

    public void setNormal()
    {

    }

    public void setCloack()
    {

    }

    /// <summary>
    /// Arms the next Kill10 to Kill100 call to use damageV instead of its fixed amount; the value
    /// only reaches Health at stage 4 or later.
    /// </summary>
    void DynamicHit_On(int damageV)
    {
        dynamic_damage = true;
        dynamic_damage_Value = damageV;
    }

    /// <summary>
    /// Update calls this only at stage 4 or later, so a hit that brings Health to 0 leads to death
    /// on the next unpaused frame even without a further hit.
    /// </summary>
    void CheckDead()
    {
        if (Health <= 0)
        {
            Kill();
        }
    }

    /// <summary>
    /// The chance of setting jumpNow is 16 in 100 (Range returns 0 to 99, and 0 to 15 pass);
    /// jump_Void then teleports once its 2 s timer allows. The fixed damage here is 30. During
    /// HighJump the hit point is still stored and any armed dynamic damage is still consumed, but
    /// Kill is not called.
    /// </summary>
    void Kill10(Vector3 hitPoint)
    {
        if (!Paused)
        {
            if (dynamic_damage)
            {
                dynamic_damage = false;
                // The dynamic damage is subtracted here, and hit_Damage is zeroed so that Kill()
                // does not subtract a second amount for this hit.
                if (DEAD_LEVEL >= 4)
                    Health = Health - dynamic_damage_Value;
                hit_Damage = 0;
            }
            else
            {
                hit_Damage = 30;
            }

            if (!HighJump)
            {
                int rndV = UnityEngine.Random.Range(0, 100);
                if (rndV <= 15)
                {
                    jumpNow = true;
                }
            }
            hit_Point = hitPoint;
            if (!HighJump)
                Kill();
        }
    }

    /// <summary>
    /// Same flow as Kill10, also with 30 fixed damage.
    /// </summary>
    void Kill20(Vector3 hitPoint)
    {
        if (!Paused)
        {
            if (dynamic_damage)
            {
                dynamic_damage = false;
                if (DEAD_LEVEL >= 4)
                    Health = Health - dynamic_damage_Value;
                hit_Damage = 0;
            }
            else
            {
                hit_Damage = 30;
            }

            if (!HighJump)
            {
                int rndV = UnityEngine.Random.Range(0, 100);
                if (rndV <= 15)
                {
                    jumpNow = true;
                }
            }
            hit_Point = hitPoint;
            if (!HighJump)
                Kill();
        }
    }

    /// <summary>
    /// Same flow as Kill10, with 40 fixed damage.
    /// </summary>
    void Kill30(Vector3 hitPoint)
    {
        if (!Paused)
        {
            if (dynamic_damage)
            {
                dynamic_damage = false;
                if (DEAD_LEVEL >= 4)
                    Health = Health - dynamic_damage_Value;
                hit_Damage = 0;
            }
            else
            {
                hit_Damage = 40;
            }
            if (!HighJump)
            {
                int rndV = UnityEngine.Random.Range(0, 100);
                if (rndV <= 15)
                {
                    jumpNow = true;
                }
            }
            hit_Point = hitPoint;
            if (!HighJump)
                Kill();
        }
    }

    /// <summary>
    /// Same flow as Kill10, with 50 fixed damage; at stage 4, three such hits take the default 150
    /// health to 0.
    /// </summary>
    void Kill50(Vector3 hitPoint)
    {
        if (!Paused)
        {
            if (dynamic_damage)
            {
                dynamic_damage = false;
                if (DEAD_LEVEL >= 4)
                    Health = Health - dynamic_damage_Value;
                hit_Damage = 0;
            }
            else
            {
                hit_Damage = 50;
            }
            if (!HighJump)
            {
                int rndV = UnityEngine.Random.Range(0, 100);
                if (rndV <= 15)
                {
                    jumpNow = true;
                }
            }
            hit_Point = hitPoint;
            if (!HighJump)
                Kill();
        }
    }
    /// <summary>
    /// Same flow as Kill10, with 150 fixed damage, enough to empty the default 150 health in one
    /// hit at stage 4.
    /// </summary>
    void Kill100(Vector3 hitPoint)
    {
        if (!Paused)
        {
            if (dynamic_damage)
            {
                dynamic_damage = false;
                if (DEAD_LEVEL >= 4)
                    Health = Health - dynamic_damage_Value;
                hit_Damage = 0;
            }
            else
            {
                hit_Damage = 150;
            }

            if (!HighJump)
            {
                int rndV = UnityEngine.Random.Range(0, 100);
                if (rndV <= 15)
                {
                    jumpNow = true;
                }
            }
            hit_Point = hitPoint;
            if (!HighJump)
                Kill();
        }
    }

    /// <summary>
    /// Unlike the other handlers, it ignores Paused and uses an 19% jump chance (0..18).
    /// </summary>
    void Kill_Grenade(Vector3 hitPoint)
    {
        // Grenades never read or clear dynamic_damage, so a value armed by DynamicHit_On stays
        // pending for the next bullet handler.
        hit_Damage = 150;
        if (!HighJump)
        {
            int rndV = UnityEngine.Random.Range(0, 100);
            if (rndV <= 18)
            {
                jumpNow = true;
            }
        }
        hit_Point = hitPoint;
        if (!HighJump)
            Kill();
    }

    /// <summary>
    /// Depth-first: sets the parent, then each descendant. An unknown layer name makes NameToLayer
    /// return -1, and the method returns without changing anything.
    /// </summary>
    public void SetLayerRecursively(GameObject parent, string layerName)
    {
        int newLayer = LayerMask.NameToLayer(layerName);

        if (newLayer == -1)
            return;

        parent.layer = newLayer;

        foreach (Transform child in parent.transform)
        {
            SetLayerRecursively(child.gameObject, layerName);
        }
    }

    /// <summary>
    /// Called on death, moving the whole hierarchy onto the NoColision_Player layer.
    /// </summary>
    public void ChangeLayers()
    {
        SetLayerRecursively(this.gameObject, "NoColision_Player");
    }

    /// <summary>
    /// Health is checked before this hit is subtracted, so the hit that takes Health to 0 still
    /// only plays a hit reaction; death comes on the next Kill or on Update's CheckDead. For
    /// example, at stage 4 with 150 health and Kill50 hits, health goes 150 to 100, 100 to 50, 50
    /// to 0, and the next check enters the death branch. Below stage 4 health never changes, so
    /// this only plays hit reactions.
    /// </summary>
    public void Kill()
    {
        if (!dead)
        {
            if (Health <= 0)
            {
                if (!dead)
                {
                    setNormal();
                    FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Cara_Polvo/Invisibility");
                    instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.transform.position));
                    instance.start();
                    instance.release();

                    // Once dead is set, Update skips all movement, zoom and chase logic, and
                    // Pause_AI and UnPause_AI are ignored.
                    dead = true;
                    if (myNavMesh.enabled)
                    {
                        myNavMesh.Stop();
                    }
                    myAnimator.applyRootMotion = !true;

                    FMOD.Studio.EventInstance instance2 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/BOSS_MONSTRUM/Die1");
                    instance2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
                    instance2.start();
                    instance2.release();


                    myNavMesh.enabled = false;
                    AimController.enabled = false;
                    if (StopAfterDead)
                    {
                        StopAfterDead.Stop();
                    }
                    ChangeLayers();
                    FireTornado.active = true;
                    // FinishHim hides the body 0.05 s later, but it sets DEAD_FINAL as soon as it
                    // starts.
                    StartCoroutine(FinishHim(0.05f));
                }
            }
            else
            {
                if (DEAD_LEVEL >= 4)
                   Health = Health - hit_Damage;
                if (hit_Times == 0)
                {
                    FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/BodyHit");
                    instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.transform.position));
                    instance.start();
                    instance.release();
                }
                else
                {
                    hit_Times++;
                    if (hit_Times >= 3)
                        hit_Times = 0;
                }
                // A new reaction starts only when none is running: the agent stops, root motion
                // moves the body, and Hit_2 plays for values 0 to 50 (51 in 100) while HIT_R1
                // plays otherwise (49 in 100).
                if (!Imhit)
                {
                    Imhit = true;
                    imHitTime = 0f;
                    if (myNavMesh.enabled)
                    {
                        myNavMesh.Stop();
                    }
                    myAnimator.applyRootMotion = true;

                    int rndH = UnityEngine.Random.Range(0, 100);
                    if (rndH <= 50)
                    {
                        myAnimator.Play("Hit_2");
                    }
                    else
                    {
                        myAnimator.Play("HIT_R1");
                    }
                }
            }
        }
    }


    /// <summary>
    /// Runs once per death. After tTime it freezes the animator, hides every stage mesh and
    /// infection object, swaps AmberBegin for AmberEnd, plays Die2, shows Medal and sends the
    /// objective messages. The closing voice lines start only if talk_179 is not yet set.
    /// </summary>
    private IEnumerator FinishHim(float tTime)
    {
        DEAD_FINAL = true;
        yield return new WaitForSeconds(tTime);
        myAnimator.applyRootMotion = false;
        myAnimator.enabled = false;
        _mesh1.active = false;
        _mesh11.active = false;
        _mesh2.active = false;
        _mesh22.active = false;
        _mesh3.active = false;
        _mesh33.active = false;
        _mesh4.active = false;
        _mesh44.active = false;
        _generalmesh.active = false;
        infection3.active = false;
        infection3_1.active = false;
        infection3_2.active = false;
        infection2.active = false;
        infection2_1.active = false;
        infection2_2.active = false;
        infection2_3.active = false;
        infection4.active = false;
        infection4_1.active = false;
        infection4_2.active = false;
        infection4_3.active = false;
        infection4_4.active = false;
        infection4_5.active = false;
        infection4_6.active = false;
        AmberBegin.active = false;
        AmberEnd.active = true;
        FMOD.Studio.EventInstance instance2 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/BOSS_MONSTRUM/Die2");
        instance2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
        instance2.start();
        instance2.release();
        Medal.active = true;
        myNavMesh.enabled = false;
        ObjectiveController.SendMessage("setWaypointID", 13);
        ObjectiveController.SendMessage("showObjective", 3);

        if (!talk_179)
        {
            talk_179 = true;
            StartCoroutine(Quinn_First_Talk());
        }
    }

    IEnumerator Quinn_First_Talk()
    {
        yield return new WaitForSeconds(1);
        UI.SendMessage("GetIObjID_Player", Quinn_ID179);
        myCamera.SendMessage("PlayVoice_Fmod", Quinn_Line179);
        StartCoroutine(Quinn_Second_Talk());
    }

    /// <summary>
    /// Guarded by its own flag, so the follow-up line plays at most once.
    /// </summary>
    IEnumerator Quinn_Second_Talk()
    {
        yield return new WaitForSeconds(1.5f);
        if (!talk_179a)
        {
            talk_179a = true;
            UI.SendMessage("GetIObjID_Player", Quinn_ID179a);
            myCamera.SendMessage("PlayVoice_Fmod", Quinn_Line179a);
        }
    }

    /// <summary>
    /// Zeroes linear and angular velocity on every child Rigidbody and enables its Collider; each
    /// of those bodies must carry a Collider, since GetComponent returns null otherwise.
    /// </summary>
    void ActivateRagdoll()
    {
        Rigidbody[] rigidbodies = transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody r in rigidbodies)
        {
            Rigidbody r2 = r;
            r2.velocity = r2.angularVelocity = Vector3.zero; // intending to overwrite its velocity.
            r.GetComponent<Collider>().enabled = true;
        }
    }

    /// <summary>
    /// Activates the ragdoll bodies at once. After tTimex it turns off whichever IK and aim
    /// components are assigned, then schedules Applyforce 0.002 s later.
    /// </summary>
    private IEnumerator Enable_Rag(float tTimex)
    {
        ActivateRagdoll();
        yield return new WaitForSeconds(tTimex);
        if (GrounderIK)
        {
            GrounderIK.enabled = false;
        }
        if (FullBodyIK)
        {
            FullBodyIK.enabled = false;
        }
        if (AimController)
        {
            AimController.enabled = false;
        }

        StartCoroutine(Applyforce(0.002f));
    }

    /// <summary>
    /// After the delay it calls setCloack, switches the agent off and calls Lights_LIVE.
    /// </summary>
    IEnumerator Applyforce(float tTimex)
    {
        yield return new WaitForSeconds(tTimex);
        float power = 130;
        int hHitRandom = 1;
        if (hHitRandom == 1)
        {
            power = 30;
        }
        else if (hHitRandom == 2)
        {
            power = 50;
        }
        else if (hHitRandom == 3)
        {
            power = 70;
        }
        else if (hHitRandom == 4)
        {
            power = 90;
        }
        power = 3f;
        Vector3 dir = thePlayer.transform.forward;
        dir = thePlayer.transform.forward;
        setCloack();
        myNavMesh.enabled = false;
        Lights_LIVE();
    }

    private void ScrewUp_Lights()
    {

    }

    private void Lights_LIVE()
    {

    }

    /// <summary>
    /// The timer only advances while HuntingPlayer runs with no attack active, so the countdown
    /// pauses during attacks.
    /// </summary>
    void PolvoGrunts()
    {
        Polvo_Grunts_Time += Time.deltaTime;
        if (Polvo_Grunts_Time >= PolvoGruntTime)
        {
            Polvo_Grunts_Time = 0f;
            PolvoGruntTime = UnityEngine.Random.Range(2f, 6f);
            FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Cara_Polvo/Hunting");
            instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.transform.position));
            instance.start();
            instance.release();
        }
    }

    public void PlayAttackSound()
    {
        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Cara_Polvo/Attack");
        instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.transform.position));
        instance.start();
        instance.release();
    }

    /// <summary>
    /// Breaks off an attack and resumes the chase; ignored while Paused or HighJump. The run bool
    /// is cleared and set again, with Run started by Play, only when the animator is neither in Run
    /// nor entering it; if Run is already current or next, run stays false.
    /// </summary>
    public void KickBack()
    {
        if (!Paused && !HighJump)
        {
            myAnimator.SetBool("run", false);
            myAnimator.SetBool("attack", false);
            AnimatorStateInfo nextAnimation = myAnimator.GetNextAnimatorStateInfo(0);
            if (!nextAnimation.IsName("Run"))
            {
                AnimatorStateInfo presentAnimation = myAnimator.GetCurrentAnimatorStateInfo(0);
                if (!presentAnimation.IsName("Run"))
                {
                    myAnimator.SetBool("run", true);
                    myAnimator.Play("Run");
                }
            }

            _setAimController(thePlayer.transform);
            myNavMesh.SetDestination(thePlayer.transform.position);
            myNavMesh.Resume();
            AttackingNow = false;
        }
    }

    private void StartJump()
    {
        HighJump = true;
    }

    /// <summary>
    /// Does nothing while a zoom is running, leaving the end of the zoom-out to clear the jump and
    /// attack state itself.
    /// </summary>
    private void EndJump()
    {
        if (!ZoomMM && !outZoom)
        {
            AttackingNow = false;
            HighJump = false;
            myAnimator.SetBool("jumpA", false);
            myAnimator.SetBool("attack", false);
            myAnimator.SetBool("run", true);
        }
    }

    /// <summary>
    /// Fallback reset 5 s later, with the same zoom guard as EndJump.
    /// </summary>
    IEnumerator tEndJump()
    {
        yield return new WaitForSeconds(5f);
        if (!ZoomMM && !outZoom)
        {
            AttackingNow = false;
            HighJump = false;
            myAnimator.SetBool("jumpA", false);
            myAnimator.SetBool("attack", false);
            myAnimator.SetBool("run", true);
        }
    }

    /// <summary>
    /// HuntingPlayer calls this on every frame the animator is moving into Jump, so a transition
    /// lasting several frames queues several delayed resets.
    /// </summary>
    private void AbortJump()
    {
        StartCoroutine(tEndJump());
    }

    /// <summary>
    /// Chase logic by distance band, which Update runs only while hunting and not in the ranged
    /// stance. Up to 3.4 units it starts a melee attack, up to 6.6 it runs straight in, below 55 it
    /// runs or flanks, and beyond 55 it does nothing; no band acts while AttackingNow is set.
    /// </summary>
    private void HuntingPlayer()
    {

        AnimatorStateInfo nextAnimation0 = myAnimator.GetNextAnimatorStateInfo(0);
        if (nextAnimation0.IsName("Jump"))
        {
            AbortJump();
        }
        if (!AttackingNow)
        {
            PolvoGrunts();
            startAttackTime += Time.deltaTime;
            if (aDistancia_toPlayer <= 3.4f)
            {
                // A draw of 0 to 40 out of 0 to 99 (41 in 100) adds the jumpA bool to the attack,
                // otherwise the attack is plain; both stop the agent and aim at the player.
                int rndAp = UnityEngine.Random.Range(0, 100);
                if (rndAp <= 40)
                {
                    AimController.enabled = true;
                    _setAimController(thePlayer.transform);
                    myNavMesh.Stop();
                    myAnimator.SetBool("run", false);
                    myAnimator.SetBool("attack", true);
                    myAnimator.SetBool("jumpA", true);
                    AttackingNow = true;
                    chose_direction = false;
                }
                else
                {
                    AimController.enabled = true;
                    _setAimController(thePlayer.transform);
                    myNavMesh.Stop();
                    myAnimator.SetBool("run", false);
                    myAnimator.SetBool("attack", true);
                    AttackingNow = true;
                    chose_direction = false;
                }
            }
            else if (aDistancia_toPlayer <= 6.6f)
            {
                // This band never enables AimController, and _setAimController does nothing while
                // it is off, so aiming here relies on an earlier band or first contact having
                // enabled it. It aims at the player inside 6 units and at frontfw otherwise, and
                // does not move during HighJump.
                if (!AttackingNow)
                {
                    if (aDistancia_toPlayer < 6f)
                    {
                        _setAimController(thePlayer.transform);
                    }
                    else
                    {
                        _setAimController(frontfw.transform);
                    }
                    Debug.Log("Enabling aim controller3");
                    if (!HighJump)
                    {
                        // Direct_to_player switches the destination from the player object to
                        // PlayerFeet; both paths clear chose_direction, so flanking later starts
                        // with a fresh side.
                        if (!Direct_to_player)
                        {
                            if (!AttackingNow)
                            {
                                Debug.Log("aqui");
                                setNormal();
                                myAnimator.SetBool("run", true);
                                AnimatorStateInfo nextAnimation = myAnimator.GetNextAnimatorStateInfo(0);
                                if (!nextAnimation.IsName("Run"))
                                {
                                    AnimatorStateInfo presentAnimation = myAnimator.GetCurrentAnimatorStateInfo(0);
                                    if (!presentAnimation.IsName("Run"))
                                    {
                                        myAnimator.SetBool("run", true);
                                    }
                                }
                                chose_direction = false;
                                Debug.Log("aqui2");
                                myNavMesh.SetDestination(thePlayer.transform.position);
                                myNavMesh.Resume();
                            }
                        }
                        else
                        {
                            setNormal();
                            myAnimator.SetBool("run", true);
                            AnimatorStateInfo nextAnimation = myAnimator.GetNextAnimatorStateInfo(0);
                            if (!nextAnimation.IsName("Run"))
                            {
                                AnimatorStateInfo presentAnimation = myAnimator.GetCurrentAnimatorStateInfo(0);
                                if (!presentAnimation.IsName("Run"))
                                {
                                    myAnimator.SetBool("run", true);
                                }
                            }
                            chose_direction = false;
                            myNavMesh.SetDestination(PlayerFeet.transform.position);
                            myNavMesh.Resume();
                        }
                    }
                }
            }
            else if (aDistancia_toPlayer < 55.0f)
            {
                // ScrewUp_Lights runs once, the first time the player is inside 55 units, guarded
                // by Lights_on.
                if (!Lights_on)
                {
                    ScrewUp_Lights();
                    Lights_on = true;
                }
                if (!AttackingNow)
                {
                    AimController.enabled = true;
                    if (aDistancia_toPlayer < 6f)
                    {
                        _setAimController(thePlayer.transform);
                    }
                    else
                    {
                        _setAimController(frontfw.transform);
                    }
                    myAnimator.SetBool("run", true);
                    AnimatorStateInfo nextAnimation = myAnimator.GetNextAnimatorStateInfo(0);
                    if (!nextAnimation.IsName("Run"))
                    {
                        AnimatorStateInfo presentAnimation = myAnimator.GetCurrentAnimatorStateInfo(0);
                        if (!presentAnimation.IsName("Run"))
                        {
                            myAnimator.SetBool("run", true);
                        }
                    }
                    if (!Direct_to_player)
                    {
                        if (AvoidPlayer)
                        {
                            // A side is picked only when none is current: a draw below 50 out of 0
                            // to 99 targets +8 along the player's right vector, otherwise -8; for
                            // a player at the origin facing +z this gives (8,0,0) or (-8,0,0).
                            if (!chose_direction)
                            {
                                chose_direction = true;
                                rndF = UnityEngine.Random.Range(0, 100);

                                if (rndF < 50)
                                    walk_right = false;
                                else
                                    walk_right = true;
                                chose_direction = true;
                                Debug.Log("aqui5");
                                if (!walk_right)
                                {
                                    myNavMesh.SetDestination(thePlayer.transform.position + (thePlayer.transform.right * 8));
                                }
                                else
                                {
                                    myNavMesh.SetDestination(thePlayer.transform.position - (thePlayer.transform.right * 8));
                                }
                                myNavMesh.Resume();
                            }
                        }
                        else if (closeCombat)
                        {
                            Debug.Log("aqui6");
                            // Targets a point 16 units behind the player along their facing; for a
                            // player at the origin facing +z this is (0,0,-16).
                            myNavMesh.SetDestination(thePlayer.transform.position - (thePlayer.transform.forward * 16));
                            myNavMesh.Resume();
                        }
                        else
                        {
                            Debug.Log("aqui7");
                            myNavMesh.SetDestination(thePlayer.transform.position);
                            myNavMesh.Resume();
                        }
                    }
                    else
                    {
                        myNavMesh.SetDestination(PlayerFeet.transform.position);
                        myNavMesh.Resume();
                    }
                    // Within 0.1 units of the destination, timeToChange jumps to 0.4 and the side
                    // is re-picked on the next frame; otherwise it grows at 0.1 per second,
                    // re-picking about every 4 s.
                    aDistanciaX = myNavMesh.remainingDistance;
                    if (aDistanciaX <= 0.1)
                    {
                        timeToChange = 0.4f;
                    }
                    timeToChange += (Time.deltaTime * 0.1f);
                    if (timeToChange >= 0.4f)
                    {
                        timeToChange = 0f;
                        chose_direction = false;
                    }

                }
            }
        }
    }

    public void EnableNavMesh()
    {
        myNavMesh.enabled = true;
    }

    /// <summary>
    /// Clears both hang flags; the agent stays off until EnableNavMesh is called.
    /// </summary>
    public void HangingDone()
    {
        HangingOut = false;
        Hang = false;
    }

    /// <summary>
    /// Because Hunt is already set, Update's first-contact setup at 45 units (run animation,
    /// startAttackTime reset, enabling aim) is skipped for this hunt.
    /// </summary>
    public void LHuntPlayer()
    {
        Hunt = true;
        PlayerDetected = true;
    }

    /// <summary>
    /// Setting jumpTime to 2 means jump_Void's 2 s wait is already met, so the teleport is tried on
    /// the next frame.
    /// </summary>
    public void Jump_After_Punch()
    {
        jumpTime = 2f;
        jumpNow = true;
    }

    /// <summary>
    /// Three seconds after a teleport, tags the used point Jump_H again so later searches can pick
    /// it, and resets the dissolve values to 0 through ShowAll.
    /// </summary>
    IEnumerator Show_JumpPosition(GameObject myPrivate_Jump)
    {
        yield return new WaitForSeconds(3);
        myPrivate_Jump.tag = "Jump_H";
        ShowAll();
    }

    /// <summary>
    /// Called every unpaused frame. When jumpNow is set and 2 s have passed since the last
    /// teleport, it picks the Jump_H point nearest to PlayerFeet among those between 14 and 100
    /// units away; for example, points at 10, 20 and 35 units yield the one at 20. The chosen point
    /// is untagged for 3 s. If none qualifies, jumpNow is still cleared and jumpTime keeps growing,
    /// so the next request fires at once.
    /// </summary>
    public void jump_Void()
    {
        float PrivateDistance;
        float tempDistance = 100;
        foundJumpP = false;
        jumpTime += Time.deltaTime;
        if (jumpTime >= 2.0f && jumpNow)
        {
            jumpNow = false;
            foundJumpP = false;
            if (myJumps == null)
            {
                myJumps = GameObject.FindGameObjectsWithTag("Jump_H");
            }
            if (myJumps != null)
            {
                foreach (GameObject myJump in myJumps)
                {
                    PrivateDistance = Vector3.Distance(myJump.transform.position, PlayerFeet.transform.position);
                    if (PrivateDistance >= 14f)
                    {
                        if (PrivateDistance <= tempDistance)
                        {
                            foundJumpP = true;
                            tempDistance = PrivateDistance;
                            myJumpPosition = myJump;
                        }
                    }
                }
            }
            if (foundJumpP)
            {
                FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Hybrid/Speed");
                instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
                instance.start();
                instance.release();
                jumpTime = 0f;
                jumpNow = false;
                foundJumpP = false;
                // Both the transform and the agent are moved, so the agent jumps to the point with
                // Warp instead of pathing there.
                transform.position = myJumpPosition.transform.position;
                myNavMesh.Warp(myJumpPosition.transform.position);
                myJumpPosition.tag = "Untagged";
                StartCoroutine(Show_JumpPosition(myJumpPosition));
                myJumps = null;
            }

        }
    }

    IEnumerator Back_normal_Speed()
    {
        yield return new WaitForSeconds(0.02f);
        myNavMesh.speed = 5.4f;
    }

    /// <summary>
    /// Runs every unpaused frame before HuntingPlayer: inside 10 units the agent moves at 5.4,
    /// farther out at 10.4, closing long gaps at nearly twice the close speed.
    /// </summary>
    public void check_Speed()
    {
        aDistancia_toPlayer = Vector3.Distance(transform.position, thePlayer.transform.position);
        if (aDistancia_toPlayer < 10f)
        {
            myNavMesh.speed = 5.4f;
        }
        else
        {
            myNavMesh.speed = 10.4f;
        }
    }

    /// <summary>
    /// Restarts the boss music only if the emitter is not already playing, so repeated unpauses do
    /// not restart the track.
    /// </summary>
    public void _UnPause()
    {
        Paused = false;
        if (!_BOSS_Music.IsPlaying())
        {
            _BOSS_Music.Play();
        }
    }

    public void _Pause()
    {
        Paused = true;
    }

    /// <summary>
    /// Order matters: the player-death dialogue cut runs even while paused. Only when neither pause
    /// flag is set and the camera exists do dialogue, the death check, dissolve, zoom, hit timers,
    /// speed, jumps and finally hunting run, in that order.
    /// </summary>
    private void Update()
    {
        // Runs before the pause check, so dialogues are stopped on every frame the player is dead.
        if (myPlayerM.Dead)
        {
            myCamera.SendMessage("StopDialogs");
            _TALK1 = false;
            _TALK2 = false;
            _TALK3 = false;
        }
        if (!AI_Paused && !Paused && (myCamera != null))
        {
            if (_TALK1 || _TALK2 || _TALK3)
            {
                if (!myPlayerM.Dead)
                {
                    contaTalk += Time.deltaTime;

                    // Each track is an else-if ladder checked from the latest cue down, so each
                    // frame plays at most one line: the latest cue reached whose flag is unset.
                    // Track 1 cues at 2, 17, 26 and 37.5 s; if one frame jumped past two cues, the
                    // earlier line would be skipped.
                    if (_TALK1)
                    {
                        if (contaTalk >= 37.5f)
                        {
                            if (!talk_178e)
                            {
                                talk_178e = true;
                                UI.SendMessage("GetIObjID_Player", Quinn_ID178e);
                                myCamera.SendMessage("PlayVoice_Fmod", Quinn_Line178e);
                            }
                        }
                        else if (contaTalk >= 26f)
                        {
                            if (!talk103_2)
                            {
                                talk103_2 = true;
                                UI.SendMessage("GetIObjID_AI", aiID103_2);
                                myCamera.SendMessage("PlayVoice_Fmod", aiLine103_2);
                            }
                        }
                        else if (contaTalk >= 17f)
                        {
                            if (!talk103_1)
                            {
                                talk103_1 = true;
                                UI.SendMessage("GetIObjID_AI", aiID103_1);
                                myCamera.SendMessage("PlayVoice_Fmod", aiLine103_1);
                            }
                        }
                        else if (contaTalk >= 2f)
                        {
                            if (!talk103)
                            {
                                talk103 = true;
                                UI.SendMessage("GetIObjID_AI", aiID103);
                                myCamera.SendMessage("PlayVoice_Fmod", aiLine103);
                            }
                        }
                    }
                    else if (_TALK2)
                    {
                        // Track 2 cues at 2, 13 and 24.5 s; the player line at 24.5 s also waits
                        // until the 13 s line has played.
                        if (contaTalk >= 24.5f)
                        {
                            if (!talk_178g && talk104_1)
                            {
                                talk_178g = true;
                                UI.SendMessage("GetIObjID_Player", Quinn_ID178g);
                                myCamera.SendMessage("PlayVoice_Fmod", Quinn_Line178g);
                            }
                        }
                        else if (contaTalk >= 13f)
                        {
                            if (!talk104_1)
                            {
                                talk104_1 = true;
                                UI.SendMessage("GetIObjID_AI", aiID104_1);
                                myCamera.SendMessage("PlayVoice_Fmod", aiLine104_1);
                            }
                        }
                        else if (contaTalk >= 2f)
                        {
                            if (!talk104)
                            {
                                talk104 = true;
                                UI.SendMessage("GetIObjID_AI", aiID104);
                                myCamera.SendMessage("PlayVoice_Fmod", aiLine104);
                            }
                        }
                    }
                    else if (_TALK3)
                    {
                        // Track 3 cues at 2, 10 and 20 s, with the 20 s player line likewise
                        // waiting for the 10 s line.
                        if (contaTalk >= 20f)
                        {
                            if (!talk_178h && talk105_1)
                            {
                                talk_178h = true;
                                UI.SendMessage("GetIObjID_Player", Quinn_ID178h);
                                myCamera.SendMessage("PlayVoice_Fmod", Quinn_Line178h);
                            }
                        }
                        else if (contaTalk >= 10f)
                        {
                            if (!talk105_1)
                            {
                                talk105_1 = true;
                                UI.SendMessage("GetIObjID_AI", aiID105_1);
                                myCamera.SendMessage("PlayVoice_Fmod", aiLine105_1);
                            }
                        }
                        else if (contaTalk >= 2f)
                        {
                            if (!talk105)
                            {
                                talk105 = true;
                                UI.SendMessage("GetIObjID_AI", aiID105);
                                myCamera.SendMessage("PlayVoice_Fmod", aiLine105);
                            }
                        }
                    }
                }
                else
                {
                    myCamera.SendMessage("StopDialogs");
                    _TALK1 = false;
                    _TALK2 = false;
                    _TALK3 = false;
                }
            }
            // Before stage 4 Health is never reduced, so this check only matters in the last
            // stage.
            if (DEAD_LEVEL >= 4)
                CheckDead();
            if (!dead)
            {
                if (StartDissolve)
                {
                    LetsDissolve();
                }
                // Each frame moves the camera Time.deltaTime * smooth of the remaining way to
                // myCamera2, so it approaches without quite arriving before _ZoomOut switches
                // direction.
                if (ZoomMM)
                {
                    pos = myCamera.transform.position;
                    rot = myCamera.transform.rotation;
                    myCamera.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
                    myCamera.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, Time.deltaTime * smooth);
                }
                if (outZoom)
                {
                    pos = myCamera.transform.position;
                    rot = myCamera.transform.rotation;
                    myCamera.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
                    myCamera.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);
                    exitTime += Time.deltaTime;
                    // Zoom-out is cut off after 0.4 s, the camera is set to the stored pose, and
                    // then player control is restored.
                    if (exitTime >= 0.4f)
                    {
                        outZoom = false;
                        myCamera.transform.position = myCamera_Pos;
                        myCamera.transform.rotation = myCamera_Rot;
                        myCamera.SendMessage("UICursor");
                        thePlayer.SendMessage("UnLockMovement");
                        thePlayer.SendMessage("canMove");
                        myCamera.SendMessage("setUnderWaterTrue");
                        myCamera.SendMessage("Weapons_OutWater");
                        myCamera.SendMessage("Interactions");
                        thePlayer.SendMessage("Can_HeadBob");
                        exitTime = 0;
                        Disable_Targets();
                        AttackingNow = false;
                        HighJump = false;
                        myAnimator.SetBool("jumpA", false);
                        myAnimator.SetBool("attack", false);
                        myAnimator.SetBool("run", true);
                        EndJump();
                    }
                }
                // DoneHit sets this flag; 0.6 s later Imhit is cleared once more, ending the hit
                // window.
                if (DoneHit_flag)
                {
                    Timer_back_Normal += Time.deltaTime;
                    if (Timer_back_Normal >= 0.6)
                    {
                        DoneHit_flag = false;
                        Imhit = false;
                    }
                }
                // A hit reaction lasts at most 0.8 s before DoneHit ends it.
                if (Imhit)
                {
                    imHitTime = (imHitTime + Time.deltaTime);
                    if (imHitTime >= 0.8)
                    {
                        DoneHit();
                    }
                }
                // Speed and jump handling run even during a hit reaction; only the chase below
                // waits for Imhit to clear.
                check_Speed();
                jump_Void();
                if (!dead && !Imhit)
                {
                    aDistancia_toPlayer = Vector3.Distance(transform.position, thePlayer.transform.position);
                    // First contact inside 45 units starts the hunt once. It forces Run unless the
                    // animator is already in or entering it, resets the attack timer and enables
                    // aiming; the 55-unit band in HuntingPlayer then keeps the chase going out to
                    // 55 units.
                    if (aDistancia_toPlayer < 45.0f)
                    {
                        if (!Hunt)
                        {
                            Hunt = true;
                            myAnimator.SetBool("run", true);
                            AnimatorStateInfo nextAnimation = myAnimator.GetNextAnimatorStateInfo(0);
                            if (!nextAnimation.IsName("Run"))
                            {
                                AnimatorStateInfo presentAnimation = myAnimator.GetCurrentAnimatorStateInfo(0);
                                if (!presentAnimation.IsName("Run"))
                                {
                                    myAnimator.SetBool("run", true);
                                    myAnimator.Play("Run");
                                }
                            }
                            startAttackTime = 0f;
                            AimController.enabled = true;
                            if (aDistancia_toPlayer < 6f)
                            {
                                _setAimController(thePlayer.transform);
                            }
                            else
                            {
                                _setAimController(frontfw.transform);
                            }
                        }
                    }
                    // Ranged stance: while Attack_Particles is set, the boss holds still when it
                    // is 8 or more units away and has line of sight. It drops back to the chase
                    // when closer than 8, out of sight, or beyond 300 units.
                    if (Attack_Particles)
                    {
                        aDistancia_toPlayer = Vector3.Distance(transform.position, thePlayer.transform.position);
                        if (aDistancia_toPlayer < 300f)
                        {
                            // The Ray constructor takes a direction, so the next line replaces it
                            // with the vector from frontfw to the aim target; the cast reaches
                            // 99.9 units and ignores the Enemy layer.
                            the_ray = new Ray(frontfw.transform.position, thePlayer_aimAtme.transform.position);
                            the_ray.direction = thePlayer_aimAtme.transform.position - the_ray.origin;
                            seePlayer = false;
                            // Line of sight counts only if the first collider hit has a Rigidbody
                            // and its object is named Player or Main Camera.
                            if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 99.9f, layerMask))
                            {
                                theHit = hit.collider.GetComponent<Rigidbody>();
                                if (theHit)
                                {
                                    if (hit.collider.gameObject.name == "Player")
                                    {
                                        seePlayer = true;
                                    }
                                    else if (hit.collider.gameObject.name == "Main Camera")
                                    {
                                        seePlayer = true;
                                    }
                                }
                            }
                            if (aDistancia_toPlayer >= 8f && seePlayer)
                            {
                                myNavMesh.Stop();
                                Debug.Log("stop5");
                                // After frame time is added timeParticle is at least 0, so it and
                                // startAttackTime are reset on every frame the stance holds; as a
                                // result, Attack_Now1 and Attack_Now2 deal no damage for 0.3 s
                                // after the stance ends.
                                timeParticle += Time.deltaTime;
                                if (timeParticle >= 0)
                                {
                                    timeParticle = 0;
                                    startAttackTime = 0f;
                                }
                            }
                            else
                            {
                                Attack_Particles = false;
                                myAnimator.SetBool("run", true);
                                AnimatorStateInfo nextAnimation = myAnimator.GetNextAnimatorStateInfo(0);
                                if (!nextAnimation.IsName("Run"))
                                {
                                    AnimatorStateInfo presentAnimation = myAnimator.GetCurrentAnimatorStateInfo(0);
                                    if (!presentAnimation.IsName("Run"))
                                    {
                                        myAnimator.SetBool("run", true);
                                    }
                                }
                                myNavMesh.SetDestination(thePlayer.transform.position);
                                myNavMesh.Resume();
                            }
                        }
                        else
                        {
                            Attack_Particles = false;
                            Debug.Log("aqui8");
                            myNavMesh.SetDestination(thePlayer.transform.position);
                            myNavMesh.Resume();
                            myAnimator.SetBool("run", true);
                            AnimatorStateInfo nextAnimation = myAnimator.GetNextAnimatorStateInfo(0);
                            if (!nextAnimation.IsName("Run"))
                            {
                                AnimatorStateInfo presentAnimation = myAnimator.GetCurrentAnimatorStateInfo(0);
                                if (!presentAnimation.IsName("Run"))
                                {
                                    myAnimator.SetBool("run", true);
                                }
                            }
                            startAttackTime = 0f;
                        }
                    }
                    else
                    {
                        // While hunting, an attack the player has moved more than 2 units away
                        // from is cancelled once 1.3 s of such frames add up, unless a high jump
                        // is running; only this cancellation resets attackTime.
                        if (Hunt)
                        {
                            aDistancia_toPlayer = Vector3.Distance(transform.position, thePlayer.transform.position);
                            if (AttackingNow && aDistancia_toPlayer > 2f)
                            {
                                attackTime += Time.deltaTime;
                                if (attackTime >= 1.3f && !HighJump)
                                {
                                    attackTime = 0f;
                                    AttackingNow = false;
                                    myAnimator.SetBool("attack", false);
                                    myAnimator.SetBool("run", true);
                                }
                            }
                            HuntingPlayer();
                        }
                    }
                }
            }
        }
    }
}
