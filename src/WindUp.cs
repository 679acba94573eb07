/*
 * When the player enters this trigger, tells the wind controller to ease its volume up to 1.
 */
using UnityEngine;
using FMODUnity;

public class WindUp : MonoBehaviour
{
    private string tPlayer = "Player";
    public WindController windController;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            windController.FadeUp();
        }
    }
}
