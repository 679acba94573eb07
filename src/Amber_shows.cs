/*
 * Runs a scripted scare once the player walks into this trigger: the lights go out in steps, a
 * red-lit flooded version of the room appears, then normal lighting returns and the player is
 * moved, while an elevator opens about a minute and a half after entry. OnTriggerEnter starts a
 * chain of coroutines, _Light1_off and then _switchLights, which ends by turning on redLights.
 * Update then reads redLights, onIT and OUT as a small state machine and also drives the drone
 * volume, so those flags and the two timers are shared between the coroutines and the frame loop.
 * tTimer times the elevator from the moment of entry, and dadTimer times the red-light phase.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using FMODUnity;
using FMOD.Studio;


public class Amber_shows : MonoBehaviour
{
    public bool done;
	 public Animator ElevatorAnimator;
     public GameObject thePlayer;
     public GameObject theBlack;
     public GameObject EvilRoom;
     public GameObject Amber;
     public GameObject fpsPlayer;
     public FMODUnity.StudioEventEmitter toPlay;
     public FMODUnity.StudioEventEmitter toPlay2;
     public FMODUnity.StudioEventEmitter Whispers_Play;
     public FMODUnity.StudioEventEmitter Amber_Music;
     public FMODUnity.StudioEventEmitter _background_drone;
     public bool DroneDown;
     public MonoBehaviour _Color1;
     public MonoBehaviour _Color2;
     public Animator theAnim;
     public bool onIT;
     public bool OUT;
     public float myTime;
     public float dadTimer;
     public bool Evil;
     public GameObject vLight1;
     public GameObject vLight2;
     public GameObject redLights;
     public GameObject normalLights;
     public GameObject _Olhos;
     public GameObject _water;
     public GameObject theFloor;
     public GameObject _door;
     public GameObject myUI;
     public FMODUnity.StudioEventEmitter ElevatorBell;
     public FMODUnity.StudioEventEmitter DoorsOpen;
     public GameObject _Objectives;
    public bool playDad1;
    public bool playDad2;
    public float tTimer;
    public bool openDoorV;
    public bool playSurprise;
    public bool elevatorPlayed;
     private string tPlayer="Player";


    private void OnTriggerEnter(Collider other) 
    {
        
        // Only objects tagged "Player" start the sequence, and the done check stops later entries
        // from starting it again.
        if (done==false && other.gameObject.CompareTag(tPlayer))
        {
            done=true;
            _Objectives.SendMessage("HideAllWayPoints");
            _Objectives.SendMessage("setWaypointID",-1);
            _Objectives.SendMessage("showObjective",-1);
            thePlayer.SendMessage("HideUIObjectives");

            vLight2.SendMessage("Light_Off");
             _door.SendMessage("CloseDoor");
            _door.SendMessage("DisableDoor");
            // Each one-shot sound is created, started and released at once, so FMOD frees the
            // instance when it finishes playing.
            EventInstance Play = RuntimeManager.CreateInstance ("event:/Environment/Lights_Out_Single");
            Play.start ();
            Play.release ();
            Whispers_Play.Play();
            StartCoroutine(_Light1_off());
            // tTimer restarts here, so the elevator timeline in Update counts from this entry: the
            // bell rings at 88 s, the drone fades back in from 90 s and the doors open at 94 s.
            tTimer=0;
        }
    }


    private IEnumerator _Light1_off()
    {
        yield return new WaitForSeconds(0.8f);
        vLight1.SendMessage("Light_Off");
        EventInstance Play = RuntimeManager.CreateInstance ("event:/Environment/Lights_Out_Single");
        Play.start ();
        Play.release ();
        StartCoroutine(_switchLights());
    }

    private IEnumerator _switchLights()
    {
        thePlayer.SendMessage("HideFpsWeapons");
        thePlayer.SendMessage("No_UICursor");
        yield return new WaitForSeconds(3f);
        // DroneDown starts the drone fade in Update. From 1.0 the volume falls by 0.1 per second
        // and settles at 0.1 after about 9 s.
        DroneDown=true;
        normalLights.active=false;
        EventInstance Play = RuntimeManager.CreateInstance ("event:/Environment/Lights_Out_Single");
        Play.start ();
        Play.release ();
        Amber_Music.Play();
        redLights.active=true;
        _water.active=true;
        _Olhos.active=true;
        theFloor.name="water";
        yield return new WaitForSeconds(0.1f);
        // By this point Update has already added about 0.1 s to dadTimer since redLights went on.
        // Zeroing it here makes the 0.3 s surprise sound and the 7 to 8 s exit count from this
        // moment.
        dadTimer=0f;
    }

    private IEnumerator _EffectS()
    {
        theBlack.active=true;
        yield return new WaitForSeconds(0.3f);
        theBlack.SendMessage("setTimerf",0.1f);
        theBlack.SendMessage("BlendIn");

        StartCoroutine(_Unblend());
    }


    public float BackgroundDrone_Volume=1.0f;
    public float RandomSwitch = 0.1f;
    private void Update() 
    {
        if(done)
        {
            tTimer+=Time.deltaTime;
            // From 90 s, clearing DroneDown stops the downward branch so the two branches do not
            // compete, and the volume climbs by 0.2 per second. Starting from 0.1 it reaches 1.0
            // in about 4.5 s, and once a step carries it past 1.0 the else branch pins it at
            // exactly 1.0.
            if(tTimer>=90f)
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

            if(tTimer>=88f)
            {
                if(!elevatorPlayed)
                {
                    elevatorPlayed=true;
                    ElevatorBell.Play();
                }
            }

            if(tTimer>=94f)
            {
                if(!openDoorV)
                {
                    openDoorV=true;
                    DoorsOpen.Play();
                    _door.SendMessage("EnableDoor");
                    ElevatorAnimator.SetBool("open",true);
                    _Objectives.SendMessage("setWaypointID",12);
                    _Objectives.SendMessage("showObjective",11);
                }
            }
        }

        if(redLights.active)
        {
            dadTimer+=Time.deltaTime;
            if(!playSurprise)
            {
                if(dadTimer>=0.3f)
                {
                    playSurprise=true;
                    EventInstance Play = RuntimeManager.CreateInstance ("event:/Player/Emotions/surprise1");
                    Play.start ();
                    Play.release ();
                }
            }
           
            // The first frame at or past 7 s only sets playDad1. On later frames, while playDad2
            // is false, onIT is raised once dadTimer reaches 8 s.
            if(dadTimer>=7)
            {
                if(!playDad1)
                {
                    playDad1=true;
                }else{
                    if(!playDad2)
                    {
                        if(dadTimer>=8)
                        {
                            onIT=true;
                        }
                    }
                }
            }
        }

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

        // onIT holds for one second of myTime before the room is restored: the red lights, water
        // and _Olhos go off, the normal lights and both v lights come back, and the whispers stop.
        // With myTime starting at zero, this happens about 9 s after dadTimer was zeroed.
        if(onIT)
        {
            myTime+=Time.deltaTime;
            if(myTime>=1f)
            {
                onIT=false;
                OUT=true;
                redLights.active=false;
                _water.active=false;
                _Olhos.active=false;
                normalLights.active=true;
                vLight1.SendMessage("Light_On");
                vLight2.SendMessage("Light_On");
                Whispers_Play.Stop();
                theFloor.name="metal";
            }
        }

        if(OUT)
        {
            theBlack.SendMessage("BlendIn");
            OUT=false;
            StartCoroutine(_Unblend2());
        }

        
    }


    /// <summary>
    /// ShowNormal and ShowOther mirror each other. Exactly one of _Color1 and _Color2 is enabled,
    /// and the player's wiggle and SEBoom effects and EvilRoom follow the same choice.
    /// </summary>
    private void ShowNormal()
    {
        _Color1.enabled=true;
        _Color2.enabled=false;
        thePlayer.SendMessage("DisableWiggle");
        thePlayer.SendMessage("DisableSEBoom");
        EvilRoom.active=false;
    }

    private void ShowOther()
    {
        _Color1.enabled=false;
        _Color2.enabled=true;
        thePlayer.SendMessage("EnableWiggle");
        thePlayer.SendMessage("EnableSEBoom");
        EvilRoom.active=true;
    }

    /// <summary>
    /// Plays toPlay and opens theAnim 0.8 s after the fade. A second later it switches to the evil
    /// view the same way ShowOther does, fades back out and raises onIT, which hands control to the
    /// one-second restore branch in Update.
    /// </summary>
    private IEnumerator _Unblend()
    {
        yield return new WaitForSeconds(0.8f);
        toPlay.Play();
        theAnim.SetBool("open",true);
        yield return new WaitForSeconds(1.0f);
        EvilRoom.active=true;
        thePlayer.SendMessage("EnableWiggle");
        thePlayer.SendMessage("EnableSEBoom");
        thePlayer.SendMessage("End_Transition");
        _Color1.enabled=false;
        _Color2.enabled=true;
        theBlack.SendMessage("BlendOut");
        RandomSwitch=1f;
        Evil=true;
        onIT=true;
    }

    /// <summary>
    /// Runs under the black fade started by OUT. The glitch message is sent first, and after 0.2 s
    /// the normal view is restored and the player is teleported while the screen is still covered.
    /// </summary>
    private IEnumerator _Unblend2()
    {
        thePlayer.SendMessage("_EnableGlithOW");
        yield return new WaitForSeconds(0.2f);
        ShowNormal();
        thePlayer.SendMessage("End_Transition");

        Vector3 new_Pos;
        new_Pos.x=9.277f;
        new_Pos.y=-19.69f;
        new_Pos.z=-1.068f;

        Vector3 new_Rot;
        new_Rot.x=0f;
        new_Rot.y=80.928f;
        new_Rot.z=0f;

        fpsPlayer.transform.position=new_Pos;
        fpsPlayer.transform.eulerAngles=new_Rot;

        fpsPlayer.SendMessage("Resume_toFollow",fpsPlayer.transform);

        theBlack.SendMessage("BlendOut");
        Amber.active=true;
    }


}
