/*
 * Both public methods switch on the assigned fire object; neither turns it off.
 */
using UnityEngine;

public class FireStarter : MonoBehaviour
{
    public GameObject theFire;

    public void setDestroyed()
    {
        theFire.active = true;
    }

    public void Shutdown_Monitor()
    {
        theFire.active = true;
    }
}
