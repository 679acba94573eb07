/*
 * Drives the train ride's sounds, door opening and zombie wake-ups through methods called from
 * outside. Each Play_ method plays one emitter unless fromSave has cleared playSound.
 * Play_Train_Move also starts a 4-second delay, after which the zombie theme plays and the train
 * loop is lowered. OpenDoorT ends the zombie music, opens the door animator, detaches the player
 * and activates bigDoor. Wake1, Wake2 and Wake3 message three, three and four zombies.
 */
using FMODUnity;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD.Studio;

public class OpenTrainDoors : MonoBehaviour
{
    public Animator _myTrainDoor;
    public GameObject Player;

    public GameObject Z1;
    public GameObject Z2;
    public GameObject Z3;
    public GameObject Z4;
    public GameObject Z5;
    public GameObject Z6;
    public GameObject Z7;
    public GameObject Z8;
    public GameObject Z9;
    public GameObject Z10;

    public bool playSound = true;

    public StudioEventEmitter _TrainLoop;
    public StudioEventEmitter _Train_Open;
    public StudioEventEmitter _Train_Close;
    public StudioEventEmitter _Train_Break;
    public StudioEventEmitter _Train_AirBreak;
    public StudioEventEmitter _ZombieTheme;
    public float timeRails = 1;
    public bool lowerRails;

    public GameObject CheckZombies_Music;
    public GameObject bigDoor;

    /// <summary>
    /// Clearing playSound silences every Play_ method and removes the 1-second delay before the
    /// doors open.
    /// </summary>
    public void fromSave()
    {
        playSound = false;
    }

    private IEnumerator Play_Zombie()
    {
        yield return new WaitForSeconds(4f);
        _ZombieTheme.Play();
        lowerRails = true;
    }

    public void Update()
    {
        if (lowerRails)
        {
            // Loop volume falls 1 per second and stops changing once below 0.5, so from 1 it
            // settles just under 0.5 after about 0.5 s. SetVolume still runs every frame.
            if (timeRails >= 0.5f)
            {
                timeRails = timeRails - (Time.deltaTime);
            }

            _TrainLoop.SetVolume(timeRails);
        }
    }

    public void Play_Air_Break()
    {
        if (playSound)
        {
            _Train_AirBreak.Play();
        }
    }

    public void Play_Break()
    {
        if (playSound)
        {
            _Train_Break.Play();
        }
    }

    public void Play_Close_door()
    {
        if (playSound)
        {
            _Train_Close.Play();
        }
    }

    public void Play_Train_Move()
    {
        if (playSound)
        {
            _TrainLoop.Play();
            StartCoroutine(Play_Zombie());
        }
    }

    public void Play_Open_door()
    {
        if (playSound)
        {
            _Train_Open.Play();
        }
    }

    private void OpenDoorT()
    {
        // Sent by message to the object held in CheckZombies_Music, so the horde music ends before
        // the doors open.
        CheckZombies_Music.SendMessage("StopMusic");

        StartCoroutine(Open_the_Doors());
    }

    private IEnumerator Open_the_Doors()
    {
        if (playSound)
        {
            yield return new WaitForSeconds(1f);
            _myTrainDoor.SetBool("Close", false);
            // Setting the parent to null keeps the player's world position.
            Player.transform.parent = null;
        }
        else
        {
            _myTrainDoor.SetBool("Close", false);
            Player.transform.parent = null;
        }

        bigDoor.active = true;
    }

    public void Wake1()
    {
        Z1.SendMessage("WakeUpNow");
        // Each zombie gets either WakeUpNow or canWakeUp, always followed by CanWakeUpNOW; which
        // of the two differs per zombie.
        Z1.SendMessage("CanWakeUpNOW");

        Z2.SendMessage("canWakeUp");
        Z2.SendMessage("CanWakeUpNOW");

        Z3.SendMessage("WakeUpNow");
        Z3.SendMessage("CanWakeUpNOW");
    }

    public void Wake2()
    {
        Z4.SendMessage("canWakeUp");
        Z4.SendMessage("CanWakeUpNOW");

        Z5.SendMessage("WakeUpNow");
        Z5.SendMessage("CanWakeUpNOW");

        Z6.SendMessage("canWakeUp");
        Z6.SendMessage("CanWakeUpNOW");
    }

    public void Wake3()
    {
        Z7.SendMessage("WakeUpNow");
        Z7.SendMessage("CanWakeUpNOW");

        Z8.SendMessage("WakeUpNow");
        Z8.SendMessage("CanWakeUpNOW");

        Z9.SendMessage("WakeUpNow");
        Z9.SendMessage("CanWakeUpNOW");

        Z10.SendMessage("WakeUpNow");
        Z10.SendMessage("CanWakeUpNOW");
    }
}
