/*
 * Plays the emitter whenever PlayThis is invoked. With PlayOnce set, only the first call plays,
 * since done then stays true.
 */
using FMOD;
using FMODUnity;
using UnityEngine;

public class Fmod_Play_onDemand : MonoBehaviour
{
    public StudioEventEmitter toPlay;
    public bool done;
    public bool PlayOnce;
    void PlayThis()
    {
        if(PlayOnce)
        {
            if(!done)
            {
                done = true;
                toPlay.Play();
            }
        }
        else
        {
            toPlay.Play();
        }
    }
}
