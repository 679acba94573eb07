/*
 * Starts a one-time zombie-horde sequence when a Player-tagged collider enters this trigger: it
 * opens theButtonAA, activates door8, disables _Door2 and starts the drone and lockdown sounds.
 * While _Started is set, Update fades _DroneStart up and _DroneStop down and counts which of the
 * ten zombies are still alive. When none are, it marks _GameOver, sets the EndZombieHorde
 * parameter and stops _DroneStart 12 seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMODUnity;

public class _OpenDoor : MonoBehaviour
{
    private string tPlayer="Player";
    public bool done;
    public GameObject theButtonAA;
    public GameObject UnComment;
    public GameObject myDoor;

    public GameObject door8;
    public GameObject _Door2;

    public StudioEventEmitter _DroneStop;
    public StudioEventEmitter _DroneStart;
    public StudioEventEmitter _LockDown_Initiated;

    public float DroneT=1;
    public float ZombieT;
    public bool _Started;
    public bool _GameOver;

    public GameObject myCamera;
    public AI_Zombie2 _zumba1;
    public AI_Zombie2 _zumba2;
    public AI_Zombie2 _zumba3;
    public AI_Zombie2 _zumba4;
    public AI_Zombie2 _zumba5;
    public AI_Zombie2 _zumba6;
    public AI_Zombie2 _zumba7;
    public AI_Zombie2 _zumba8;
    public AI_Zombie2 _zumba9;
    public AI_Zombie2 _zumba10;
    public int numZombies;

    private void OnTriggerEnter(Collider other)
    {
        // done latches on the first player entry, so later entries do nothing; UnComment is
        // optional and is activated only if assigned.
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;
            theButtonAA.SendMessage("_Open");
            if(UnComment)
            {
                UnComment.active = true;
            }
            myCamera.SendMessage("AddSanity");
            // The drone starts silent; from the next frame Update raises its volume toward 1.
            _DroneStart.SetVolume(0f);
            _DroneStart.Play();
            _LockDown_Initiated.Play();
            door8.active = true;
            _Door2.SendMessage("DisableDoor");
            _Started = true;
        }
    }
    public void Update()
    {
        if(_Started)
        {
            // ZombieT rises by deltaTime until it passes 1, then is clamped to 1; starting from 0
            // it reaches full volume after about one second.
            if(ZombieT<=1)
            {
                ZombieT += Time.deltaTime;
            }
            else
            {
                ZombieT = 1;
            }
            _DroneStart.SetVolume(ZombieT);

            // DroneT falls from 1 to a floor of 0.3, so _DroneStop drops to 0.3 volume over about
            // 0.7 s.
            if(DroneT>=0.3f)
            {
                DroneT -= Time.deltaTime;
            }
            else
            {
                DroneT = 0.3f;
            }
            _DroneStop.SetVolume(DroneT);
            // Recounted from zero each frame, so a death shows up in the very next count.
            numZombies = 0;
            if(!_zumba1.Dead)
            {
                numZombies++;
            }
            if(!_zumba2.Dead)
            {
                numZombies++;
            }
            if(!_zumba3.Dead)
            {
                numZombies++;
            }
            if(!_zumba4.Dead)
            {
                numZombies++;
            }
            if(!_zumba5.Dead)
            {
                numZombies++;
            }
            if(!_zumba6.Dead)
            {
                numZombies++;
            }
            if(!_zumba7.Dead)
            {
                numZombies++;
            }
            if(!_zumba8.Dead)
            {
                numZombies++;
            }
            if(!_zumba9.Dead)
            {
                numZombies++;
            }
            if(!_zumba10.Dead)
            {
                numZombies++;
            }

            // Once all ten report Dead, clearing _Started stops this block, so the end parameter
            // and the stop coroutine are set off once.
            if(numZombies==0)
            {
                _Started = false;
                _GameOver = true;
                _DroneStart.SetParameter("EndZombieHorde", 1f);
                StartCoroutine(_LowerVolume_Timed());
            }
        }
    }
    IEnumerator _LowerVolume_Timed()
    {
        yield return new WaitForSeconds(12f);
        _DroneStart.Stop();
    }
}
