/*
 * On the player's first entry into the trigger, plays triggerFX and widens myCam's field of view
 * by 45 degrees per second until it reaches 167. It then snaps the field of view back to 60.
 */
using FMODUnity;
using UnityEngine;

public class fovTrigger : MonoBehaviour
{
    public Camera myCam;

    public bool changeFov;

    private bool done;

    public StudioEventEmitter triggerFX;

    private string tPlayer = "Player";

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;
            changeFov = true;
            triggerFX.Play();
        }
    }

    private void Update()
    {
        if (changeFov)
        {
            myCam.fieldOfView += Time.deltaTime * 45f;
            // Starting from 60 degrees, this takes about 2.4 seconds (107 / 45).
            if (myCam.fieldOfView >= 167f)
            {
                changeFov = false;
                myCam.fieldOfView = 60f;
            }
        }
    }
}
