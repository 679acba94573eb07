/*
 * Passes trigger contact with four tagged zones on to the player object. Entering a zone sends a
 * block message for that direction, and leaving it sends the matching unblock message.
 */
using UnityEngine;

public class MiniTrigger : MonoBehaviour
{
    public GameObject fpsPlayer;
    
    string MiniL = ("MiniL");
    string MiniR = ("MiniR");
    string MiniD = ("MiniD");
    string MiniU = ("MiniU");

    /// <summary>
    /// A collider has a single tag, so at most one of these checks matches per contact. The four
    /// checks are independent ifs and do not stop early.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(MiniL)) 
        {
            fpsPlayer.SendMessage("BlockRotationL");
        }
        if (other.gameObject.CompareTag(MiniR)) 
        {
            fpsPlayer.SendMessage("BlockRotationR");            
        }
        if (other.gameObject.CompareTag(MiniU)) 
        {
            fpsPlayer.SendMessage("BlockRotationU");
        }
        if (other.gameObject.CompareTag(MiniD)) 
        {
            fpsPlayer.SendMessage("BlockRotationD");
        }

    }
            /// <summary>
            /// Mirrors OnTriggerEnter with the unblock messages. A direction stays blocked until
            /// the exit from that same tagged zone arrives.
            /// </summary>
            void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag(MiniL)) 
        {
            fpsPlayer.SendMessage("unBlockRotationL");
        }
        if (other.gameObject.CompareTag(MiniR)) 
        {
            fpsPlayer.SendMessage("unBlockRotationR");            
        }
        if (other.gameObject.CompareTag(MiniU)) 
        {
            fpsPlayer.SendMessage("unBlockRotationU");
        }
        if (other.gameObject.CompareTag(MiniD)) 
        {
            fpsPlayer.SendMessage("unBlockRotationD");
        }

    }
}
