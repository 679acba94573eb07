using UnityEngine;
using FMODUnity;

/// <summary>A terminal's update beeper (the computers' OnComputerUpdate): it stops once the computer is opened.</summary>
public class OnComputerUpdate : MonoBehaviour
{
    public StudioEventEmitter fmodBeep;

    public void StopBeep()
    {
        if (fmodBeep)
            fmodBeep.Stop();
    }
}
