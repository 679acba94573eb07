/*
 * Runs a timed comms call on a screen. OpenComputer starts the video, sound and call audio and
 * puts the call material on both screens. It also disables both doors and player interactions.
 * Update then fades the call in and the tense music out, and steps through subtitle cues by time.
 * At 32 seconds it shows the error material, re-enables doors and interactions and activates the
 * autosave object. It then queues objective 6 and a voice line. Before the click, Update shows the
 * icon only while the player is within 5 units. doneU ends the timed part after one run; the drone
 * fade runs on its own.
 */
using System.Collections;

using UnityEngine;
using UnityEngine.Video;

public class Comms_Bauer : MonoBehaviour
{
    public GameObject oJogador;

    public GameObject fpsPlayer;

    public GameObject myUI;

    public GameObject theIcon;

    public Material Kirilov_Nikole;

    public Material error8_material;

    public Renderer LCD1;

    public Renderer LCD2;

    public bool _Clicked;

    public bool upBackGroundDrone;

    public FMODUnity.StudioEventEmitter _commsSFX;

    public VideoPlayer myVideo;

    public GameObject fmodBeep;

    public GameObject theSubs;

    public GameObject _door1;

    public GameObject _door2;

    public GameObject AutoSave4;

    public int ID;

    public string textLine;

    public FMODUnity.StudioEventEmitter _Kirilov;

    public FMODUnity.StudioEventEmitter _Tense2;

    public FMODUnity.StudioEventEmitter _BackgroundDrone;

    public float droneVol = 0.2f;

    public float tense2_Volume = 1f;

    public bool lowerVolT;

    public bool Update_Vols;

    public bool Update_Vols2;

    public GameObject _Objectivos;

    public float theTimer;

    public bool doneU;

    public float valVol;

    public int subID;

    public float thesub_Timer;

    public float Kiri_Volume;

    public void OpenComputer()
    {
        gameObject.tag = "Untagged";
        oJogador.SendMessage("resetDialog");
        _door1.SendMessage("DisableDoor");
        _door2.SendMessage("DisableDoor");
        oJogador.SendMessage("HideUIObjectives");
        oJogador.SendMessage("No_Interactions");
        _Clicked = true;
        theIcon.active = false;
        _commsSFX.Play();
        myVideo.Play();
        LCD1.material = Kirilov_Nikole;
        LCD2.material = Kirilov_Nikole;
        // The end sequence fires when theTimer reaches 32, so resetting here starts the call's 32
        // s from this moment.
        theTimer = 0f;
        if (fmodBeep)
        {
            fmodBeep.active = false;
        }
        lowerVolT = true;
        // Starting at volume 0 lets Update fade it in from Kiri_Volume, 0.2 per second, reaching
        // full volume after about 5 s when Kiri_Volume starts at 0.
        _Kirilov.SetVolume(0f);
        _Kirilov.Play();
        Update_Vols = true;
        Update_Vols2 = true;
    }

    private IEnumerator _NewObjective()
    {
        yield return new WaitForSeconds(1.9f);
        _Objectivos.SendMessage("setWaypointID", 6);
        _Objectivos.SendMessage("showObjective", 6);
    }

