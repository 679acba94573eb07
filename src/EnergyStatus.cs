using UnityEngine;

/// <summary>
/// Power state of a battery socket: _BatteryOnline is true while a battery powers it. Buttons,
/// doors and elevators check it; the save scripts set it when they restore a placed or removed
/// battery.
/// </summary>
public class EnergyStatus : MonoBehaviour
{
    public bool _BatteryOnline;

    /// <summary>Sent by the load when the battery was placed (status green).</summary>
    public void setGreen_fromSave()
    {
        _BatteryOnline = true;
    }

    /// <summary>Sent by the load when the battery was taken out (status red).</summary>
    public void setRed_fromSave()
    {
        _BatteryOnline = false;
    }
}
