/*
 * Drives an on-screen cursor with a gamepad stick so UI can be clicked without a mouse. A single
 * persistent instance switches between gamepad and mouse mode on each key press. It swaps the
 * EventSystem's StandaloneInputModule for a subclass that accepts a position and a click. Each
 * late update it moves the cursor image with acceleration, converts its position to screen units
 * and feeds it to that module as pointer movement, and as a click when Submit is pressed.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using XInputDotNetPure;

public class VirtualCursor : MonoBehaviour {

    public float speed = 300;
    private float accel = 1;
    public static VirtualCursor Instance;
    /// <summary>
    /// Setting this to false hides the virtual cursor for one frame only, because LateUpdate sets
    /// it back to true.
    /// </summary>
    public static bool allow = true;
    public static bool isGamepad;

    private Transform canvas;
    private RawImage image;
    private RectTransform rt;
    private Vector2 max;
    private VirtualCursorInputModule im; 
    void Awake()
    {
        // The first instance keeps its canvas across scene loads. Any later one destroys its own
        // whole canvas.
        if (Instance == null)
        {
            Instance = this;
            rt = GetComponent<RectTransform>();
            image = GetComponentInChildren<RawImage>();
            canvas = GetComponentInParent<Canvas>().transform;
            DontDestroyOnLoad(canvas.gameObject);
            // The reference resolution is the upper bound for the cursor's anchored position.
            max = GetComponentInParent<CanvasScaler>().referenceResolution;
        }
        else
            Destroy(GetComponentInParent<Canvas>().gameObject);
    }
    bool ModuleSetup()
    {
        // A key press counts as gamepad input only when pad one is connected, no characters were
        // typed and the left mouse button is not held. Any other key press switches back to mouse
        // mode.
        if (Input.anyKeyDown && GamePad.GetState(PlayerIndex.One).IsConnected && string.IsNullOrEmpty(Input.inputString) && !Input.GetMouseButton(0))
            isGamepad = true;
        else if(Input.anyKeyDown)
            isGamepad = false;

        if (isGamepad || Cursor.lockState == CursorLockMode.Locked)
            Cursor.visible = false;
        else
            Cursor.visible = true;
        EventSystem eventSystem = EventSystem.current;
        if (eventSystem == null)
            return false;
        // Replaces the standard module once per EventSystem. Later frames find the subclass and
        // leave it alone.
        if (eventSystem.GetComponent<VirtualCursorInputModule>() == null)
        {
            Destroy(eventSystem.GetComponent<StandaloneInputModule>());
            im = eventSystem.gameObject.AddComponent<VirtualCursorInputModule>();
        }
        return true;
    }
    void LateUpdate () {
        if (ModuleSetup())
        {
            // In mouse mode, or with the cursor locked, the virtual cursor is hidden and normal UI
            // navigation is restored.
            if (!allow || Cursor.lockState == CursorLockMode.Locked || !isGamepad)
            {
                image.enabled = false;
                EventSystem.current.sendNavigationEvents = true;
                allow = true;
                return;
            }
            else
            {
                image.enabled = true;
                // Stops stick input from also moving the UI selection while the cursor is moving.
                EventSystem.current.sendNavigationEvents = false;
            }
            float xAxisValue = Input.GetAxis("H_Xbox_PC");
            float yAxisValue = Input.GetAxis("V_Xbox_PC");

            Vector2 v = rt.anchoredPosition;

            // Uses unscaled time so the cursor still moves while the game is paused.
            v.x = Mathf.Clamp(v.x + xAxisValue * speed * accel * Time.unscaledDeltaTime, 0f, max.x);
            v.y = Mathf.Clamp(v.y + yAxisValue * speed * accel  * Time.unscaledDeltaTime, 0f, max.y);
            // Acceleration grows by 2 per second of movement, up to 50, and resets after a frame
            // of near-stillness. At speed 300 with a full stick and a 0.016 s frame, the cursor
            // moves 4.8 units per frame, rising to 24 after 2 s (accel 5).
            if ((v - rt.anchoredPosition).sqrMagnitude > 0.1f)
                accel = Mathf.Clamp(accel + Time.unscaledDeltaTime * 2, 1, 50);
            else
                accel = 1;
            rt.anchoredPosition = v;
            // Scales from canvas reference units to screen units for the input module, which works
            // in screen coordinates.
            v.x = Mathf.Round(v.x * canvas.localScale.x);
            v.y = Mathf.Round(v.y * canvas.localScale.y);
            im.MouseUpdate(v, false);

            if (Input.GetButtonDown("Submit"))
            {
                // Turns grey on a click, then fades back to white over time.
                image.color = Color.gray;
                im.MouseUpdate(v, true);
               
            }
            else
                image.color = Color.Lerp(image.color, Color.white, Time.unscaledDeltaTime);
        }

    }

}
public class VirtualCursorInputModule : StandaloneInputModule
{
    PointerEventData pointerData;

    public void MouseUpdate(Vector2 pos, bool click)
    {
        // Builds pointer data from a synthetic touch at pos, and hover updates come from
        // ProcessMove. A click is sent as press and release together, giving one complete tap.
        Input.simulateMouseWithTouches = true;
        bool pressed;
        bool released;
        pointerData = GetTouchPointerEventData(new Touch { position = pos }, out pressed, out released);
        ProcessMove(pointerData);
        if (click)
            ProcessTouchPress(pointerData, click, click);
    }
}
