/*
 * Orbit camera around TargetObject. Clicking locks the cursor and turns on mouse control of the
 * target yaw, pitch and zoom distance until Escape releases it. Each frame the current values ease
 * toward those targets, and the camera is placed at the resulting offset from a smoothed focus
 * point, looking at the target. Unscaled time keeps it moving while the game is paused.
 */
using UnityEngine;

public class TestCamera : MonoBehaviour
{
    [Space(10f)]
    public float RotateSpeed = 5f;

    public float ZoomSpeed = 3f;

    public float Smooth = 0.3f;

    public float FollowSmooth = 0.3f;

    [Space(10f)]
    public float MaxRotation = 89f;

    public float MinRotation = -89f;

    [Space(10f)]
    public float MaxZoom = 30f;

    public float MinZoom = 5f;

    public Transform TargetObject;

    private float TargetDistance;

    private float TargetHorizontal;

    private float TargetVertical;

    private bool IsFocused;

    [HideInInspector]
    public Vector3 CurrentFocusPosition;

    [HideInInspector]
    public float CurrentDistance;

    [HideInInspector]
    public float CurrentHorizontal;

    [HideInInspector]
    public float CurrentVertical;

    private void Start()
    {
        TargetDistance = MaxZoom;
        TargetHorizontal = 0f;
        TargetVertical = 20f;
        CurrentFocusPosition = TargetObject.position;
        CurrentDistance = TargetDistance;
        CurrentHorizontal = TargetHorizontal;
        CurrentVertical = TargetVertical;
        IsFocused = false;
    }

    private void Update()
    {
        RotateCamera();
        MoveCamera();
    }

    private void MoveCamera()
    {
        // Lerping by Smooth × unscaled delta time closes that fraction of the gap each frame, e.g.
        // 0.3 × 0.016 ≈ 0.5% per frame at 60 fps.
        CurrentDistance = Mathf.Lerp(CurrentDistance, TargetDistance, Smooth * Time.unscaledDeltaTime);
        CurrentHorizontal = Mathf.Lerp(CurrentHorizontal, TargetHorizontal, Smooth * Time.unscaledDeltaTime);
        CurrentVertical = Mathf.Lerp(CurrentVertical, TargetVertical, Smooth * Time.unscaledDeltaTime);
        CurrentFocusPosition = Vector3.Lerp(CurrentFocusPosition, TargetObject.position, FollowSmooth * Time.unscaledDeltaTime);
        Vector3 vector = Vector3.forward * (0f - CurrentDistance);
        // The offset (0,0,-distance) is pitched about X and then yawed about Y; a positive
        // vertical angle, such as the starting 20, lifts the camera above the focus.
        Vector3 vector2 = Quaternion.AngleAxis(CurrentHorizontal, Vector3.up) * Quaternion.AngleAxis(CurrentVertical, Vector3.right) * vector;
        base.transform.position = CurrentFocusPosition + vector2;
        // Looks at the actual target, not the smoothed focus point.
        base.transform.LookAt(TargetObject.position);
    }

    private void RotateCamera()
    {
        if (IsFocused)
        {
            Vector2 interpolation = new Vector2(Input.GetAxis("Mouse X"), Input.GetAxis("Mouse Y"));
            float targetHorizontal = TargetHorizontal + (interpolation.x * RotateSpeed);
            TargetHorizontal = Mathf.Lerp(TargetHorizontal, targetHorizontal, Smooth);
            float targetVertical = TargetVertical - (interpolation.y * RotateSpeed);
            targetVertical = Mathf.Clamp(targetVertical, MinRotation, MaxRotation);
            TargetVertical = Mathf.Lerp(TargetVertical, targetVertical, Smooth);
            // Scroll scales the distance multiplicatively: a scroll of 0.1 with ZoomSpeed 3
            // multiplies it by 0.7, and the result is then clamped between MinZoom and MaxZoom.
            TargetDistance *= 1f - (Input.GetAxis("Mouse ScrollWheel") * ZoomSpeed);
            TargetDistance = Mathf.Clamp(TargetDistance, MinZoom, MaxZoom);
            
            if (Input.GetKey(KeyCode.Escape))
            {
                Cursor.lockState = CursorLockMode.None;
                IsFocused = false;
            }
        }
        else if (Input.GetMouseButton(0))
        {
            Cursor.lockState = CursorLockMode.Locked;
            IsFocused = true;
        }
    }
}
