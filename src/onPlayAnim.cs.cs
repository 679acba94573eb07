/*
 * Relays a Playthe_Animation call to theAnim as a LetsPlay message.
 */
using UnityEngine;

public class onPlayAnim : MonoBehaviour
{
    public GameObject theAnim;
    void Playthe_Animation()
    {
        theAnim.SendMessage("LetsPlay");
    }
}
