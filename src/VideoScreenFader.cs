/*
 * Fades a screen's material alpha between opaque and transparent over a given time. Only one fade
 * runs at a time, and starting a new fade cancels the current one. A finished fade-out can
 * deactivate the object, and a fade-in can reactivate it first.
 */
using System.Collections;
using UnityEngine;

public class VideoScreenFader : MonoBehaviour
{
    public Renderer screenRenderer;
    public bool disableAfterFadeOut = true;
    public bool enableBeforeFadeIn = true;

    private Material _mat;
    private Coroutine currentFade;

    /// <summary>
    /// Caches the material that every fade writes to. screenRenderer must be assigned before Awake
    /// runs.
    /// </summary>
    void Awake()
    {
        _mat = screenRenderer.material;
    }

    public void FadeOutToBlack(float duration)
    {
        // Stops the running fade so two fades don't write alpha in the same frame.
        if (currentFade != null) StopCoroutine(currentFade);
        currentFade = StartCoroutine(FadeRoutine(1f, 0f, duration, false));
    }

    public void FadeInFromBlack(float duration)
    {
        if (enableBeforeFadeIn)
        {
            // This must come before StartCoroutine, which cannot start on an inactive object.
            gameObject.SetActive(true);
        }

        if (currentFade != null) StopCoroutine(currentFade);
        currentFade = StartCoroutine(FadeRoutine(0f, 1f, duration, true));
    }


    /// <summary>
    /// Alpha always starts at from, not at the current value, so interrupting a fade-out at 0.4 and
    /// fading in jumps to 0 first. With duration 2, a fade-out at elapsed 0.5 gives alpha 0.75. A
    /// duration of 0 or less skips the loop.
    /// </summary>
    IEnumerator FadeRoutine(float from, float to, float duration, bool isFadeIn)
    {
        float elapsed = 0f;
        Color c = _mat.color;

        while (elapsed < duration)
        {
            elapsed += Time.deltaTime;
            float alpha = Mathf.Lerp(from, to, elapsed / duration);
            c.a = alpha;
            _mat.color = c;
            yield return null;
        }

        // Sets the exact end value, since the last frame's Lerp may fall short or be clamped.
        c.a = to;
        _mat.color = c;

        if (!isFadeIn && disableAfterFadeOut)
        {
            gameObject.SetActive(false);
        }

        currentFade = null;
    }
}
