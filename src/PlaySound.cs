/*
 * Fires the FMOD event at path toPlay as a one-shot: it creates the instance, starts it, and
 * releases it so FMOD frees it once playback ends.
 */
using UnityEngine;
using FMOD.Studio;
using FMODUnity;

public class PlaySound : MonoBehaviour
{
    public string toPlay;

    public void playSoundN()
    {
        {
            EventInstance SFX_CHARACTER_RUN5 = FMODUnity.RuntimeManager.CreateInstance(toPlay);
            {
                SFX_CHARACTER_RUN5.start();
            }
            SFX_CHARACTER_RUN5.release();
        }
    }
}
