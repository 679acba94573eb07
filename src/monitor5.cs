/*
 * Same hit counting as monitor4, except the sound only starts through PlaySound, which stays
 * silent once four hits have been counted.
 */
using FMODUnity;
using UnityEngine;

public class monitor5 : MonoBehaviour
{
    public StudioEventEmitter MonitorSound;

    public int brokenM;

    public void PlaySound()
    {
        if (brokenM < 4)
        {
            MonitorSound.Play();
        }
    }

    public void hitMonitor()
    {
        brokenM++;
        if (brokenM >= 4)
        {
            MonitorSound.Stop();
        }
    }
}
