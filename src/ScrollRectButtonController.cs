using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scroll list of the DLC menu. SnapToTopNextFrame puts it back at the top one frame later, after
/// the layout of a newly opened menu has settled.
/// </summary>
public class ScrollRectButtonController : MonoBehaviour
{
    public ScrollRect scrollRect;

    public void SnapToTopNextFrame()
    {
        // A coroutine cannot run on an inactive object, so a hidden list is snapped at once.
        if (!isActiveAndEnabled)
        {
            scrollRect.verticalNormalizedPosition = 1f;
            return;
        }
        StartCoroutine(SnapNextFrame());
    }

    IEnumerator SnapNextFrame()
    {
        yield return null;
        scrollRect.verticalNormalizedPosition = 1f;
    }
}
