/*
 * Plays a one-time earthquake when the player enters. With SimpleShake set, it only plays the
 * quake sound and one fake explosion. Otherwise _Shake1 blacks out the screen, starts the shake
 * animation and locks the player, then chains into _LoadLevel0, which swaps Level2 for Level1,
 * moves the player and gives back control. Play_Stinger adds a one-shot stinger in either case.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMODUnity;

public class onQuake : MonoBehaviour
{
    public bool done;
    public GameObject myPlayer;
    public GameObject fpsPlayer;
    public Animator myQuakeAnim;
    public GameObject theQuakeObject;

    public GameObject theBlack;
    public StudioEventEmitter _sfxStinger;
    public StudioEventEmitter _sfxEarthQuake;

    public GameObject Level2;
    public GameObject Level2_Triggers;
    public GameObject Level2_Pickups;

    public GameObject Level1;
    public GameObject Level1_Triggers;
    public GameObject Level1_Pickups;
    public bool SimpleShake;
    public bool Play_Stinger;

    private string tPlayer = "Player";

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;

            if (!SimpleShake)
            {
                StartCoroutine(_Shake1());
            }
            else
            {
                if (_sfxEarthQuake)
                {
                    _sfxEarthQuake.Play();
                }

                myPlayer.SendMessage("Explosion10_fake");
            }

            if (Play_Stinger)
            {
                FMOD.Studio.EventInstance myEvent = FMODUnity.RuntimeManager.CreateInstance("event:/Stingers/Velledex/Stinger4");
                // Releasing right after start lets FMOD free the instance once it finishes, so no
                // handle needs to be kept.
                myEvent.start();
                myEvent.release();
            }
        }
    }

    private IEnumerator _Shake1()
    {
        theBlack.active = true;

        if (_sfxEarthQuake)
        {
            _sfxEarthQuake.Play();
        }

        // Full sequence timing: 0.3 s here, then 0.8 s, then 0.5 s, plus 5.5 s in _LoadLevel0,
        // about 7.1 s before control returns.
        yield return new WaitForSeconds(0.3f);

        myPlayer.SendMessage("Explosion10_fake");

        myQuakeAnim.SetBool("Start", true);
        myPlayer.SendMessage("Explosion10_fake");
        // These locks are undone in _LoadLevel0 by UICursor, Interactions, UnLockMovement and
        // canMove.
        myPlayer.SendMessage("No_UICursor");
        myPlayer.SendMessage("Weapon_InWater");
        myPlayer.SendMessage("No_Interactions");
        fpsPlayer.SendMessage("LockMovement");
        fpsPlayer.SendMessage("cantMove");
        yield return new WaitForSeconds(0.8f);

        myPlayer.SendMessage("Explosion10_fake");

        if (_sfxStinger)
        {
            _sfxStinger.Play();
        }

        theBlack.SendMessage("BlendIn");
        yield return new WaitForSeconds(0.5f);

        myPlayer.SendMessage("Explosion10_fake");

        // Runs as a separate coroutine, so _Shake1 ends here while the level swap goes on.
        StartCoroutine(_LoadLevel0());
    }

    private IEnumerator _LoadLevel0()
    {
        FMOD.Studio.EventInstance myEvent = FMODUnity.RuntimeManager.CreateInstance("event:/DIALOGS/VELLEDEX/Quinn_shit_shit");
        myEvent.start();
        myEvent.release();

        myPlayer.SendMessage("Explosion10_fake");
        yield return new WaitForSeconds(5.5f);

        // Level2's groups are turned off before Level1's come on, so both are never active at the
        // same time.
        Level2.active = false;
        Level2_Triggers.active = false;
        Level2_Pickups.active = false;

        myPlayer.SendMessage("Explosion10_fake");

        Level1.active = true;
        Level1_Triggers.active = true;
        Level1_Pickups.active = true;

        Vector3 scenePos = new Vector3(-131.78f, -50.94f, 69.8f);
        theQuakeObject.active = false;

        // The player is moved only after Level1 and its triggers and pickups are active.
        fpsPlayer.transform.position = scenePos;

        myPlayer.SendMessage("UICursor");
        fpsPlayer.SendMessage("UnLockMovement");
        fpsPlayer.SendMessage("canMove");
        myPlayer.SendMessage("setUnderWaterTrue");
        myPlayer.SendMessage("Weapons_OutWater");

        myPlayer.SendMessage("Interactions");

        // The black screen fades out last, after the player is moved and controls are restored.
        theBlack.SendMessage("BlendOut");
    }
}
