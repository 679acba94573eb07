/*
 * Keeps myCamera set to underwater by sending setUnderWater on entry and on every physics step the
 * player stays inside, and sends setAboveWater when the player leaves.
 */
using UnityEngine;

public class onWaterUnder : MonoBehaviour
{
    public GameObject myCamera;

    void OnTriggerEnter(Collider other)
    {
        if(other.CompareTag("Player"))
        {
            myCamera.SendMessage("setUnderWater");
        }
    }

    void OnTriggerStay(Collider other)
    {
        if(other.CompareTag("Player"))
        {
            myCamera.SendMessage("setUnderWater");
        }
    }

    void OnTriggerExit(Collider other)
    {
        if(other.CompareTag("Player"))
        {
            myCamera.SendMessage("setAboveWater");
        }
    }
}
