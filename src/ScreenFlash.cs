/*
 * Drives a full-screen white overlay through the CanvasGroup that must be on this object, with
 * WhiteFlash as the object shown. Flash fades quickly up and down, then blocks new flashes until a
 * cooldown ends. FadeIn and FadeOut run longer one-way fades. Each public method stops the running
 * fade coroutine before starting its own, so only one fade drives alpha at a time.
 */
using UnityEngine;
using System.Collections;

public class ScreenFlash : MonoBehaviour
{
	
    public GameObject WhiteFlash;
    private CanvasGroup canvasGroup;
    /// <summary>
    /// Set to 1 while a flash or its cooldown runs; Flash returns at once until FlashRoutine,
    /// FadeIn or FadeOut resets it to 0.
    /// </summary>
    private int canFlash = 0;
    private Coroutine currentFade;
    private float cooldownDuration = 1f; // Cooldown between flashes in seconds

    void Awake()
    {
        canvasGroup = GetComponent<CanvasGroup>();
        canvasGroup.alpha = 0f;
        canvasGroup.blocksRaycasts = false;
        canvasGroup.interactable = false;
    }

    public void Flash(float duration = 0.05f)
    {
        if (canFlash == 1)
        {
            return;
        }
        canFlash = 1;
        WhiteFlash.SetActive(true);
        if (currentFade != null)
            StopCoroutine(currentFade);

        currentFade = StartCoroutine(FlashRoutine(duration));
    }

    public void FadeIn(float duration = 0.2f)
    {
        WhiteFlash.SetActive(true);
        if (currentFade != null)
            StopCoroutine(currentFade);
        canFlash = 0;
        currentFade = StartCoroutine(FadeInRoutine(duration));
    }

    public void FadeOut(float duration = 0.2f)
    {
        if (currentFade != null)
            StopCoroutine(currentFade);
        canFlash = 0;
        currentFade = StartCoroutine(FadeOutRoutine(duration));
    }

    IEnumerator FlashRoutine(float duration)
{
    canvasGroup.blocksRaycasts = true;
    canvasGroup.interactable = true;

    // With the default 0.05 s, this gives 0.025 s fading up and 0.025 s fading down.
    float half = duration / 2;
    float t = 0;

    // Fade to white
    while (t < half)
    {
        t += Time.deltaTime;
        canvasGroup.alpha = Mathf.Lerp(0f, 1f, t / half);
        yield return null;
    }

    // Fade out
    t = 0;
    while (t < half)
    {
        t += Time.deltaTime;
        canvasGroup.alpha = Mathf.Lerp(1f, 0f, t / half);
        yield return null;
    }



    // Hide it
    canvasGroup.alpha = 0f;
	canvasGroup.blocksRaycasts = false;
	canvasGroup.interactable = false;

    // Waits out the rest of the 1 s cooldown, for example 0.95 s after a 0.05 s flash, so flashes
    // start at most once per second.
    yield return new WaitForSeconds(cooldownDuration - duration);
    
    canFlash = 0;
}

    IEnumerator FadeInRoutine(float duration)
    {
        canvasGroup.blocksRaycasts = true;
        canvasGroup.interactable = true;

        float t = 0f;
        while (t < duration)
        {
            t += Time.deltaTime;
            canvasGroup.alpha = Mathf.Lerp(0f, 1f, t / duration);
            yield return null;
        }

        canvasGroup.alpha = 1f;
    }

    IEnumerator FadeOutRoutine(float duration)
    {
        float t = 0f;
        while (t < duration)
        {
            t += Time.deltaTime;
            canvasGroup.alpha = Mathf.Lerp(1f, 0f, t / duration);
            yield return null;
        }

        canvasGroup.alpha = 0f;
        canvasGroup.blocksRaycasts = false;
        canvasGroup.interactable = false;
		WhiteFlash.SetActive(false);
    }
}
