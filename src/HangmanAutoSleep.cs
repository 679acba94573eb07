/*
 * Freezes every child Rigidbody and Collider of this object shortly after it starts, and can
 * restore them on demand. Awake caches each body's pose and physics settings and each collider's
 * enabled flag. Sleep records the current pose, disables the colliders, zeroes motion and freezes
 * the bodies. Wake teleports the bodies to either the authored pose or the last paused pose, waits
 * one physics step, then restores the cached settings and the colliders. Sleep does nothing while
 * isSleeping is set, and Wake does nothing while it is clear. The execution order attribute places
 * this component's callbacks late in each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// Puts Hangman Skelleton to sleep

[DefaultExecutionOrder(1000)] // run AFTER everything else
public class HangmanAutoSleep : MonoBehaviour
{
    [Header("When to auto-sleep")]
    public bool sleepOnEnable = true;   // set OFF if you call Sleep()/Wake() from elsewhere
    public bool sleepOnStart  = true;

    [Tooltip("If true, Wake() snaps to the authored pose captured at Awake. If false, resumes from the last paused pose.")]
    public bool restoreAuthoredPoseOnResume = true;

    /// <summary>
    /// Each entry holds one body's snapshot: the pose from Awake, the pose and velocities recorded
    /// by the last Sleep, and the four physics settings that Sleep overwrites and the wake
    /// coroutine puts back.
    /// </summary>
    struct RBInfo {
        public Rigidbody rb;
        public Vector3 authoredPos; public Quaternion authoredRot;
        public Vector3 pausedPos;   public Quaternion pausedRot;
        public Vector3 pausedVel;   public Vector3 pausedAngVel;
        public RigidbodyInterpolation interp;
        public CollisionDetectionMode cdm;
        public RigidbodyConstraints constraints;
        public bool detectCollisions;
    }
    struct ColInfo { public Collider col; public bool wasEnabled; }

    /// <summary>
    /// The entries are structs, so every loop copies an entry, edits the copy and writes it back by
    /// index; without the write-back, the changes would be lost.
    /// </summary>
    readonly List<RBInfo>  bodies    = new List<RBInfo>();
    readonly List<ColInfo> colliders = new List<ColInfo>();
    bool isSleeping;

    void Awake()
    {
        // find everything once, remember authored pose
        bodies.Clear(); colliders.Clear();
        // Passing true includes inactive children, so bodies on disabled parts are cached and
        // frozen as well.
        foreach (var body in GetComponentsInChildren<Rigidbody>(true))
        {
            bodies.Add(new RBInfo {
                rb = body,
                authoredPos = body.position, authoredRot = body.rotation,
                pausedPos   = body.position,  pausedRot   = body.rotation,
                interp = body.interpolation,
                cdm    = body.collisionDetectionMode,
                constraints = body.constraints,
                detectCollisions = body.detectCollisions
            });
        }
        // Colliders are stored with their enabled flag from this moment, and Wake restores that
        // flag rather than enabling every collider.
        foreach (var c in GetComponentsInChildren<Collider>(true))
            if (c) colliders.Add(new ColInfo { col = c, wasEnabled = c.enabled });
    }

    void OnEnable()
    {
        // If sleepOnEnable and sleepOnStart are both on, the first enable schedules two
        // coroutines; the second Sleep call then returns at once because isSleeping is already
        // set.
        if (sleepOnEnable) StartCoroutine(SleepAfterFixed());
    }

    void Start()
    {
        if (sleepOnStart) StartCoroutine(SleepAfterFixed());
    }

    IEnumerator SleepAfterFixed()
    {
        // IMPORTANT: wait until one full FixedUpdate has processed initial contacts
        yield return null;                   // let other Start/Enable run
        // The coroutine resumes after a physics step, so the bodies have been simulated once
        // before they are frozen.
        yield return new WaitForFixedUpdate();
        Sleep();
    }

    [ContextMenu("Sleep Now")]
    public void Sleep()
    {
        // If Awake found no bodies, isSleeping stays false, so Wake returns too and the rig is
        // never touched.
        if (isSleeping || bodies.Count == 0) return;
        isSleeping = true;

        // Capture current pose
        for (int i = 0; i < bodies.Count; i++)
        {
            var info = bodies[i];
            // An entry whose Rigidbody has been destroyed is skipped but stays in the list.
            if (!info.rb) continue;
            info.pausedPos    = info.rb.position;
            info.pausedRot    = info.rb.rotation;
            info.pausedVel    = info.rb.velocity;
            info.pausedAngVel = info.rb.angularVelocity;
            bodies[i] = info;
        }

        // Disable colliders so no solver impulses
        for (int i = 0; i < colliders.Count; i++)
        {
            var info = colliders[i];
            if (info.col) info.col.enabled = false;
            // The entry is written back unchanged, so wasEnabled keeps its Awake value rather than
            // the state just before this Sleep.
            colliders[i] = info;
        }

        // Kill motion and freeze dynamics
        for (int i = 0; i < bodies.Count; i++)
        {
            var info = bodies[i]; if (!info.rb) continue;

            // Motion is killed only after every collider is off, so no contact is generated
            // between the two loops.
            info.rb.velocity = Vector3.zero;
            info.rb.angularVelocity = Vector3.zero;
            info.rb.detectCollisions = false;
            info.rb.interpolation    = RigidbodyInterpolation.None;
            info.rb.collisionDetectionMode = CollisionDetectionMode.Discrete;
            // These are the only settings Awake cached, and the wake coroutine restores exactly
            // these four.
            info.rb.constraints       = RigidbodyConstraints.FreezeAll;

            info.rb.Sleep(); // keep last pose

            bodies[i] = info;
        }

        Debug.Log($"[HangmanAutoSleep] Slept {bodies.Count} RBs on '{name}'.");
    }

    [ContextMenu("Wake Now")]
    public void Wake()
    {
        if (!isSleeping || bodies.Count == 0) return;
        // isSleeping is cleared only at the end of the coroutine, one physics step after this
        // call.
        StartCoroutine(WakeNextFixed());
    }

    IEnumerator WakeNextFixed()
    {
        // Snap to authored or paused pose
        for (int i = 0; i < bodies.Count; i++)
        {
            var info = bodies[i]; if (!info.rb) continue;
            // Bodies are moved while they are still frozen and have collisions off, so the move
            // produces no contacts.
            if (restoreAuthoredPoseOnResume) { info.rb.position = info.authoredPos; info.rb.rotation = info.authoredRot; }
            else { info.rb.position = info.pausedPos;   info.rb.rotation = info.pausedRot; }
        }
        // This pushes the pending pose changes into the physics scene before the wait, so the next
        // step starts from the snapped pose.
        Physics.SyncTransforms();

        // wait a physics step so teleport doesn't fling them
        yield return new WaitForFixedUpdate();

        // restore physics props and wake
        for (int i = 0; i < bodies.Count; i++)
        {
            var info = bodies[i]; if (!info.rb) continue;
            info.rb.constraints            = info.constraints;
            info.rb.detectCollisions       = info.detectCollisions;
            info.rb.interpolation          = info.interp;
            info.rb.collisionDetectionMode = info.cdm;

            // Velocities are zeroed instead of restoring pausedVel and pausedAngVel, so the bodies
            // always resume at rest.
            info.rb.velocity = Vector3.zero;
            info.rb.angularVelocity = Vector3.zero;

            info.rb.WakeUp();
            bodies[i] = info;
        }

        // Colliders are re-enabled last, after the bodies already have their original constraints
        // and collision settings back.
        for (int i = 0; i < colliders.Count; i++)
        {
            var info = colliders[i];
            if (info.col) info.col.enabled = info.wasEnabled;
            colliders[i] = info;
        }

        isSleeping = false;
        Debug.Log($"[HangmanAutoSleep] Woke {bodies.Count} RBs on '{name}'.");
    }
}
