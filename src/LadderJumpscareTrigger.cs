/*
 * One-shot jumpscare: TriggerJumpscare shows whiteFlash and objectToActivate, and Flash_Seq later
 * flashes the screen, hides the object and plays the FMOD event at this transform.
 */
using System.Collections;
using UnityEngine;
using FMODUnity;

public class LadderJumpscareTrigger : MonoBehaviour
{
    [Header("Jumpscare Components")]
    public GameObject objectToActivate;

    [Header("FMOD")]
    [EventRef]
    public string fmodEventPath;

    [Header("Screen Fade (Optional)")]
    public ScreenFlash screenFade;
    public GameObject whiteFlash;
    public float fadeToWhiteTime = 0.3f;
    public float holdTime = 0.5f;
    public float fadeBackTime = 0.5f;

    private bool hasTriggered = false;
    /// <summary>
    /// Marks the scare as already used, so a restored game never replays it.
    /// </summary>
    public void fromSave()
    {
        hasTriggered = true;
    }
    public void TriggerJumpscare()
    {
        // The flag is set before anything starts, so repeated calls, including ones during the
        // five-second wait, do nothing.
        if (hasTriggered) return;
        hasTriggered = true;

        // Unity's object truth test, false for an unassigned reference.
        if (whiteFlash)
        {
            whiteFlash.SetActive(true);
        }

        if (objectToActivate != null)
            objectToActivate.SetActive(true);

        StartCoroutine(Flash_Seq());
    }

    /// <summary>
    /// The visible object stays up for 5 seconds before the flash, the hide and the sound; the
    /// flash only when screenFade is set.
    /// </summary>
    IEnumerator Flash_Seq()
    {
        yield return new WaitForSeconds(5);
        if (screenFade != null)
            screenFade.Flash();

        if (objectToActivate != null)
            objectToActivate.SetActive(false);
        if (!string.IsNullOrEmpty(fmodEventPath))
        {
            RuntimeManager.PlayOneShot(fmodEventPath, transform.position);
        }
    }
}
