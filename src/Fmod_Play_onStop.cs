/*
 * Stops toPlay when an object tagged "Player" enters this trigger. It stops at once, or, with
 * Fadeout set, Update lowers the volume until the emitter stops. update_done ends the Update work
 * once the emitter no longer reports playing.
 */
using FMODUnity;
using UnityEngine;

public class Fmod_Play_onStop : MonoBehaviour
{
    private string tPlayer = "Player";
    public StudioEventEmitter toPlay;
    public bool done;
    public bool PlayOnce;
    public bool Fadeout;
    public float currentVolume = 1f;
    public bool update_done;
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            done = true;
            // A null toPlay is skipped here and in Update, so the trigger then has no effect.
            if (!Fadeout)
            {
                if (toPlay)
                {
                    toPlay.Stop();
                }
            }
        }
    }
    private void Update()
    {
        if(!update_done)
        {
            if (done)
            {
                if (Fadeout)
                {
                    if (toPlay)
                    {
                        if (toPlay.IsPlaying())
                        {
                            // The rate is 0.01 per second, so fading from the default 1 takes 100
                            // seconds.
                            currentVolume -= Time.deltaTime * 0.01f;
                            if (currentVolume <= 0f)
                            {
                                toPlay.Stop();
                            }
                            else
                            {
                                toPlay.SetVolume(currentVolume);
                            }
                        }
                        else
                        {
                            update_done = true;
                        }
                    }
                }
            }
        }
        
    }
}
