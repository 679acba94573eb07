/*
 * Runs a one-time vision sequence. It plays a start sound and a one-shot, then flashes the screen
 * and switches to a toxic green colour grade with the stalls shown. A second flash after 3 s
 * removes the grade and swaps the stalls for the submarine. It then plays a player line and sends
 * LetsGo to NextTriggerTalk. The swap and the dialogue happen only when a ScreenFlash is assigned.
 */
using System.Collections;
using UnityEngine;
using UnityStandardAssets.Characters.FirstPerson;

public class OnTrigger_Vision : MonoBehaviour
{
    private bool On_enter;
    public GameObject UI;
    public GameObject myCamera;
    public GameObject HighPitchSound3;
    public FMODUnity.StudioEventEmitter toPlay;
    public FirstPersonController firstPersonController;
    public GameObject stalls;
    public GameObject submarine;
    public AmplifyColorManager colorManager;
    public ScreenFlash flashEffect;
    public FMODUnity.StudioEventEmitter SpecialMusic;
    public int playerID1;
    /// <summary>
    /// 0 means the vision has not run yet. The trigger sets it to 1, and any non-zero value set
    /// beforehand stops the trigger from firing.
    /// </summary>
    public int visionDone;
    public string playerLine1;
    public GameObject NextTriggerTalk;
    /// <summary>
    /// Applied to toPlay just before it starts.
    /// </summary>
    public float StartVolume = 1f;

    string tPlayer = "Player";

    void OnTriggerEnter(Collider other)
    {
        // There is no tag check, so the first collider of any kind that enters starts the vision.
        if (visionDone == 0)
        {
            visionDone = 1;

            if (toPlay)
            {
                toPlay.SetVolume(StartVolume);
                toPlay.Play();
            }

            FMODUnity.RuntimeManager.PlayOneShot("event:/SFX/Azagath_1");

            if (flashEffect != null)
            {
                // The grade switch waits the same 0.2 s that is passed to Flash.
                flashEffect.Flash(0.2f);
                StartCoroutine(DelayedLutActivation(0.2f));
                // The timeline is: grade and stalls at 0.2 s, second flash and submarine at 3 s,
                // line at 3.1 s and LetsGo at 5.1 s.
                StartCoroutine(SecondFlashAndSwitch(3f));
            }
            else if (colorManager != null)
            {
                // Without a flash effect, only the grade is applied. No swap, line or hand-off
                // follows.
                colorManager.ActivateToxicGreen();
            }
            else
            {
                Debug.LogError("AmplifyColorManager not assigned.");
            }
        }
    }

    IEnumerator SecondFlashAndSwitch(float delay)
    {
        yield return new WaitForSeconds(delay);

        // Flash for scene switch feedback
        if (flashEffect != null)
        {
            flashEffect.Flash(0.2f);
        }

        // Reset LUT
        if (colorManager != null)
        {
            colorManager.DeactivateToxicGreen();
        }

        // Swap visuals
        stalls.SetActive(false);
        submarine.SetActive(true);

        StartCoroutine("Talk1");
    }

    IEnumerator Talk1()
    {
        yield return new WaitForSeconds(.1f);
        UI.SendMessage("GetIObjID_Player", playerID1);
        myCamera.SendMessage("PlayVoice_Fmod", playerLine1);

        yield return new WaitForSeconds(2f);
        // Starts the next conversation 2 s after the line.
        NextTriggerTalk.SendMessage("LetsGo");
        
    }


    IEnumerator DelayedLutActivation(float delay)
    {
        yield return new WaitForSeconds(delay);
        if (colorManager != null)
        {
            colorManager.ActivateToxicGreen();

            // Shows the stalls for the vision period. SecondFlashAndSwitch reverses this.
            stalls.SetActive(true);
            submarine.SetActive(false);
        }
        else
        {
            Debug.LogError("AmplifyColorManager not assigned.");
        }
    }
}
