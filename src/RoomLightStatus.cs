using UnityEngine;

/// <summary>
/// A room's fuse box: tells whether the room's lights have power.
/// </summary>
public class RoomLightStatus : MonoBehaviour
{
    public bool PowerOn = true;

    public bool CheckPower()
    {
        return PowerOn;
    }
}
