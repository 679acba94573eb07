/*
 * Replaces the HeliShutdown object with the HeliAnim object and relays cinematic messages to
 * lookatTrigger.
 */
using UnityEngine;


public class switchHelis : MonoBehaviour
{
    public GameObject HeliAnim;
    public GameObject HeliShutdown;
    public GameObject lookatTrigger;

    public void SwitchHelis_()
    {
        HeliAnim.active = true;
        lookatTrigger.SendMessage("LookZ101");
        HeliShutdown.active = false;
    }
    public void Activate_Cinematic()
    {
        lookatTrigger.SendMessage("Letsgo_Now");
    }
}
