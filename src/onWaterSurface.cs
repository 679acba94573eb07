/*
 * Tells myCamera when a Player-tagged collider enters or leaves this trigger, by sending
 * setOn_WaterSurface on entry and setOff_WaterSurface on exit.
 */
using UnityEngine;

public class onWaterSurface : MonoBehaviour
{
    public GameObject myCamera;
    public GameObject WaterSurfaceCollision;

    void OnTriggerEnter(Collider other)
    {
        if(other.CompareTag("Player"))
        {
            myCamera.SendMessage("setOn_WaterSurface");
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            myCamera.SendMessage("setOff_WaterSurface");
        }
    }
}
