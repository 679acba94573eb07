/*
 * Sends ExitWaterVolume to WaterV whenever a Player-tagged collider enters this trigger.
 */
using UnityEngine;

public class water_off : MonoBehaviour
{
    public GameObject WaterV;

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            WaterV.SendMessage("ExitWaterVolume");
        }
    }
}
