/*
 * Slides a button's text right by moveDistance and tints it hoverColor on hover or selection, and
 * returns it to its stored origin and normalColor on exit or reset. The public methods only set
 * targets. Update eases toward those targets on unscaled time, so it still animates while
 * Time.timeScale is 0. Pointer enter and exit go through ButtonHoverManager.Instance, which must
 * exist.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections;
using TMPro;

public class ButtonHoverMove : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    public float moveDistance = 10f;
    public float moveSpeed = 200f;
    public float colorLerpSpeed = 10f;
    public Color hoverColor = Color.black;
    public Color normalColor = Color.white;

    private Vector2 originalPosition;
    private Vector2 targetPosition;

    public RectTransform textToMove;
    public TMP_Text textComponent;

    private Color targetColor;
    private bool initialized = false;

    private bool hasCachedOriginalPosition = false;

    void Start()
    {
        // Without both references the component disables itself and Update never animates.
        if (textToMove == null || textComponent == null)
        {
            Debug.LogWarning("ButtonHoverMove is missing references", this);
            enabled = false;
            return;
        }

        originalPosition = textToMove.anchoredPosition;
        targetPosition = originalPosition;

        targetColor = normalColor;
        initialized = true;
    }

    void Update()
    {
        if (!initialized || textToMove == null || textComponent == null)
        {
            return;
        }

        // At moveSpeed 200 and a 0.016 s frame the text moves 3.2 units per frame, so the default
        // 10-unit slide takes about four frames. Within 0.1 it snaps to the target rounded to two
        // decimals, so 10.004 becomes 10.
        if (Vector2.Distance(textToMove.anchoredPosition, targetPosition) > 0.1f)
        {
            textToMove.anchoredPosition = Vector2.MoveTowards(
                textToMove.anchoredPosition,
                targetPosition,
                moveSpeed * Time.unscaledDeltaTime
            );
        }
        else
        {
            textToMove.anchoredPosition = new Vector2(
                Mathf.Round(targetPosition.x * 100f) / 100f,
                Mathf.Round(targetPosition.y * 100f) / 100f
            );
        }

        // Each frame closes colorLerpSpeed times the frame time of the remaining gap, 0.16 of it
        // at 10 and 0.016 s.
        textComponent.color = Color.Lerp(
            textComponent.color,
            targetColor,
            Time.unscaledDeltaTime * colorLerpSpeed
        );
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        ButtonHoverManager.Instance.SetHoveredButton(this);
        targetPosition = originalPosition + new Vector2(moveDistance, 0f);
        targetColor = hoverColor;
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        ButtonHoverManager.Instance.ClearHoveredButton(this);
        targetPosition = originalPosition;
        targetColor = normalColor;
    }

    /// <summary>
    /// Shows the button as selected, as a hover shows it, when the menu opens its page on it
    /// (UI_INMenu).
    /// </summary>
    public void Set_Selected()
    {
        // Unlike OnPointerEnter it doesn't register with the manager, so the manager won't reset
        // this button when another is hovered.
        targetPosition = originalPosition + new Vector2(moveDistance, 0f);
        targetColor = hoverColor;
    }

    public void ResetPosition()
    {
        targetPosition = originalPosition;
        targetColor = normalColor;
    }

    /// <summary>
    /// Jumps straight to the origin with normalColor and clears bold, with no easing.
    /// </summary>
    public void ResetImmediately()
    {
        if (textToMove == null || textComponent == null)
        {
            return;
        }

        // fixed position for the options back button
        if (gameObject.name == "optionsback")
        {
            originalPosition = new Vector2(72.6f, -1.5f);
            targetPosition = originalPosition;

            Debug.Log("HARD FIX applied to BACK");
        }
        else
        {
            // normal behavior for other buttons
            if (!hasCachedOriginalPosition)
            {
                // Only the first cache, here or in the delayed routine, replaces the origin Start
                // read; later calls reuse it.
                originalPosition = textToMove.anchoredPosition;
                hasCachedOriginalPosition = true;
            }
        }

        targetPosition = originalPosition;
        textToMove.anchoredPosition = originalPosition;

        textComponent.color = normalColor;

        // revert to regular if bold is there
        textComponent.fontStyle &= ~FontStyles.Bold;

        targetColor = normalColor;
    }

    public void CacheOriginalPositionDelayed()
    {
        StartCoroutine(CacheOriginalRoutine());
    }

    private IEnumerator CacheOriginalRoutine()
    {
        // Waits two frames before reading the position, so changes made in those frames are
        // included.
        yield return null;
        yield return null;

        if (!hasCachedOriginalPosition && textToMove != null)
        {
            originalPosition = textToMove.anchoredPosition;
            targetPosition = originalPosition;
            hasCachedOriginalPosition = true;

            Debug.Log(gameObject.name + " CACHED originalPosition (delayed): " + originalPosition);
        }
    }
}
