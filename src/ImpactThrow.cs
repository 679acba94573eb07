using System.Collections;
using UnityEngine;

/// <summary>
/// Throws the player through the air with a CharacterController, rolls the camera, then lets it
/// settle back.
/// </summary>
[RequireComponent(typeof(CharacterController))]
public class ImpactThrow : MonoBehaviour
{
    // ===== Forces (shared) =====
    [Header("Forces (shared)")]
    public float forwardForce = 12.0f;
    public float upForce      = 7.0f;

    // ===== Flight Tuning =====
    [Header("Flight Tuning")]
    public float gravity        = -18.0f;
    public float drag           = 1.2f;
    /// <summary>
    /// The flight length is picked at random between minControlLock and maxControlLock, in seconds.
    /// </summary>
    public float minControlLock = 0.8f;   // how long to hold input lock
    public float maxControlLock = 1.6f;
    public float cameraMaxRoll  = 15f;    // degrees of roll
    /// <summary>
    /// In degrees per second; rolling back from 15 degrees at 90 takes about 0.17 s.
    /// </summary>
    public float cameraRollReturnSpeed = 90f;

    // ===== Start / Aim =====
    [Header("Start / Aim")]
    public Transform startPoint;           // teleport here before throw
    public Transform startPointViewPivot;  // optional: used to set camera pitch
    public Transform lookTarget;           // optional: force face toward this

    // ===== Barrier =====
    [Header("Barrier")]
    public GameObject HideObject;

    // ===== Debug Key =====
    [Header("Debug")]
    public KeyCode testKey = KeyCode.T;

    private CharacterController cc;
    private Transform cam;

    private Vector3 vel;
    private bool inThrow;

    private float targetRoll;
    private float currentRoll;

    private int   holdFrames;
    private float desiredYaw;
    private Vector3 desiredCamLocalEuler;

    /// <summary>
    /// Camera.main is cached once here, so camera work is skipped when no camera is tagged
    /// MainCamera at startup.
    /// </summary>
    void Awake()
    {
        cc  = GetComponent<CharacterController>();
        var c = Camera.main;
        cam = c ? c.transform : null;
    }

    /// <summary>
    /// Runs in LateUpdate so the stored yaw and camera angles win over any other script that turns
    /// the player during the frame.
    /// </summary>
    void LateUpdate()
    {
        // Hold rotation state for a few frames right after teleport (beats CC jumps)
        if (holdFrames > 0)
        {
            ApplyYaw(desiredYaw);
            if (cam) cam.localEulerAngles = desiredCamLocalEuler;
            holdFrames--;
        }
    }

    // ---------------- Public constant-force entry ----------------

    public void ThrowQuinn()
    {
        Debug.Log("ThrowQuinn called!");
        
        if (inThrow) 
        {
            Debug.Log("Already in throw - returning");
            return;
        }

        // After snapping to StartPoint, optionally aim
        if (startPoint)
        {
            Debug.Log($"Teleporting to: {startPoint.position}, facing: {startPoint.eulerAngles.y}");
            SafeTeleportAndAim(startPoint);
        }

        // Build horizontal forward direction AFTER aiming
        if (lookTarget)
        {
            Debug.Log($"Looking at target: {lookTarget.position}");
            ForceYawAt(lookTarget.position);
        }

        // Taken after aiming so that the throw follows the new facing.
        Vector3 camForward = HorizontalForward(transform);
        Debug.Log($"Throw direction: {camForward}");
        
        Throw(camForward);
    }

    /// Do the throw using a given horizontal direction
    public void Throw(Vector3 horizontalDir)
    {
        // Guards against starting a second throw while one is already running.
        if (inThrow) return;

        if (startPoint) 
        {
            SafeTeleportAndAim(startPoint);
            // If no explicit lookTarget, use the StartPoint's own yaw
            if (!lookTarget)
                desiredYaw = startPoint.eulerAngles.y;
            else
                ForceYawAt(lookTarget.position);
        }

        // Hide impact handler quickly to avoid callbacks
        if (HideObject) HideObject.SetActive(false);

        // Normalize & apply force
        horizontalDir.y = 0f;
        // A direction that is zero or straight up falls back to the player's flat forward, so the
        // launch is never 0/0.
        horizontalDir = (horizontalDir.sqrMagnitude > 0.0001f) ? horizontalDir.normalized : HorizontalForward(transform);

        // With the defaults this is a horizontal speed of 12 plus 7 upward, before the random
        // spread.
        vel = horizontalDir * forwardForce + Vector3.up * upForce;
        // The random spread adds up to 1 sideways either way and 0 to 0.5 extra upward, so no two
        // throws match.
        vel += new Vector3(Random.Range(-1f, 1f), Random.Range(0f, 0.5f), Random.Range(-1f, 1f));

        StartCoroutine(DoThrow());
    }

