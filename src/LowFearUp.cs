/*
 * Sends Start_SmallFear to myCamera the first time a Player-tagged collider enters the trigger;
 * later entries do nothing.
 */
using UnityEngine;

public class LowFearUp : MonoBehaviour
{
    private string tPlayer = "Player";

    private bool done;

    public GameObject myCamera;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;
            myCamera.SendMessage("Start_SmallFear");
        }
    }
}
