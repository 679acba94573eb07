/*
 * Plays heavy door slams as FMOD one-shots at this object's position. Each method picks one of two
 * events with equal odds, since Random.value lies between 0 and 1.
 */
using UnityEngine;
using FMODUnity;
using FMOD.Studio;

public class stuckDoorFmodHeavy : MonoBehaviour
{
    public void PlayStuck1()
    {
        EventInstance dr1 = RuntimeManager.CreateInstance(Random.value < 0.5f
               ? "event:/Bauer/HeavySlam3"
               : "event:/Bauer/HeavySlam5");
        dr1.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        dr1.start();
        // Released right after starting, so FMOD frees the instance once it stops.
        dr1.release();
    }
    public void PlayStuck2()
    {
        EventInstance dr1 = RuntimeManager.CreateInstance(Random.value < 0.5f
            ? "event:/Bauer/HeavySlam4"
            : "event:/Bauer/HeavySlam6");
        dr1.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        dr1.start();
        dr1.release();
    }
}
