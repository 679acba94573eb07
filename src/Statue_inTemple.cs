/*
 * Runs a one-time transition from the temple back into the Level5 area. Open starts a coroutine
 * that waits 0.8 seconds, renames this object, plays a trigger sound and sets changeFov. Update
 * then widens the camera field of view each frame until it reaches 167 degrees. At that point it
 * swaps the active areas, moves the player to the vent, restores the camera and shows the next
 * objective.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Statue_inTemple : MonoBehaviour
{
    public GameObject Level5;
    public GameObject myTemple;
    public GameObject fpsPlayer;
    public GameObject PlayerP;
    public GameObject oJogador;
    public GameObject Insanity;
    public GameObject trueVent;
    public Camera myCam;
    public FMODUnity.StudioEventEmitter triggerFX;
    public FMODUnity.StudioEventEmitter SoundInsideBase_SFX;
    public FMODUnity.StudioEventEmitter Insanity_SFX;
    public Transform playerPos_Vent;
    public Transform playerRot_Vent;
    bool changeFov;
    bool done;
    public GameObject blackScreen;
    public GameObject _theObjective;
    public GameObject QuinnTrigger;
    public GameObject DamageVignette;

    public void Open()
    {
        // The done flag makes repeated calls do nothing, so the coroutine and the QuinnTrigger
        // activation run at most once.
        if (!done)
        {
            done = true;
            StartCoroutine(Blend_back_Level5());
            if (QuinnTrigger)
            {
                QuinnTrigger.active = true;

            }
        }
    }
    void Enable_Vignette()
    {
        DamageVignette.active = true;
    }

    IEnumerator Blend_back_Level5()
    {
        yield return new WaitForSeconds(0.8f);
        gameObject.name = "Look_View2";
        changeFov = true;
        triggerFX.Play();

    }
    void Update()
    {

        if (changeFov)
        {
            // Widening at 45 degrees per second from 60 takes about 2.4 seconds to pass 167, since
            // (167 - 60) / 45 ≈ 2.38.
            myCam.fieldOfView += Time.deltaTime * 45;
            if (myCam.fieldOfView >= 167)
            {

                // Clearing changeFov first stops this block from running again on later frames.
                changeFov = false;
                blackScreen.active = true;
                Enable_Vignette();
                fpsPlayer.SendMessage("pCrouch");
                fpsPlayer.SendMessage("Stop_toFollow");
                oJogador.SendMessage("DisableHearth_SmallFear");
                Insanity_SFX.Stop();

                oJogador.SendMessage("No_UICursor");
                PlayerP.transform.position = playerPos_Vent.position;
                PlayerP.transform.rotation = playerPos_Vent.rotation;

                Level5.active = true;
                SoundInsideBase_SFX.Play();
                oJogador.SendMessage("HideFpsWeapons");

                fpsPlayer.SendMessage("Resume_toFollow", PlayerP.transform);
                trueVent.active = true;
                myCam.fieldOfView = 60;
                myTemple.active = false;
                oJogador.SendMessage("UnPausePain_fx");

                // The FMOD instance is started and then released at once, so it plays to the end
                // and is freed afterwards without a handle being kept.
                FMOD.Studio.EventInstance plafaCutscene_fue = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Emotions/fear3");
                plafaCutscene_fue.start();
                plafaCutscene_fue.release();

                blackScreen.SendMessage("setupTimerf", 3f);
                blackScreen.SendMessage("BlendOut");
                _theObjective.SendMessage("setWaypointID", -1);
                _theObjective.SendMessage("showObjective", 1);
            }
        }
    }
}
