/*
 * Moves a helicopter model. Before departure it sways and bobs around the local pose captured in
 * Start. After StartDeparture is called, it accelerates toward a fixed point to its right and
 * above, and pitches and banks once a delay has passed. ApplyHoverMotion runs every frame before
 * MoveHelicopter. While departing, it no longer sets the rotation itself; instead it stores the
 * sway in hoverRotation, which MoveHelicopter folds into its tilt target in the same frame.
 */
using UnityEngine;

public class Helicopter_Movement : MonoBehaviour
{
    [Header("Hover Settings")]
    public float hoverSwayAmount = 0.5f;
    public float hoverBobAmount = 0.2f;
    public float hoverSpeed = 0.5f;

    // Scales down hover sway while flying (0 = no sway, 1 = full sway)
    [Range(0f, 1f)]
    public float minSwayAtMaxSpeed = 0.2f;

    [Header("Movement Settings")]
    public float flySpeed = 20f;
    public float acceleration = 5f;
    public float tiltDelay = 1.5f;
    public float moveDistance = 200f;
    public float climbAmount = 10f;
    public float tiltAngle = 15f;
    public float maxPitchAngle = 15f;
    public float maxBankAngle = 5f;

    private float tiltDelayTimer = 0f;
    private float currentSpeed = 0f;
    private Vector3 originalPosition;
    private Quaternion originalRotation;
    private bool isDeparting = false;
    private Vector3 departureTarget;
    private Quaternion targetRotation;
    private Quaternion hoverRotation = Quaternion.identity;

    void Start()
    {
        originalPosition = transform.localPosition;
        originalRotation = transform.localRotation;
    }

    void Update()
    {
        ApplyHoverMotion();

        if (isDeparting)
        {
            MoveHelicopter();
        }
    }

    void ApplyHoverMotion()
    {
        // Reduce hover sway as the helicopter picks up speed
        float swayScale = 1f;
        if (isDeparting)
        {
            // currentSpeed is capped at flySpeed, so the ratio stays between 0 and 1. For example,
            // currentSpeed 10 with flySpeed 20 gives 0.5, and with minSwayAtMaxSpeed 0.2 the
            // swayScale is 0.6.
            float speedRatio = currentSpeed / flySpeed; // 0 to 1
            swayScale = Mathf.Lerp(1f, minSwayAtMaxSpeed, speedRatio);
        }

        float sway = Mathf.Sin(Time.time * hoverSpeed) * hoverSwayAmount * swayScale;
        // The three waves run at 1, 1.3 and 0.9 times hoverSpeed, so pitch sway, roll sway and bob
        // drift out of phase with each other.
        float sway2 = Mathf.Sin(Time.time * hoverSpeed * 1.3f) * hoverSwayAmount * swayScale;
        float bob = Mathf.Sin(Time.time * hoverSpeed * 0.9f) * hoverBobAmount * swayScale;

        if (!isDeparting)
        {
            // Sway values are used as Euler degrees on x and z while the original y heading is
            // kept. The position is rebuilt from originalPosition each frame, so hovering does not
            // drift.
            transform.localRotation = Quaternion.Euler(sway, originalRotation.eulerAngles.y, sway2);
            transform.localPosition = originalPosition + new Vector3(0, bob, 0);
        }
        else
        {
            Vector3 rotationOffset = new Vector3(sway, 0f, sway2);
            Vector3 positionOffset = transform.position;
            Vector3 upwardBobOffset = transform.up * bob;

            // Inside this branch isDeparting is already true, so only the timer decides. The bob
            // is applied along the world-space up axis, scaled by deltaTime, and only until the
            // tilt delay has passed.
            if (!isDeparting || tiltDelayTimer < tiltDelay)
            {
                transform.position = positionOffset + upwardBobOffset * Time.deltaTime;
            }

            hoverRotation = Quaternion.Euler(rotationOffset);
        }
    }

    public void StartDeparture()
    {
        if (isDeparting) return;

        isDeparting = true;
        currentSpeed = 0f;
        tiltDelayTimer = 0f;

        // The target is computed once, from the position and axes at the time of the call, so
        // later tilting does not change where the helicopter flies.
        departureTarget = transform.position + transform.right * moveDistance + transform.up * climbAmount;
    }

    void MoveHelicopter()
    {
        // Speed rises by acceleration each second up to flySpeed; with the defaults of 5 and 20,
        // full speed is reached after 4 seconds.
        currentSpeed = Mathf.Min(currentSpeed + acceleration * Time.deltaTime, flySpeed);
        // MoveTowards never overshoots, so the helicopter stops at departureTarget and stays
        // there.
        transform.position = Vector3.MoveTowards(transform.position, departureTarget, currentSpeed * Time.deltaTime);

        tiltDelayTimer += Time.deltaTime;

        Quaternion departureRotation = Quaternion.identity;

        if (tiltDelayTimer >= tiltDelay)
        {
            float tiltProgress = currentSpeed / flySpeed;
            float pitch = Mathf.Lerp(0f, maxPitchAngle, tiltProgress);
            // Tilt follows the speed ratio. At half speed with the defaults, pitch is 7.5 degrees
            // and bank is 2.5 degrees.
            float bank = Mathf.Lerp(0f, maxBankAngle, tiltProgress);

            departureRotation = Quaternion.Euler(pitch, 0f, bank);
        }

        Quaternion combined = departureRotation * hoverRotation;

        Vector3 currentEuler = transform.eulerAngles;
        Vector3 combinedEuler = combined.eulerAngles;
        // The y angle of the combined rotation is replaced by the current heading, so departure
        // never turns the helicopter.
        Quaternion filteredTarget = Quaternion.Euler(combinedEuler.x, currentEuler.y, combinedEuler.z);

        // Each frame moves a deltaTime * 1.5 fraction of the remaining angle, easing toward the
        // target instead of snapping to it.
        transform.rotation = Quaternion.Slerp(transform.rotation, filteredTarget, Time.deltaTime * 1.5f);
    }
}
