// Stand-in for the underwater rendering package's water volume: it keeps whether the player is
// inside, which turns its underwater look on; nothing is drawn.
using UnityEngine;

public class WaterVolume : MonoBehaviour
{
    public bool PlayerInside;

    public void EnterWaterVolume() { PlayerInside = true; }
    public void ExitWaterVolume() { PlayerInside = false; }
}
