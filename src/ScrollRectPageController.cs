using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Scrolls a save list by pages of slotsPerPage slots. While the list is open MenuManager calls
/// HandleControllerScroll every frame: when the controller moves the selection onto a slot of
/// another page, the list scrolls to that page. Scrolling runs on unscaled time.
/// </summary>
public class ScrollRectPageController : MonoBehaviour
{
    public ScrollRect scrollRect;
    public GameObject arrowUp;
    public GameObject arrowDown;
    public int slotsPerPage = 4;
    /// <summary>Normalized scroll positions per second.</summary>
    public float scrollSpeed = 4f;

    private int currentPage;
    private float targetPosition = 1f;
    private bool scrolling;

    public RectTransform content
    {
        get { return scrollRect.content; }
    }

    public void HandleControllerScroll()
    {
        if (EventSystem.current == null)
        {
            return;
        }
        GameObject selected = EventSystem.current.currentSelectedGameObject;
        if (selected == null || selected.transform.parent != content)
        {
            return;
        }
        int page = ActiveIndex(selected.transform) / slotsPerPage;
        if (page != currentPage)
        {
            currentPage = page;
            targetPosition = PagePosition(page);
            scrolling = true;
        }
    }

    void Update()
    {
        if (scrolling)
        {
            scrollRect.verticalNormalizedPosition = Mathf.MoveTowards(scrollRect.verticalNormalizedPosition, targetPosition, scrollSpeed * Time.unscaledDeltaTime);
            if (Mathf.Approximately(scrollRect.verticalNormalizedPosition, targetPosition))
            {
                scrolling = false;
            }
        }
    }

    /// <summary>
    /// Switching the list's object off resets it, so it opens at the top next time.
    /// </summary>
    void OnDisable()
    {
        SnapToTop();
    }

    public void SnapToTop()
    {
        Reset();
        targetPosition = 1f;
        scrollRect.verticalNormalizedPosition = 1f;
    }

    /// <summary>Back to the first page, with any scroll in progress stopped where it is.</summary>
    public void Reset()
    {
        scrolling = false;
        ResetPages();
    }

    public void ResetPages()
    {
        currentPage = 0;
    }

    public bool IsScrolling()
    {
        return scrolling;
    }

    public IEnumerator WaitForScrollToFinish()
    {
        while (scrolling)
        {
            yield return null;
        }
    }

    public void ShowArrows()
    {
        SetArrows(true);
    }

    public void HideArrows()
    {
        SetArrows(false);
    }

    void SetArrows(bool show)
    {
        if (arrowUp)
        {
            arrowUp.SetActive(show);
        }
        if (arrowDown)
        {
            arrowDown.SetActive(show);
        }
    }

    /// <summary>Position of the slot among the active children of content.</summary>
    int ActiveIndex(Transform slot)
    {
        int index = 0;
        for (int i = 0; i < content.childCount; i++)
        {
            Transform child = content.GetChild(i);
            if (child == slot)
            {
                return index;
            }
            if (child.gameObject.activeSelf)
            {
                index++;
            }
        }
        return index;
    }

    /// <summary>Vertical normalized position of a page: 1 is the top, 0 the bottom.</summary>
    float PagePosition(int page)
    {
        int active = 0;
        for (int i = 0; i < content.childCount; i++)
        {
            if (content.GetChild(i).gameObject.activeSelf)
            {
                active++;
            }
        }
        int pages = Mathf.Max(1, (active + slotsPerPage - 1) / slotsPerPage);
        if (pages <= 1)
        {
            return 1f;
        }
        return Mathf.Clamp01(1f - (float)page / (pages - 1));
    }
}
