/*
 * Detaches thePlayer from its parent whenever a collider tagged Player enters this trigger, so it
 * no longer follows that parent's movement.
 */
using UnityEngine;

public class OnTrigger_FreePlayer : MonoBehaviour
{
    private string tPlayer = "Player";

    private bool done;

    public GameObject thePlayer;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (!done)
            {
                thePlayer.transform.parent = null;
            }
        }

    }
}
