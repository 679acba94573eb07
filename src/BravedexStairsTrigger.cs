/*
 * When the first collider tagged playerTag enters the trigger, starts a one-time sequence. The
 * sequence plays the FMOD event if a path is set, shows the screen fade object and fires a 0.5
 * second flash, then deactivates objectToActivate.
 */
using UnityEngine;
using System.Collections;

// added fmod path for Bravedex stairs flash sound

public class BravedexStairsTrigger : MonoBehaviour
{
    [Header("Trigger Settings")]
    public string playerTag = "Player";
    /// <summary>
    /// This is set before the coroutine starts, so any later entry is ignored for the life of this
    /// component.
    /// </summary>
    private bool hasTriggered = false;

    [Header("References")]
    public GameObject objectToActivate;
    public GameObject screenFadeG;
    public ScreenFlash screenFade;
    [FMODUnity.EventRef]
    public string fmodEventPath;

    void OnTriggerEnter(Collider other)
    {
        if (hasTriggered) return;

        if (other.CompareTag(playerTag))
        {
            hasTriggered = true;
            StartCoroutine(Flash_Seq());
        }
    }

    IEnumerator Flash_Seq()
    {
        // A zero-second wait still yields, so the rest of the sequence runs on a later frame
        // rather than inside the trigger callback.
        yield return new WaitForSeconds(0f);

        // --- FMOD TEST ---
        if (!string.IsNullOrEmpty(fmodEventPath))
        {
            Debug.Log("Testing FMOD event: " + fmodEventPath);
            FMODUnity.RuntimeManager.PlayOneShot(fmodEventPath);
        }

        if (screenFade != null)
        {
            // screenFadeG is activated only when screenFade is assigned, just before Flash is
            // called on it.
            if(!screenFadeG.active)
            {
            screenFadeG.active =true;
            }
            screenFade.Flash(0.5f);
        }

        if (objectToActivate != null)
        {
            objectToActivate.SetActive(false);
        }
    }
}
