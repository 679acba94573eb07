/*
 * Plays a cinematic on a fixed clock and then hands control back to the player. Start locks
 * movement, weapons, UI and interactions, shows the first cinematic camera and sets running.
 * Update then advances tTimer and fires each stage once through the MusicDone, Part2, Part3, Part4
 * and PlayedExplosion flags, swapping character models, cameras and black fades, and fading the
 * background drone down and back up. At 117 s Update stops itself and starts theEnd, which
 * restores the player cameras, stages the soldier and the pickup, and calls ResetPosition to place
 * the player, unlock controls and set the next objective.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

using FMODUnity;

public class Quinn_Fall_Cinematic : MonoBehaviour
{
    public GameObject Soldier;
    public GameObject Quinn_Arms;
    public GameObject SoldierWeapon;
    public GameObject pickupGlock;
    public GameObject walkieTalkie;

    public Animation QuinnA;
    
    public Renderer arm1;
    public Renderer arm2;

    public GameObject Nicole1;
    public GameObject Nicole2;
    public GameObject Nicole3;
    public bool running;
    public GameObject black_falling;
    public Camera playerCamera;
    public Camera weaponCamera;
    public GameObject CinematicCamera1;
    public GameObject CinematicCamera2;
    public GameObject CinematicCamera3;
    public GameObject fpsPlayer;
    public GameObject myCamera;
    public GameObject myUI;
    public GameObject usedInjector;
    public GameObject bloodDecal;
    public GameObject AutoSave8;

    public FMODUnity.StudioEventEmitter toPlayI;
     public FMODUnity.StudioEventEmitter pickup_Glock;
     public FMODUnity.StudioEventEmitter _sfxExplosion;
     public FMODUnity.StudioEventEmitter _background_drone;
     public bool DroneDown;
     /// <summary>
     /// Drives the sway of CinematicCamera3 and only advances once Part4 has started.
     /// </summary>
     private float swayTimer;
     public float swayAmplitude = 2f;
     public float swayFrequency = 1f;
     /// <summary>
     /// Captured once, when camera 3 takes over. Every sway frame is built from this rotation, so
     /// the offsets never accumulate.
     /// </summary>
     private Quaternion originalCinematicRot;
     private bool storedOriginalRot = false;

    /// <summary>
    /// Stays 0 until the explosion sound plays, then becomes 1.
    /// </summary>
    private int PlayedExplosion=0;
    public GameObject _theObjectives;
    public float tTimer;
    public bool Part2;
    public bool Part3;
    public bool Part4;
    public bool LetsBlur;
    public bool MusicDone;

    void Start()
    {
        // black_falling starts by covering the view and is faded out a few lines below with a 0.4
        // fade time, so the cinematic opens from black.
        black_falling.active=true;
        playerCamera.enabled=false;
        weaponCamera.enabled=false;
        CinematicCamera1.active=true;
        DroneDown=true;
        LetsGo();
        running=true;
        black_falling.SendMessage("setTimerf",0.4f);
        black_falling.SendMessage("BlendOut");
        myCamera.SendMessage("No_UICursor");
        myCamera.SendMessage("HideFpsWeapons");
        // Movement, weapons, the cursor and interactions are all locked here and released again in
        // ResetPosition.
        fpsPlayer.SendMessage("LockMovement");
        fpsPlayer.SendMessage("cantMove");
        myCamera.SendMessage("No_Interactions");
        black_falling.SendMessage("setupTimerf",1f);
    }

    public void LetsGo()
    {
         Quinn_Arms.active=true;
         Soldier.active=true;
         Nicole1.active=true;
    }

    /// <summary>
    /// Puts the camera back at its local offset inside the player, places the player at a fixed
    /// spot and re-enables control. It then uncovers the screen and sets the next objective after a
    /// delay.
    /// </summary>
    public void ResetPosition()
    {
        Vector3 new_cam_pos;
        new_cam_pos.x=0f;
        new_cam_pos.y=0.573f;
        new_cam_pos.z=0f;

        Vector3 new_cam_rot;
        new_cam_rot.x=0f;
        new_cam_rot.y=0f;
        new_cam_rot.z=0f;

        Vector3 new_player_pos;
        new_player_pos.x= 55.892f;
        new_player_pos.y= -19.779f;
        new_player_pos.z= -34.429f;

        Vector3 new_player_rot;
        new_player_rot.x=0f;
        new_player_rot.y=-79.181f;
        new_player_rot.z=0f;


        myCamera.transform.localPosition=new_cam_pos;
        myCamera.transform.localEulerAngles=new_cam_rot;

        fpsPlayer.transform.position=new_player_pos;
        fpsPlayer.transform.eulerAngles=new_player_rot;

        // Resume_toFollow is sent both before and after unlocking movement, each time with the
        // player's own transform.
        fpsPlayer.SendMessage("Resume_toFollow",fpsPlayer.transform);
        myCamera.SendMessage("UICursor");
        fpsPlayer.SendMessage("UnLockMovement");
        fpsPlayer.SendMessage("Resume_toFollow",fpsPlayer.transform);
        fpsPlayer.SendMessage("canMove");
        // Blend_Out_Black waits 0.3 s, fades out with a 0.6 time, and deactivates black_falling
        // 1.5 s later, so the fade object is off about 1.8 s after this call.
        StartCoroutine(Blend_Out_Black());
        myCamera.SendMessage("setUnderWaterTrue");
        myCamera.SendMessage("Weapons_OutWater");
        myCamera.SendMessage("Interactions");
        StartCoroutine(_Objectives_Set());
    }

    /// <summary>
    /// The objectives change 2.3 s after control returns, which is after black_falling has been
    /// deactivated at about 1.8 s.
    /// </summary>
    private IEnumerator _Objectives_Set()
    {
        yield return new WaitForSeconds(2.3f);
        _theObjectives.SendMessage("setWaypointID",11);
        _theObjectives.SendMessage("showObjective",10);
    }

    private IEnumerator Blend_Out_Black()
    {
       yield return new WaitForSeconds(0.3f);
       black_falling.SendMessage("setTimerf",0.6f);
       black_falling.SendMessage("BlendOut");
       StartCoroutine(DisableBlack());
    }

    private IEnumerator DisableBlack()
    {
        yield return new WaitForSeconds(1.5f);
        black_falling.active=false;
    }

    /// <summary>
    /// Runs 1 s after the final fade-in, while the screen is still black. It switches from the
    /// cinematic cameras back to the player and weapon cameras, removes the cinematic arms and
    /// Nicole3, and shows the blood decal.
    /// </summary>
    private IEnumerator theEnd()
    {
        yield return new WaitForSeconds(1f);
        playerCamera.enabled=true;
        weaponCamera.enabled=true;
        Nicole3.active=false;
        Quinn_Arms.active=false;
        CinematicCamera2.active=false;
        CinematicCamera3.active=false;
        bloodDecal.active=true;
        
        Vector3 new_Soldier_Position; 
        new_Soldier_Position.x=51.50727f;
        new_Soldier_Position.y=-21.01316f;
        new_Soldier_Position.z=-33.83847f;

        Vector3 new_Soldier_Rotation; 
        new_Soldier_Rotation.x=10.37f;
        new_Soldier_Rotation.y=103.524f;
        new_Soldier_Rotation.z=0f;

        // The soldier is moved to a fixed pose, its weapon is hidden and the pickup Glock is shown
        // in its place, all before ResetPosition places the player.
        Soldier.transform.position=new_Soldier_Position;
        Soldier.transform.eulerAngles=new_Soldier_Rotation;
        SoldierWeapon.active=false;
        pickupGlock.active=true;
        ResetPosition();
        // AutoSave8 is activated only after ResetPosition has placed the player.
        AutoSave8.active=true;
        pickup_Glock.Play();
        StartCoroutine(_PickLoot());
    }

    public void PlayExplosion()
    {
        _sfxExplosion.Play();
    }

    /// <summary>
    /// One second after theEnd runs, this sends PickID 606 to the camera. The ItemPickUp message to
    /// the Glock always follows 0.4 s later.
    /// </summary>
    private IEnumerator _PickLoot()
    {
        yield return new WaitForSeconds(1f);
        myCamera.SendMessage("PickID",606);
        yield return new WaitForSeconds(0.4f);
        pickupGlock.SendMessage("ItemPickUp");
    }

    /// <summary>
    /// Started at Part4. It lifts the black 4 s later, about 37.7 s into the cinematic, with a 0.2
    /// fade time.
    /// </summary>
    private IEnumerator Hide_Black()
    {
       yield return new WaitForSeconds(4f);
       black_falling.SendMessage("setTimerf",0.2f);
       black_falling.SendMessage("BlendOut");
    }

    public float BackgroundDrone_Volume=1.0f;
    private void Update() 
    {
        if(running)
        {
            // Start sets DroneDown, so the drone falls from 1.0 by 0.1 per second and rests at 0.1
            // from about 9 s until 112 s.
            if(DroneDown)
            {
                if(BackgroundDrone_Volume>=0.1f)
                {
                    BackgroundDrone_Volume-=Time.deltaTime*0.1f;
                }else{
                    BackgroundDrone_Volume=0.1f;
                }
                _background_drone.SetVolume(BackgroundDrone_Volume);
            }
            tTimer+=Time.deltaTime;

            // Each stage below fires once: its flag is set on the first frame tTimer passes its
            // threshold. The music plays at 5 s, Nicole1 becomes Nicole2 with a fade-out at 25 s,
            // the screen fades in at 30.5 s, and the camera 3 scene starts at 33.7 s.
            if(MusicDone==false)
            {
                if(tTimer>=5f)
                {
                    MusicDone=true;
                    toPlayI.Play();
                }
            }


            if(Part2==false)
            {
                if(tTimer>=25.0f)
                {
                    Part2=true;
                    Nicole1.active=false;
                    Nicole2.active=true;
                    black_falling.SendMessage("setTimerf",0.2f);
                    black_falling.SendMessage("BlendOut");
                    usedInjector.active=true;
                }
            }

            if(Part3==false)
            {
                if(tTimer>=30.5f)
                {
                    Part3=true;
                    black_falling.SendMessage("setTimerf",0.2f);
                    black_falling.SendMessage("BlendIn");
                }
            }

            // Part4 switches to Nicole3 and CinematicCamera3, and moves and poses the arms for the
            // clip "v1_3" with both arm renderers hidden.
            if(Part4==false)
            {
                if(tTimer>=33.7f)
                {
                    Part4=true;
                    Nicole2.active=false;
                    Nicole3.active=true;
                    CinematicCamera1.active=false;
                    CinematicCamera3.active=true;
                    Vector3 new_Pos;
                    new_Pos.x=54.76f;
                    new_Pos.y=-20.12f;
                    new_Pos.z=-33.63f;

                    Vector3 new_one;
                    new_one.x=-28.015f;
                    new_one.y=-71.531f;
                    new_one.z=-4.282f;

                    Quinn_Arms.transform.position=new_Pos;
                    Quinn_Arms.transform.eulerAngles=new_one;
                    QuinnA.Play("v1_3");
                    arm1.enabled=false;
                    arm2.enabled=false;

                    Vector3 newWalkie;
                    newWalkie.x=0f;
                    newWalkie.y=-44.37f;
                    newWalkie.z=0f;

                    Vector3 newWalkie2;
                    newWalkie2.x=0.219f;
                    newWalkie2.y=-0.172f;
                    newWalkie2.z=0.07f;

                    // The original rotation must be stored on this frame, because the Part4 sway
                    // block below reads it on the same frame.
                    if (!storedOriginalRot)
                    {
                        originalCinematicRot = CinematicCamera3.transform.rotation;
                        storedOriginalRot = true;
                    }
                   StartCoroutine(Hide_Black());
                }
            }

            if(Part4)
            {
                swayTimer += Time.deltaTime;
                // With the default amplitude of 2 and frequency of 1, at swayTimer ≈ 1.57 the
                // pitch is 2 degrees and the yaw is 2·sin(1.1) ≈ 1.78 degrees. Yaw cycles at 0.7
                // times the pitch rate.
                float pitch = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
                float yaw = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude;

                Quaternion swayOffset = Quaternion.Euler(pitch, yaw, 0f);
                CinematicCamera3.transform.rotation = originalCinematicRot * swayOffset;

                // The explosion sound plays once, at 107.5 s, guarded by PlayedExplosion.
                if(tTimer>=107.5f)
                {
                    if(PlayedExplosion==0)
                    {
                        PlayedExplosion=1;
                        PlayExplosion();
                    }
                }

                // From 112 s, clearing DroneDown lets the drone climb by 0.2 per second. Starting
                // from 0.1 it is back at 1.0 in about 4.5 s, before the 117 s end, and the else
                // branch pins it at 1.0.
                if(tTimer>=112)
                {
                    DroneDown=false;
                    if(BackgroundDrone_Volume<=1.0f)
                    {
                        BackgroundDrone_Volume+=Time.deltaTime*0.2f;
                    }else{
                        BackgroundDrone_Volume=1.0f;
                    }
                    _background_drone.SetVolume(BackgroundDrone_Volume);
                }

                // Clearing running stops this whole block, so the final fade-in and theEnd start
                // exactly once. theEnd then waits 1 s behind the black.
                if(tTimer>=117)
                {
                    black_falling.SendMessage("setupTimerf",6f);
                    black_falling.SendMessage("BlendIn");
                    running=false;
                    StartCoroutine(theEnd());
                }
            }
        }
    }
}