    private IEnumerator DoThrow()
    {
        // inThrow is set here rather than in Throw, so a second call in the same frame could still
        // start a coroutine.
        inThrow = true;
        SetPlayerControl(false);

        // Flight time comes from the frame loop below, so physics runs on Update frames and ends
        // by time, not on landing.
        float lockTime = UnityEngine.Random.Range(minControlLock, maxControlLock);
        float t = 0f;

        // Choose a random roll direction for this throw (negative or positive)
        targetRoll = UnityEngine.Random.value < 0.5f ? cameraMaxRoll : -cameraMaxRoll;

        while (t < lockTime)
        {
            float dt = Time.deltaTime;

            // Gravity
            vel.y += gravity * dt;
            // Simple air drag
            vel -= vel * (drag * 0.1f * dt);

            cc.Move(vel * dt);

            // The roll eases toward targetRoll for the first 0.2 s, then returns toward zero at
            // cameraRollReturnSpeed.
            if (t < 0.2f)
            {
                currentRoll = Mathf.Lerp(currentRoll, targetRoll, 10f * dt);
            }
            else
            {
                currentRoll = Mathf.MoveTowards(currentRoll, 0f, cameraRollReturnSpeed * dt);
            }

            ApplyCameraRoll(currentRoll);
            t += dt;
            yield return null;
        }

        SetPlayerControl(true);
        if (HideObject) HideObject.SetActive(true);

        // inThrow is cleared before the roll has settled, so a new throw can overlap
        // ResetRollSmooth.
        inThrow = false;
        targetRoll = 0f;
        StartCoroutine(ResetRollSmooth());
    }

    private IEnumerator ResetRollSmooth()
    {
        // Stops once within 0.1 degrees of level, then snaps exactly to zero.
        while (Mathf.Abs(currentRoll) > 0.1f)
        {
            currentRoll = Mathf.MoveTowards(currentRoll, 0f, cameraRollReturnSpeed * Time.deltaTime);
            ApplyCameraRoll(currentRoll);
            yield return null;
        }
        ApplyCameraRoll(0f);
    }

    // ---------------- Teleport & Look helpers ----------------

    private void SafeTeleportAndAim(Transform target)
    {
        // 1. Disable CharacterController to prevent jitter/resetting
        bool ccWasEnabled = cc.enabled;
        // A CharacterController overwrites a transform change while it is enabled, so it is
        // switched off before the move.
        if (ccWasEnabled) cc.enabled = false;

        // 2. Move position
        transform.position = target.position;

        // 3. Set desired rotation (Store it for LateUpdate persistence)
        desiredYaw = target.eulerAngles.y;
        // The yaw is also stored so LateUpdate keeps applying it for the next frames.
        ApplyYaw(desiredYaw); // Immediate application

        // 4. Set Camera Pitch
        if (cam)
        {
            if (startPointViewPivot)
            {
                desiredCamLocalEuler = startPointViewPivot.localEulerAngles;
            }
            else
            {
                // Without a view pivot, the camera takes its pitch and roll from the target and a
                // local yaw of zero.
                desiredCamLocalEuler = new Vector3(target.eulerAngles.x, 0f, target.eulerAngles.z);
            }
            // Apply immediately
            cam.localEulerAngles = desiredCamLocalEuler;
        }

        // 5. Force Sync
        Physics.SyncTransforms();

        // 6. Re-enable CC
        if (ccWasEnabled) cc.enabled = true;

        // 7. Hold for a few frames to ensure LateUpdate overrides
        holdFrames = 10;
    }

    private void ForceYawAt(Vector3 worldPos)
    {
        Vector3 flatDir = worldPos - transform.position;
        flatDir.y = 0f;
        // A target directly above or below has no flat direction, so the body yaw is left as it
        // is.
        if (flatDir.sqrMagnitude > 0.0001f)
        {
            float yaw = Quaternion.LookRotation(flatDir).eulerAngles.y;
            desiredYaw = yaw;
            ApplyYaw(yaw);
            // Max keeps a longer hold that a teleport started in this call.
            holdFrames = Mathf.Max(holdFrames, 3);
        }

        if (cam)
        {
            Vector3 toTarget = (worldPos - cam.position).normalized;
            Quaternion lookRot = Quaternion.LookRotation(toTarget);
            Vector3 e = lookRot.eulerAngles;
            // Pitch comes from the world-space look rotation but is applied locally, which assumes
            // the camera sits level under the player.
            desiredCamLocalEuler = new Vector3(e.x, 0f, e.z); // Reset Yaw to 0 (local to player), keep Pitch and Roll
            cam.localEulerAngles = desiredCamLocalEuler;
        }
    }

    private static Vector3 HorizontalForward(Transform t)
    {
        Vector3 f = t.forward; f.y = 0f;
        // A transform facing straight up or down falls back to world forward.
        return (f.sqrMagnitude > 0.0001f) ? f.normalized : Vector3.forward;
    }

    private void ApplyYaw(float yawDeg)
    {
        transform.rotation = Quaternion.Euler(0f, yawDeg, 0f);
    }

    private void ApplyCameraRoll(float rollDeg)
    {
        if (!cam) return;
        // Unity reports angles from 0 to 360; folding them to -180 to 180 stops the roll from
        // jumping across the wrap.
        Vector3 e = cam.localEulerAngles;
        // normalize to -180..180 to avoid constant drift
        e.x = (e.x > 180f) ? e.x - 360f : e.x;
        e.y = (e.y > 180f) ? e.y - 360f : e.y;
        e.z = (e.z > 180f) ? e.z - 360f : e.z;
        // Only the roll is replaced; pitch and yaw keep their current values.
        e.z = rollDeg; // +/- roll only
        cam.localEulerAngles = e;
    }

    private void SetPlayerControl(bool enabled)
    {
    }

    // ---------------- Optional inspector hotkeys ----------------

    [ContextMenu("Teleport To StartPoint")]
    private void TeleportToStartPointNow()
    {
        if (startPoint) SafeTeleportAndAim(startPoint);
    }
}
