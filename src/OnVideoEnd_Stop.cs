/*
 * Each frame, once thePlayer1 is not playing, brings back the noise screen and NoiseDecoder if
 * set, stops toPlay, and deactivates me.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using FMODUnity;
using FMOD.Studio;

public class OnVideoEnd_Stop : MonoBehaviour
{
    public VideoPlayer thePlayer1;
    public StudioEventEmitter toPlay;

    public GameObject ScreenNoise;
    public GameObject NoiseDecoder;

    public GameObject me;

    private void Update()
    {
        // A VideoPlayer that has not started yet also counts as not playing here.
        if (!thePlayer1.isPlaying)
        {
            ScreenNoise.active = true;

            if (NoiseDecoder)
            {
                NoiseDecoder.active = true;
            }

            toPlay.Stop();

            me.active = false;
        }
    }
}
