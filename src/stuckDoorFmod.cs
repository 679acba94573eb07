/*
 * Plays door-slam sounds as FMOD one-shots placed at this object's position. Each PlayStuck method
 * creates an event instance, sets its 3D position, starts it and releases it, so no handle is kept
 * once the call returns. PlayStuckRandom picks one of six of these methods. StopAll halts the
 * Animation component and leaves any sound already started playing.
 */
using UnityEngine;
using FMODUnity;
using FMOD.Studio;

public class stuckDoorFmod : MonoBehaviour
{
    /// <summary>
    /// The player gave up forcing the door: stops this object's animation, whose events play the
    /// slams.
    /// </summary>
    public void StopAll()
    {
        Animation a = GetComponent<Animation>();
        if (a)
            a.Stop();
    }

    public void PlayStuckRandom()
    {
        // The integer range gives 0 to 59. The first band, 0..10, holds 11 values, the bands up to
        // 50 hold 10 each, and 51..59 holds 9 for PlayStuck7, so each choice has roughly one
        // chance in six.
        int rngPick = Random.Range(0, 60);

        if (rngPick <= 10)
        {
            PlayStuck1();
        }
        else if (rngPick > 10 && rngPick <= 20)
        {
            PlayStuck2();
        }
        else if (rngPick > 20 && rngPick <= 30)
        {
            PlayStuck3();
        }
        else if (rngPick > 30 && rngPick <= 40)
        {
            PlayStuck4();
        }
        else if (rngPick > 40 && rngPick <= 50)
        {
            PlayStuck5();
        }        
        else
        {
            // PlayStuck6 and PlayHdoor are not in this draw and play only when called directly.
            PlayStuck7();
        }
    }


    public void PlayHdoor()
    {
        EventInstance dr1 = RuntimeManager.CreateInstance("event:/Bauer/heavy_door_v2");
        // The position is read once, when the call is made, so the sound stays where the object
        // was at that moment.
        dr1.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        dr1.start();
        // Releasing after start lets the event play to its end before FMOD frees it; dr1 must not
        // be used after this.
        dr1.release();
    }
    public void PlayStuck1()
    {
        EventInstance dr1 = RuntimeManager.CreateInstance("event:/Environment/doorSlam1");
        dr1.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        dr1.start();
        dr1.release();
    }
    public void PlayStuck2()
    {
        EventInstance dr1 = RuntimeManager.CreateInstance("event:/Environment/doorSlam2");
        dr1.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        dr1.start();
        dr1.release();
    }
    public void PlayStuck3()
    {
        EventInstance dr1 = RuntimeManager.CreateInstance("event:/Environment/doorSlam3");
        dr1.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        dr1.start();
        dr1.release();
    }
    public void PlayStuck4()
    {
        EventInstance dr1 = RuntimeManager.CreateInstance("event:/Environment/doorSlam4");
        dr1.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        dr1.start();
        dr1.release();
    }
    public void PlayStuck5()
    {
        EventInstance dr1 = RuntimeManager.CreateInstance("event:/Environment/doorSlam5");
        dr1.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        dr1.start();
        dr1.release();
    }
    public void PlayStuck6()
    {
        EventInstance dr1 = RuntimeManager.CreateInstance("event:/Environment/doorSlam6");
        dr1.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        dr1.start();
        dr1.release();
    }
    public void PlayStuck7()
    {
        EventInstance dr1 = RuntimeManager.CreateInstance("event:/Environment/doorSlam7");
        dr1.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        dr1.start();
        dr1.release();
    }

}
