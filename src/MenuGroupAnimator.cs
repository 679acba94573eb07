using System.Collections;
using UnityEngine;

/// <summary>
/// One menu screen: slides in from the right while fading in, or out to the right while fading out,
/// on unscaled time so it runs while the game is paused. The group is active only while shown, so
/// MenuManager reads which screen is open from gameObject.activeSelf.
/// </summary>
public class MenuGroupAnimator : MonoBehaviour
{
    public CanvasGroup canvasGroup;
    public RectTransform rectTransform;
    public float duration = 0.3f;
    public float slideDistance = 100f;

    private Vector2 originalPos;
    private bool cached;

    /// <summary>
    /// Shows the group. Full screens pass bringToFront true, which puts the group last among its
    /// siblings so it draws over them; panels opened with false keep their place, and the screens
    /// already shown stay as they are underneath.
    /// </summary>
    public void AnimateInFromRight(bool bringToFront)
    {
        gameObject.SetActive(true);
        if (bringToFront)
        {
            transform.SetAsLastSibling();
        }
        CachePosition();
        StopAllCoroutines();
        StartCoroutine(Slide(slideDistance, 0f, 0f, 1f, false));
    }

    /// <summary>
    /// Hides the group; one that is not shown is only switched off.
    /// </summary>
    public void AnimateOutToRight()
    {
        if (!gameObject.activeInHierarchy)
        {
            gameObject.SetActive(false);
            return;
        }
        CachePosition();
        StopAllCoroutines();
        StartCoroutine(Slide(0f, slideDistance, 1f, 0f, true));
    }

    /// <summary>
    /// The resting position is taken once, so later slides always return to it. Unset references
    /// fall back to the group's own components; a part that is missing is left out (no CanvasGroup:
    /// no fade; no RectTransform: no slide).
    /// </summary>
    void CachePosition()
    {
        if (!cached)
        {
            if (rectTransform == null)
            {
                rectTransform = GetComponent<RectTransform>();
            }
            if (canvasGroup == null)
            {
                canvasGroup = GetComponent<CanvasGroup>();
            }
            if (rectTransform)
            {
                originalPos = rectTransform.anchoredPosition;
            }
            cached = true;
        }
    }

    IEnumerator Slide(float fromX, float toX, float fromAlpha, float toAlpha, bool hideAtEnd)
    {
        // No clicks reach the group while it moves.
        SetInteractive(false);
        float t = 0f;
        while (t < duration)
        {
            float lerp = t / duration;
            SetOffset(Mathf.Lerp(fromX, toX, lerp));
            SetAlpha(Mathf.Lerp(fromAlpha, toAlpha, lerp));
            t += Time.unscaledDeltaTime;
            yield return null;
        }
        SetOffset(toX);
        SetAlpha(toAlpha);
        if (hideAtEnd)
        {
            SetOffset(0f);
            gameObject.SetActive(false);
        }
        else
        {
            SetInteractive(true);
        }
    }

    void SetOffset(float x)
    {
        if (rectTransform)
        {
            rectTransform.anchoredPosition = originalPos + new Vector2(x, 0f);
        }
    }

    void SetAlpha(float alpha)
    {
        if (canvasGroup)
        {
            canvasGroup.alpha = alpha;
        }
    }

    void SetInteractive(bool on)
    {
        if (canvasGroup)
        {
            canvasGroup.interactable = on;
            canvasGroup.blocksRaycasts = on;
        }
    }
}
