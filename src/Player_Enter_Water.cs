/*
 * Tracks whether the player is inside this water trigger and, on entry and exit, swaps the FMOD
 * ambience, snapshots, drip sounds and the camera's weapon state. inWater gates the handlers:
 * entry runs only while it is false, and exit only while it is true. On exit, a short downward
 * raycast from fpsPlayer decides whether the player has really left the water; only then are the
 * above-water sounds and the breath coroutine started. OnTriggerStay keeps re-sending
 * setUnderWater to fpsPlayer while the player is inside.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMODUnity;
using FMOD.Studio;

public class Player_Enter_Water : MonoBehaviour
{
    public bool playExitWater = true;
    public StudioEventEmitter enterWater;
    public StudioEventEmitter exitWater;
    public StudioEventEmitter UnderwaterSnap;
    public StudioEventEmitter InteriorSnap;

    public StudioEventEmitter soundUnder; //new Underwater ambient
    public StudioEventEmitter soundAbove; //new Exit_Water old
    public StudioEventEmitter soundAbove2; //new Exit_Underwater_Ambient

    public GameObject fpsPlayer;

    RaycastHit hit;
    public GameObject myCamera;
    public bool inWater;
    public Ray the_ray;   

    public StudioEventEmitter soundDrip1;
    public StudioEventEmitter soundDrip2;
    public StudioEventEmitter soundDrip3;
    public StudioEventEmitter soundDrip4;
    public StudioEventEmitter soundDrip5;
    public StudioEventEmitter soundDrip6;

    void OnTriggerStay(Collider other)
    {
        // Sent on every physics step in which the player overlaps the trigger, so the underwater
        // state is reasserted even if it is changed elsewhere in the meantime.
        if (other.CompareTag("Player"))
        {
            fpsPlayer.SendMessage("setUnderWater");
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player") && !inWater)
        {
            inWater = true;
            enterWater.Play();
            //if there is snapshot, activate it and deactivate others
            InteriorSnap.Stop();
            UnderwaterSnap.Play();

            soundUnder.Play();
            soundAbove.Stop();
            if (soundAbove2)
                soundAbove2.Stop();

            //Dripping Sounds Off
            if (soundDrip1)
                soundDrip1.Stop();
            if (soundDrip2)
                soundDrip2.Stop();
            if (soundDrip3)
                soundDrip3.Stop();
            if (soundDrip4)
                soundDrip4.Stop();
            if (soundDrip5)
                soundDrip5.Stop();
            if (soundDrip6)
                soundDrip6.Stop();

            if (myCamera)
            {
                myCamera.SendMessage("Weapon_InWater");
            }
        }
    }

    /// <summary>
    /// Waits 0.12 s after the exit sound, then starts a one-shot breath event; releasing it right
    /// after start lets FMOD free the instance once it finishes playing.
    /// </summary>
    IEnumerator _Breath_Out()
    {
        yield return new WaitForSeconds(0.12f);
        FMOD.Studio.EventInstance breathOut = FMODUnity.RuntimeManager.CreateInstance("event:/Player/outWater_Breath");
        breathOut.start();
        breathOut.release();
    }

    void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("Player") && inWater)
        {
            // Casts 1.2 units down along fpsPlayer's negative up axis. A hit on any collider
            // counts as an exit. A miss only sends setAboveWater and leaves inWater true, so a
            // later entry is still ignored and a later exit repeats the check.
            the_ray = new Ray(fpsPlayer.transform.position, -fpsPlayer.transform.up);
            Debug.DrawRay(the_ray.origin, the_ray.direction * 2.2f, Color.yellow);
            if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 1.2f))
            {
                inWater = false;
                if (playExitWater)
                {
                    exitWater.Play();
                    StartCoroutine(_Breath_Out());
                }
                //if there is snapshot, activate it and deactivate others
                InteriorSnap.Play();
                UnderwaterSnap.Stop();

                soundUnder.Stop();
                soundAbove.Play();
                if (soundAbove2)
                    soundAbove2.Play();

                //Dripping Sounds On
                if (soundDrip1)
                    soundDrip1.Play();
                if (soundDrip2)
                    soundDrip2.Play();
                if (soundDrip3)
                    soundDrip3.Play();
                if (soundDrip4)
                    soundDrip4.Play();
                if (soundDrip5)
                    soundDrip5.Play();
                if (soundDrip6)
                    soundDrip6.Play();

                // In this branch, setAboveWater and Weapons_OutWater are both sent only when
                // myCamera is assigned.
                if (myCamera)
                {
                    fpsPlayer.SendMessage("setAboveWater");
                    myCamera.SendMessage("Weapons_OutWater");
                }
            }
            else
            {
                fpsPlayer.SendMessage("setAboveWater");
            }
        }
    }
}
