/*
 * On player entry plays the drone and fades it down from 1 at 0.1 per second. After about 10 s it
 * stops the emitter and leaves Timed at 0.
 */
using UnityEngine;
using FMODUnity;
using FMOD.Studio;

public class FadeDroneOut : MonoBehaviour
{
    public bool done;
    public StudioEventEmitter _DroneStart;
    public bool dn;
    public float Timed = 1f;

    private string tPlayer = "Player";

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            dn = true;
            _DroneStart.Play();
        }
    }

    /// <summary>
    /// Cancels a fade in progress and puts Timed back to 1 for the next one; the emitter itself
    /// keeps playing.
    /// </summary>
    public void Stop()
    {
        dn = false;
        done = false;
        Timed = 1;
    }


    public void Update()
    {
        if (dn)
        {
            Timed = Timed - (Time.deltaTime * 0.1f);

            if (Timed > 0)
                _DroneStart.SetVolume(Timed);

            if (Timed <= 0)
            {
                dn = false;
                _DroneStart.Stop();
                done = false;
                Timed = 0f;
            }

        }
    }
}
