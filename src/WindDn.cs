/*
 * When the player enters this trigger, tells the wind controller to ease its volume toward 0.3.
 */
using UnityEngine;
using FMODUnity;

public class WindDn : MonoBehaviour
{
    private string tPlayer = "Player";
    public WindController windController;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            windController.FadeDown();
        }
    }
}
