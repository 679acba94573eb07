/*
 * Fades a looping FMOD emitter in while InsideTrigger calls outnumber OutsideTrigger calls, and
 * fades it out once they balance. The two methods keep that count in Inside. Each frame Update
 * reads it, moves volumeV toward 1 or 0, and starts or stops the emitter.
 */
using FMODUnity;
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public StudioEventEmitter toPlay;
    public bool playing_now;
    public int Inside;
    public float TimeToCheck;
    public float volumeV = 1f;

    /// <summary>
    /// Inside is a counter rather than a flag, so each InsideTrigger must be matched by an
    /// OutsideTrigger before the fade-out starts.
    /// </summary>
    void InsideTrigger()
    {
        Inside++;

        playing_now = toPlay.IsPlaying();
        if (playing_now == false)
        {
            toPlay.Play();
        }    
    }
    void OutsideTrigger()
    {
        TimeToCheck = 0;
        Inside--;
    }
    void Update()
    {        
        if (Inside >= 1)
        {
            TimeToCheck = 0;

            //fading
            if (volumeV <= 1f)
            {
                // At 0.2 per second, a fade from 0 to 1 takes 5 seconds; the fade-out below runs
                // at 0.3 per second and takes about 3.3.
                volumeV += Time.deltaTime * 0.2f;
                if (volumeV >= 1f)
                {
                    volumeV = 1f;
                }
            }

            toPlay.SetVolume(volumeV);

            playing_now = toPlay.IsPlaying();
            if (playing_now == false)
            {
                toPlay.Play();
            }     
        }
        else if (Inside <= 0)
        {
            if (volumeV >= 0)
            {
                volumeV -= Time.deltaTime * 0.3f;
                if (volumeV <= 0f)
                {
                    volumeV = 0;
                }
            }

            if (volumeV <= 0)
            {
                // The emitter is stopped only once the fade has brought the volume to 0.
                toPlay.Stop();
            }
            else
            {
                toPlay.SetVolume(volumeV);

                if (playing_now == false)
                {
                    toPlay.Play();
                }
            }
        }
    }
}
