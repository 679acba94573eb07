/*
 * Lets a gamepad drive the menus and lets only one ButtonHoverMove show its hover effect at a
 * time. GamepadSupport takes the open menu's canvas. Once per canvas it shifts that canvas's
 * toggles and sliders. It then plays a sound when the selection changes, selects the first
 * selectable if nothing usable is selected, and rewrites the selected element's tint and explicit
 * navigation. Hovered buttons report through SetHoveredButton and ClearHoveredButton. The static
 * fields are shared by every instance.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ButtonHoverManager : MonoBehaviour
{
    private static GameObject lastSelected;
    private static Transform lastCanvas;
    /// <summary>
    /// Add returns false for a canvas already in the set, which is what limits Reposition to one
    /// run per canvas.
    /// </summary>
    private static readonly HashSet<Transform> repositionedCanvases = new HashSet<Transform>();
    public static ButtonHoverManager Instance { get; private set; }
    public ButtonHoverMove currentHoveredButton;

    void Awake()
    {
        if (Instance != null && Instance != this)
        {
            Destroy(gameObject);
            return;
        }
        Instance = this;
    }

    /// <summary>
    /// Resets the previous button first, so only the newest one stays slid out and tinted.
    /// </summary>
    public void SetHoveredButton(ButtonHoverMove newButton)
    {
        if (currentHoveredButton != null && currentHoveredButton != newButton)
        {
            currentHoveredButton.ResetPosition();
        }
        currentHoveredButton = newButton;
    }

    /// <summary>
    /// Only the current button can clear itself, so a late exit from an older button keeps a newer
    /// hover in place.
    /// </summary>
    public void ClearHoveredButton(ButtonHoverMove button)
    {
        if (currentHoveredButton == button)
        {
            currentHoveredButton = null;
        }
    }

    public void GamepadSupport(Transform canvas, bool verticalNav = true)
    {
        // focus should be on canvas only
        VirtualCursor.allow = false;

        // ignore if not on gamepad mode
        if (!VirtualCursor.isGamepad || !UnityEngine.EventSystems.EventSystem.current.sendNavigationEvents) { return; }


        // Toggles and sliders are repositioned once per canvas, since repeating it would
        // shift their children again.
        if (canvas != lastCanvas)
        {
            lastCanvas = canvas;
            // reposition
            if (repositionedCanvases.Add(canvas))
            {
                Selectable[] ts = canvas.gameObject.GetComponentsInChildren<Toggle>(true);
                Reposition(ts, 45f);
                ts = canvas.gameObject.GetComponentsInChildren<Slider>(true);
                Reposition(ts, 0f);
            }
        }


        GameObject selectedObject = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        // Sounds on every change of selection, including a change to or from nothing; release lets
        // FMOD free the instance after it plays.
        if (selectedObject != lastSelected)
        {
            lastSelected = selectedObject;
            var hoverSound = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_2");
            hoverSound.start();
            hoverSound.release();
        }

        // if there's nothing selected
        Button button = selectedObject != null ? selectedObject.GetComponent<Button>() : null;
        Toggle toggle = selectedObject != null ? selectedObject.GetComponent<Toggle>() : null;
        Slider slider = selectedObject != null ? selectedObject.GetComponent<Slider>() : null;

        if (selectedObject == null || !selectedObject.activeInHierarchy ||
            (button == null && toggle == null && slider == null))
        {
            // select the first button
            Selectable selectable = canvas.GetComponentInChildren<Selectable>(false);
            if (selectable != null)
            {
                GameObject go = selectable.gameObject;

                // A found selectable that isn't active and enabled has its object switched off so
                // the repeated search passes over it; that object is switched back on either way.
                if (!selectable.isActiveAndEnabled)
                {
                    go.SetActive(false);

                    // try getting again since it may not be active
                    selectable = canvas.GetComponentInChildren<Selectable>(false);
                }

                go.SetActive(true);
                if (selectable == null) { return; }
                SetupColor(selectable);
                selectable.Select();
                SetupNavigation(selectable, verticalNav);
            }
        }
        else
        {
            // update navigation if something is selected
            Selectable selectable = selectedObject.GetComponent<Selectable>();
            SetupNavigation(selectable, verticalNav);
            SetupColor(selectable);

            // Runs on every call while something is selected. A selected ButtonHoverMove gets a
            // synthetic enter, which resets any other hovered button. A selection without one
            // sends an exit to the last hovered button instead.
            ButtonHoverMove hover = selectedObject.GetComponent<ButtonHoverMove>();
            ButtonHoverMove previousHover = currentHoveredButton;
            if (hover != null)
            {
                hover.OnPointerEnter(null);
            }
            else if (previousHover != null)
            {
                previousHover.OnPointerExit(null);
            }

        }
    }

    /// <summary>
    /// None gets a tint on the first Graphic on the object or its children. SpriteSwap clears its
    /// old graphic and tints one under the first child, which must exist. The selected colour is
    /// then always set to a fixed green.
    /// </summary>
    void SetupColor(Selectable s)
    {
        if (s.transition == Selectable.Transition.None)
        {
            s.targetGraphic = s.GetComponentInChildren<Graphic>();
            s.transition = Selectable.Transition.ColorTint;
        }
        else if (s.transition == Selectable.Transition.SpriteSwap)
        {
            // children disables, then enables with the same color
            s.targetGraphic.color = Color.clear;
            s.targetGraphic = s.transform.GetChild(0).GetComponentInChildren<Graphic>();
            s.transition = Selectable.Transition.ColorTint;
        }

        ColorBlock c = s.colors;
        c.selectedColor = new Color(18f / 255, 135f / 255, 33f / 255);
        s.colors = c;
    }

    /// <summary>
    /// Storing Vertical or Automatic first makes the FindSelectableOn calls search the layout
    /// rather than return old explicit links. The copy is then made Explicit, filled with the found
    /// neighbours minus any that IsBadLink rejects, and stored. Left and right are looked up only
    /// for non-vertical menus.
    /// </summary>
    void SetupNavigation(Selectable s, bool verticalNav)
    {
        var navigation = s.navigation;
        navigation.mode = verticalNav ? Navigation.Mode.Vertical : Navigation.Mode.Automatic;
        s.navigation = navigation;
        navigation.mode = Navigation.Mode.Explicit;

        navigation.selectOnUp = s.FindSelectableOnUp();
        if (navigation.selectOnUp != null)
            if (IsBadLink(navigation.selectOnUp, s)) { navigation.selectOnUp = null; }
        navigation.selectOnDown = s.FindSelectableOnDown();
        if (navigation.selectOnDown != null)
            if (IsBadLink(navigation.selectOnDown, s)) { navigation.selectOnDown = null; }
        if (!verticalNav)
        {
            navigation.selectOnRight = s.FindSelectableOnRight();
            if (navigation.selectOnRight != null)
                if (IsBadLink(navigation.selectOnRight, s)) { navigation.selectOnRight = null; }
            navigation.selectOnLeft = s.FindSelectableOnLeft();
            if (navigation.selectOnLeft != null)
                if (IsBadLink(navigation.selectOnLeft, s)) { navigation.selectOnLeft = null; }
        }

        s.navigation = navigation;
    }

    /// <summary>
    /// Moves each selectable to local x 0 and its direct children right by offset plus the old x,
    /// so at unit scale the children end up offset units right of where they were. Example: a
    /// toggle at x -30 with offset 45 moves 30 right and its children move 15 more, 45 in all.
    /// </summary>
    void Reposition(Selectable[] selectables, float offset)
    {
        foreach (var s in selectables)
        {
            Vector3 temp = s.transform.localPosition;
            float dis = offset + temp.x;
            temp.x = 0;
            s.transform.localPosition = temp;
            foreach (Transform t in s.transform)
            {
                t.localPosition += Vector3.right * dis;
            }
        }
    }

    /// <summary>
    /// A link is bad when the two selectables' nearest CanvasGroup ancestors differ, including when
    /// only one of them has any.
    /// </summary>
    bool IsBadLink(Selectable s, Selectable s2)
    {
        if (s.GetComponentInParent<CanvasGroup>() == s2.GetComponentInParent<CanvasGroup>())
        { return false; }
        return true;
    }
}
