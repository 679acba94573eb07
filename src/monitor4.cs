/*
 * Plays MonitorSound while fewer than four hitMonitor calls have arrived and stops it on the
 * fourth. HideIt and ShowIt stop and start it without checking the count.
 */
using FMODUnity;
using UnityEngine;

public class monitor4 : MonoBehaviour
{
    public StudioEventEmitter MonitorSound;

    public int brokenM;

    private void OnEnable()
    {
        // Once four hits have been counted, re-enabling the object stays silent.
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

    public void HideIt()
    {
        MonitorSound.Stop();
    }

    public void ShowIt()
    {
        MonitorSound.Play();
    }
}
