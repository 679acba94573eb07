/*
 * Sends EnableGlitchR to myCamera on the first Player-tagged entry; setting done blocks every
 * repeat.
 */
using UnityEngine;

public class myGlitchR : MonoBehaviour
{
    string tPlayer = "Player";

    public bool done;
    public GameObject myCamera;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;
            myCamera.SendMessage("EnableGlitchR");
        }
    }
}
