/*
 * MoveLever sets the animator's move flag and plays a one-shot stone lever sound. The sound is
 * released at once, so FMOD frees it after playback.
 */
using UnityEngine;
using FMOD.Studio;
using FMODUnity;

public class moveLever_LostCity : MonoBehaviour
{
    public Animator theLever;

    public void MoveLever()
    {

        EventInstance Soundfx;

        theLever.SetBool("move", true);
        Soundfx = RuntimeManager.CreateInstance("event:/SFX/SFX_MoveStoneLever");
        Soundfx.start();
        Soundfx.release();
    }
    
}