    public void Update()
    {
        if (Update_Vols)
        {
            Kiri_Volume += Time.deltaTime * 0.2f;
            if (Kiri_Volume <= 1f)
            {
                _Kirilov.SetVolume(Kiri_Volume);
            }
            else
            {
                _Kirilov.SetVolume(1f);
                Update_Vols = false;
            }
        }

        if (Update_Vols2)
        {
            // Falls 0.2 per second from 1, so about 5 s; once below zero it sets volume 1 and
            // stops updating.
            tense2_Volume -= Time.deltaTime * 0.2f;
            if (tense2_Volume >= 0f)
            {
                _Tense2.SetVolume(tense2_Volume);
            }
            else
            {
                _Tense2.SetVolume(1f);
                Update_Vols2 = false;
            }
        }

        if (!doneU)
        {
            // Both fades write _Tense2's volume in the same frame; this one runs later, so its
            // value wins while both are active.
            if (lowerVolT)
            {
                // Drops 0.1 per second and stops Tense2 once below zero, e.g. a start of 0.5 stops
                // it after 5 s.
                valVol -= Time.deltaTime * 0.1f;
                if (valVol >= 0f)
                {
                    _Tense2.SetVolume(valVol);
                }
                else
                {
                    _Tense2.Stop();
                    lowerVolT = false;
                }
            }
            if (_Clicked)
            {
                theTimer += Time.deltaTime;
                thesub_Timer += Time.deltaTime;
                // Each cue after the first fires 0.8 s early, e.g. PlayAI1 at 5.8 − 0.8 = 5.0 s;
                // subID lets every cue fire once and only in order.
                float subOFF = 0.8f;

                if (thesub_Timer >= 2f && subID == 0)
                {
                    subID = 1;
                    theSubs.SendMessage("PlayPlayer1");
                }
                if (thesub_Timer >= 4.7f - subOFF && subID == 1)
                {
                    subID = 2;
                    theSubs.SendMessage("ClearText");
                }
                if (thesub_Timer >= 5.8f - subOFF && subID == 2)
                {
                    subID = 3;
                    theSubs.SendMessage("PlayAI1");
                }
                if (thesub_Timer >= 12 - subOFF && subID == 3)
                {
                    subID = 4;
                    theSubs.SendMessage("PlayPlayer2");
                }
                if (thesub_Timer >= 16 - subOFF && subID == 4)
                {
                    subID = 5;
                    theSubs.SendMessage("PlayAI2");
                }
                if (thesub_Timer >= 21.5f - subOFF && subID == 5)
                {
                    subID = 6;
                    theSubs.SendMessage("PlayPlayer3");
                }
                if (thesub_Timer >= 23f - subOFF && subID == 6)
                {
                    subID = 7;
                    theSubs.SendMessage("ClearText");
                }
                if (thesub_Timer >= 26 - subOFF && subID == 7)
                {
                    subID = 8;
                    theSubs.SendMessage("PlayAI3");
                }
                // ClearTextAI fires at 32 − 0.8 = 31.2 s, just before the end sequence at 32 s.
                if(thesub_Timer >= 32f-subOFF && subID == 8)
                {
                    subID = 9;
                    theSubs.SendMessage("ClearTextAI");
                }
            }
            // theTimer only advances after the click, and doneU set here stops this whole block,
            // so the end sequence runs exactly once.
            if(theTimer >= 32f)
            {
                LCD1.material = error8_material;
                LCD2.material = error8_material;
                doneU = true;
                upBackGroundDrone = true;
                AutoSave4.active = true;
                StartCoroutine(_NewObjective());
                oJogador.SendMessage("Interactions");
                _door1.SendMessage("EnableDoor");
                _door2.SendMessage("EnableDoor");

                StartCoroutine(_OkButWhy());
            }
            if (!_Clicked)
            {
                // Toggled every frame until the click; after that OpenComputer hides the icon and
                // _Clicked stops this check.
                if(Vector3.Distance(fpsPlayer.transform.position,theIcon.transform.position) <= 5)
                {
                    theIcon.active = true;
                }
                else
                {
                    theIcon.active = false;
                }
            }
        }

        if (upBackGroundDrone)
        {
            // Rises 1 per second, so from the default 0.2 it reaches full volume after 0.8 s, then
            // clamps at 1 and stops.
            droneVol += Time.deltaTime;
            if(droneVol <= 1f)
            {
                _BackgroundDrone.SetVolume(droneVol);
            }
            else
            {
                _BackgroundDrone.SetVolume(1f);
                upBackGroundDrone = false;
            }
        }
    }

    private IEnumerator _OkButWhy()
    {
        // A zero wait still defers the UI message and voice line out of the Update call that
        // started it, to a later frame.
        yield return new WaitForSeconds(0);
        myUI.SendMessage("GetIObjID_Player", ID);
        oJogador.SendMessage("PlayVoice_Fmod", textLine);
    }
}
