using UnityEngine;
using FMODUnity;

/// <summary>
/// An alarm by an automatic door (AutoDoor's _Alarm1 to _Alarm4): heard at full while the door is
/// open and muffled once it closes, by the DoorStartLowpass that AlarmDoors also sets.
/// </summary>
public class _Alarm : MonoBehaviour
{
    public StudioEventEmitter sfxAlarm;

    public void AlarmUp()
    {
        if (sfxAlarm)
            sfxAlarm.SetParameter("DoorStartLowpass", 1f, false);
    }

    public void AlarmDn()
    {
        if (sfxAlarm)
            sfxAlarm.SetParameter("DoorStartLowpass", 0.3f, false);
    }
}
