/*
 * Runs a one-time scripted event when the player enters this trigger. It switches on one or two
 * custom-gravity objects, plays sounds, and four seconds later sends them DisableCustomPhysics.
 * _ResumeGravity can then break glass, end the linked light flashing, and start
 * _Activate_late_sfx, which enables a follow-up object after a further delay. Either path can
 * deactivate shutdownFolder when shutdown is set. QuickLoad repeats only the gravity part and
 * always deactivates shutdownFolder after four seconds.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using InControl;
using TMPro;




#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

public class OntriggerPhysics : MonoBehaviour
{
    /// <summary>The on_enter.</summary>
    public bool On_enter;
    /// <summary>The custom gravity1.</summary>
    public GameObject CustomGravity1, CustomGravity2;
    /// <summary>The break glass.</summary>
    public GameObject BreakGlass;
    /// <summary>The lights linked.</summary>
    public GameObject LightsLinked;
    /// <summary>The t player.</summary>
    private string tPlayer = "Player";
    /// <summary>The shutdown.</summary>
    public bool shutdown;
    /// <summary>The shutdown folder.</summary>
    public GameObject shutdownFolder;
    /// <summary>The timer_ wait_play sfx_play.</summary>
    public float timer_activate_sfxPlayAfter = 2.0f;
    /// <summary>The sfx sound.</summary>
    public FMODUnity.StudioEventEmitter _sfxSound;
    public GameObject _sfx_playAfter;

    /// <summary>
    /// When this is 1, the first entry also plays the one-shot float event and clears EventID to 0,
    /// so that event sounds only once.
    /// </summary>
    public int EventID;

    /// <summary>Called when [trigger enter].</summary>
    /// <param name="other">The other.</param>
    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.CompareTag(tPlayer))
        {
            // On_enter latches after the first entry, so leaving and re-entering starts nothing
            // more.
            if (!On_enter)
            {
                On_enter = true;

                // CustomGravity1 must be assigned, because unlike CustomGravity2 it is not
                // null-checked anywhere.
                CustomGravity1.active = true;
                if (CustomGravity2)
                {
                   CustomGravity2.active = true;
                }


                if (_sfxSound)
                {
                     _sfxSound.Play();
                }
                
                StartCoroutine(_ResumeGravity());

                //FMOD
                if(EventID == 1)
                {
                    EventID =0;
                    FMODUnity.RuntimeManager.PlayOneShot("event:/Mivazo/Objects float", transform.position);
                }
            }
        }
    }

    /// <summary>Resumes the gravity.</summary>
    /// <returns>IEnumerator.</returns>
    IEnumerator _ResumeGravity()
    {


        // Example with the defaults: the player enters at 0 s, the physics is disabled at 4 s, and
        // _sfx_playAfter is enabled at 6 s.
        yield return new WaitForSeconds(4.0f);

        CustomGravity1.SendMessage("DisableCustomPhysics");
          if (CustomGravity2)
                {
                    CustomGravity2.SendMessage("DisableCustomPhysics");
                }
        if (_sfx_playAfter)
        {
             StartCoroutine(_Activate_late_sfx());
        }
       


        if (LightsLinked)
        {


            if (BreakGlass)
            {
                BreakGlass.SendMessage("BreakNow");
            }
            LightsLinked.SendMessage("EndFlashLights");

            if (shutdown)
            {
               // When a late object exists, _Activate_late_sfx does the shutdown instead, right
               // after it has enabled that object.
               if(!_sfx_playAfter)
                {
                    shutdownFolder.active = false;
                }   
            }
        }

    }

    /// <summary>Activates the late sfx play.</summary>
    IEnumerator _Activate_late_sfx()
    {
        yield return new WaitForSeconds(timer_activate_sfxPlayAfter);

        _sfx_playAfter.active = true;

        if (shutdown)
        {
            shutdownFolder.active = false;
        }

    }

    /// <summary>Quicks the load.</summary>
    void QuickLoad()
    {


        CustomGravity1.active = true;
        if (CustomGravity2)
        {
           CustomGravity2.active = true;
        }
       


        StartCoroutine(_ResumeGravity_fromLoad());

    }

    /// <summary>Resumes the gravity_from load.</summary>
    IEnumerator _ResumeGravity_fromLoad()
    {


        yield return new WaitForSeconds(4.0f);

        CustomGravity1.SendMessage("DisableCustomPhysics");
        if (CustomGravity2)
                {
                    CustomGravity2.SendMessage("DisableCustomPhysics");
                }

        // shutdownFolder must be assigned on any object that receives QuickLoad, since it is
        // deactivated here without a check.
        shutdownFolder.active = false;

    }
}
