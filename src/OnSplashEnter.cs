/*
 * Tells fpsPlayer when an object tagged Player enters or leaves this trigger. It uses a shallow or
 * a deep message pair, chosen by water_Deep.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using InControl;
using TMPro;




#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

public class OnSplashEnter : MonoBehaviour
{
    /// <summary>The player.</summary>
    public GameObject fpsPlayer;
    /// <summary>The t player.</summary>
    private string tPlayer = "Player";
    /// <summary>
    /// Selects InSplashDeep and OutSplashDeep instead of InSplash and OutSplash. It must not change
    /// while the player is inside, or the exit message will not match the entry.
    /// </summary>
    public bool water_Deep;
    /// <summary>Called when [trigger enter].</summary>
    /// <param name="other">The other.</param>
    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.CompareTag(tPlayer))
        {
            if(!water_Deep)
            {
               fpsPlayer.SendMessage("InSplash");
            }
            else
            {
               fpsPlayer.SendMessage("InSplashDeep");
            }
            
        }
    }

    /// <summary>Called when [trigger exit].</summary>
    /// <param name="other">The other.</param>
    void OnTriggerExit(Collider other)
    {

        // Only the tag is checked, so any collider tagged Player sends these messages.
        if (other.gameObject.CompareTag(tPlayer))
        {
          if(!water_Deep)
          {
               fpsPlayer.SendMessage("OutSplash");
          }
          else
          {
               fpsPlayer.SendMessage("OutSplashDeep");
          }
        }
    }
}
