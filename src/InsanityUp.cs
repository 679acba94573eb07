/*
 * On the first Player-tagged entry into the trigger, shows the Insanity object and sends LowSanity
 * with InsanityTarget to myCamera. When StableSanity is false, it sends StableSanity_off before
 * that.
 */
using UnityEngine;

public class InsanityUp : MonoBehaviour
{
    private string tPlayer = "Player";

    public GameObject Insanity;

    public Color theColor;

    public bool done;

    public GameObject myCamera;

    public float InsanityTarget;

    public bool StableSanity = true;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            Insanity.active = true;
            done = true;
            if (!StableSanity)
            {
                myCamera.SendMessage("StableSanity_off");
            }
            myCamera.SendMessage("LowSanity", InsanityTarget);
        }
    }
}
