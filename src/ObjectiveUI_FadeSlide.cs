/*
 * Fades a UI panel in and out by driving a CanvasGroup's alpha and sliding its RectTransform in
 * from the left of its resting position. The animation uses unscaled time, so it also runs while
 * time scale is 0. Show restarts the slide-in and, with autoHide, starts a timer that hides the
 * panel after hideDelay seconds. AnimateOut and the timer check player_manager options: with the
 * objective-always-visible option nonzero the panel stays up, and while the
 * waypoint-always-visible option is 0, _Objectives is sent HideWaypoint. HideImages and ShowImages
 * toggle child Images and TMP_Text without touching alpha.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ObjectiveUI_FadeSlide : MonoBehaviour
{
    public CanvasGroup canvasGroup;
    public RectTransform rectTransform;
    public GameObject _Objectives;

    /// <summary>
    /// With 0, both loops are skipped and the end state is set at once, so t / duration is never
    /// evaluated.
    /// </summary>
    public float duration = 0.5f;
    public float slideDistance = 50f;

    [Header("Auto Hide Settings")]
    public bool autoHide = true;
    public float hideDelay = 3f;

    /// <summary>
    /// Resting position captured in Awake. Every animation offsets from it and ends by restoring
    /// it, so moving the panel after Awake is undone by the next animation.
    /// </summary>
    private Vector2 originalPos;
    public player_manager myPlayerManager;

    void Awake()
    {
        originalPos = rectTransform.anchoredPosition;
        canvasGroup.alpha = 0f;
        myPlayerManager = Object.FindObjectOfType<player_manager>();
    }

    /// <summary>
    /// Stopping all coroutines first cancels a pending auto-hide or fade-out, so repeated calls
    /// restart the timer: with hideDelay 3, calls to Show at 0s and 2s hide the panel at 5s.
    /// </summary>
    public void Show()
    {
        StopAllCoroutines();
        StartCoroutine(AnimateIn());

        if (autoHide)
        {
            StartCoroutine(AutoHideRoutine());
        }
    }

    public void Hide()
    {
        if (canvasGroup.alpha > 0)
        {
            StopAllCoroutines();
            StartCoroutine(AnimateOut());
        }
    }

    public void ForceHide()
    {
        if (canvasGroup.alpha > 0)
        {
            StopAllCoroutines();
            StartCoroutine(AnimateOut()); 
        }
    }
	
	public void ForceHide2()
    {
        if (canvasGroup.alpha > 0)
        {
            HideImages();
        }
    }
    /// <summary>
    /// Only direct children are visited, because iterating a Transform yields its immediate
    /// children.
    /// </summary>
    public void HideImages()
    {
        foreach (Transform child in transform)
        {
        	Image img = child.GetComponent<Image>();
        	if(img != null)
        	{
       			 img.enabled = false;
        	}
        	
        	TMP_Text text123 = child.GetComponent<TMP_Text>();
        	if(text123 != null)
        	{
       			 text123.enabled = false;
        	}
        }
    }
    
     public void ShowImages()
    {
        foreach (Transform child in transform)
        {
        	Image img = child.GetComponent<Image>();
        	if(img != null)
        	{
       			 img.enabled = true;
        	}
        	
        	TMP_Text text123 = child.GetComponent<TMP_Text>();
        	if(text123 != null)
        	{
       			 text123.enabled = true;
        	}
        }
    }


    /// <summary>
    /// Always starts from alpha 0 at the far left. Example: with duration 0.5 and slideDistance 50,
    /// t 0.25 gives lerp 0.5, alpha 0.5 and an x offset of -25.
    /// </summary>
    IEnumerator AnimateIn()
    {
        float t = 0f;
        while (t < duration)
        {
            float lerp = t / duration;
            canvasGroup.alpha = Mathf.Lerp(0f, 1f, lerp);
            rectTransform.anchoredPosition = originalPos + new Vector2(Mathf.Lerp(-slideDistance, 0f, lerp), 0);
            t += Time.unscaledDeltaTime;
            yield return null;
        }

        canvasGroup.alpha = 1f;
        rectTransform.anchoredPosition = originalPos;
    }

    IEnumerator AnimateOut()
    {
        Debug.Log(myPlayerManager._OPTIONS_OBJECTIVE_ALWAYS_VISIBLE);
        
        // With the objective-always-visible option on, the panel keeps its alpha and position and
        // only the waypoint is hidden.
        if (myPlayerManager._OPTIONS_OBJECTIVE_ALWAYS_VISIBLE == 0)
        {
            float t = 0f;
            while (t < duration)
            {
                float lerp = t / duration;
                canvasGroup.alpha = Mathf.Lerp(1f, 0f, lerp);
                rectTransform.anchoredPosition = originalPos + new Vector2(Mathf.Lerp(0f, -slideDistance, lerp), 0);
                t += Time.unscaledDeltaTime;
                yield return null;
            }

            if (myPlayerManager._OPTIONS_WAYPOINT_ALWAYS_VISIBLE == 0){
                if (_Objectives){
                    _Objectives.SendMessage("HideWaypoint");
                }
            }

            canvasGroup.alpha = 0f;
            rectTransform.anchoredPosition = originalPos;
        }
        else
        {
            if (myPlayerManager._OPTIONS_WAYPOINT_ALWAYS_VISIBLE == 0)
            {
                if (_Objectives)
                {
                    _Objectives.SendMessage("HideWaypoint");
                }
            }

            
        }
    }

    IEnumerator AnimateOut2()
    {
        float t = 0f;
        while (t < duration)
        {
            float lerp = t / duration;
            canvasGroup.alpha = Mathf.Lerp(1f, 0f, lerp);
            rectTransform.anchoredPosition = originalPos + new Vector2(Mathf.Lerp(0f, -slideDistance, lerp), 0);
            t += Time.unscaledDeltaTime;
            yield return null;
        }

        canvasGroup.alpha = 0f;
        rectTransform.anchoredPosition = originalPos;
    }

    /// <summary>
    /// WaitForSeconds uses scaled time, so unlike the fades, this timer pauses while time scale is
    /// 0.
    /// </summary>
    IEnumerator AutoHideRoutine()
    {
        yield return new WaitForSeconds(hideDelay);

        if (myPlayerManager._OPTIONS_OBJECTIVE_ALWAYS_VISIBLE == 0){
            StartCoroutine(AnimateOut());
        }else{
            if ((_Objectives) && (myPlayerManager._OPTIONS_WAYPOINT_ALWAYS_VISIBLE == 0))
            {
                _Objectives.SendMessage("HideWaypoint");
            }
        }

        
    }
}
