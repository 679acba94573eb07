/*
 * On Start, sends "StartBatterysCheck" to theBattery once.
 */
using UnityEngine;

public class onStart : MonoBehaviour
{
    public GameObject theBattery;

    private void Start()
    {
        theBattery.SendMessage("StartBatterysCheck");
    }
}
