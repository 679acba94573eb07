/*
 * Sends Explosion10_fake to myCamera once, on the first Player-tagged entry into the trigger; done
 * blocks every later entry.
 */
using UnityEngine;

public class Rumble_controller : MonoBehaviour
{
    private string tPlayer = "Player";

    public bool done;

    public GameObject myCamera;

    private void OnTriggerEnter(Collider other)
    {
        if (!done && other.gameObject.CompareTag(tPlayer))
        {
            myCamera.SendMessage("Explosion10_fake");
            done = true;
        }
    }
}
