/*
 * Sends EnableGlitch to the assigned player object the first time the player enters the trigger;
 * On_enter limits it to one message.
 */
using UnityEngine;

public class OnTriggerEffect : MonoBehaviour
{
    private string tPlayer = "Player";
    public GameObject myPlayer;
    public bool On_enter;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (!On_enter)
            {
                On_enter = true;
                myPlayer.SendMessage("EnableGlitch");

            }

        }

    }
}
