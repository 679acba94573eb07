/*
 * A trigger that freezes or resumes the physics of several listed rigs when a player-tagged
 * collider enters it. BuildGroups runs in Awake, and on editor validation outside play mode. For
 * each root, it caches the child Rigidbodies with their pose and physics settings, and the child
 * Colliders with their enabled flag. On entry, the WakeUp flag picks the direction: every group
 * judged sleeping is resumed through a coroutine, or every group judged awake is frozen at once.
 * Sleep is judged from the bodies' live detectCollisions and constraints, so separate wake and
 * sleep triggers that list the same roots agree on each rig's state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//Hangman Skelleton physics manipulator

[RequireComponent(typeof(Collider))] // Should be a trigger collider
public class HangmanPhysicsSleeperToggle : MonoBehaviour
{
    [Header("List all hangman root objects (e.g., 'Hangman 1', 'Hangman 2', 'Hangman 3')")]
    public List<GameObject> hangmanRoots = new List<GameObject>();

    [Tooltip("Player tag that activates the trigger")]
    public string playerTag = "Player";

    [Tooltip("If true, on resume each rig snaps back to its authored pose (from Awake). If false, it resumes from the last paused pose.")]
    public bool restoreAuthoredPoseOnResume = true;

    /// <summary>
    /// Holds one root's cached bodies and colliders, together with its last recorded sleeping
    /// state.
    /// </summary>
    private class Group
    {
        public GameObject root;
        public bool cachedSleepingFlag; // last *known* state of this group (true = sleeping)
        public readonly List<RBInfo> bodies = new List<RBInfo>();
        public readonly List<ColInfo> colliders = new List<ColInfo>();
    }

    /// <summary>
    /// Each entry holds the authored pose, the pose and velocities at the last freeze, and the four
    /// physics settings that SleepGroup overwrites and ResumeGroupNextFixed restores.
    /// </summary>
    struct RBInfo
    {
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
    /// Group is a class, so edits made through a group in a foreach persist; its struct entries
    /// must still be written back by index.
    /// </summary>
    readonly List<Group> groups = new List<Group>();

    [Tooltip("Set this to TRUE on your Wake trigger, FALSE on your Sleep trigger.")]
    public bool WakeUp = true;

    /// <summary>
    /// Unity calls Reset when the component is added or reset in the editor. Marking the required
    /// collider as a trigger here lets OnTriggerEnter fire.
    /// </summary>
    void Reset()
    {
        var col = GetComponent<Collider>();
        if (col) col.isTrigger = true;
    }

    // INITIAL CAPTURE & SECOND TOGGLE PREP
    void Awake()
    {
        BuildGroups();
    }

    void OnValidate()
    {
        // In play mode the cache is left alone, so inspector edits to hangmanRoots take effect
        // only at the next Awake.
        if (Application.isPlaying) return;
        BuildGroups();
    }

    void BuildGroups()
    {
        // Clearing first makes each rebuild replace the groups rather than append duplicates.
        groups.Clear();
        foreach (var root in hangmanRoots)
        {
            // Null or destroyed roots are skipped, so there may be fewer groups than roots.
            if (!root) continue;
            var g = new Group { root = root };

            // Capture rigidbodies + authored pose
            foreach (var body in root.GetComponentsInChildren<Rigidbody>(true))
            {
                if (!body) continue;
                g.bodies.Add(new RBInfo {
                    rb = body,
                    authoredPos = body.position, authoredRot = body.rotation,
                    pausedPos   = body.position,  pausedRot   = body.rotation,
                    pausedVel = Vector3.zero,     pausedAngVel = Vector3.zero,
                    interp = body.interpolation,
                    cdm    = body.collisionDetectionMode,
                    constraints = body.constraints,
                    detectCollisions = body.detectCollisions
                });
            }

            // Capture all colliders
            foreach (var c in root.GetComponentsInChildren<Collider>(true))
                g.colliders.Add(new ColInfo { col = c, wasEnabled = c.enabled });

            // SECOND TOGGLE PREP: seed cached flag from the actual current state
            g.cachedSleepingFlag = IsGroupSleeping(g);

            // A group is added even when it has no bodies. IsGroupSleeping reports such a group as
            // sleeping, so only a wake trigger acts on it, and the resume coroutine then exits at
            // once.
            groups.Add(g);
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (!other.CompareTag(playerTag)) return;

        foreach (var g in groups)
        {
            // The state is read from the bodies on every entry, so a freeze applied by another
            // trigger is taken into account.
            bool isSleeping = IsGroupSleeping(g);

            if (WakeUp)
            {
                // Every sleeping group gets its own coroutine started in the same callback, so all
                // of them resume on the same physics step.
                if (isSleeping)
                    StartCoroutine(ResumeGroupNextFixed(g));
            }
            else
            {
                // Freezing is done immediately, inside the trigger callback.
                if (!isSleeping)
                    SleepGroup(g);
            }
        }
    }

    // Detect if a given hangman root is already paused
    bool IsGroupSleeping(Group g)
    {
        if (g.bodies.Count == 0) return true; // conservatively treat as sleeping if unknown

        int sleepingCount = 0;
        for (int i = 0; i < g.bodies.Count; i++)
        {
            var rb = g.bodies[i].rb;
            // A destroyed body is skipped here but still counted in g.bodies.Count below, which
            // raises the number of live bodies needed to reach the threshold.
            if (!rb) continue;

            // Consider "paused/sleeping" if:
            //  - detectCollisions is false OR
            //  - constraints equal FreezeAll (what we apply on pause)
            bool looksPaused = (!rb.detectCollisions) || ((rb.constraints & RigidbodyConstraints.FreezeAll) == RigidbodyConstraints.FreezeAll);

            if (looksPaused) sleepingCount++;
        }

        // If at least half are in paused state, treat the group as sleeping.
        return sleepingCount >= Mathf.Max(1, g.bodies.Count / 2);
    }

    void SleepGroup(Group g)
    {
        // A group with no bodies is left untouched, and its colliders are not disabled.
        if (g.bodies.Count == 0) return;

        // Capture current pose
        for (int i = 0; i < g.bodies.Count; i++)
        {
            var info = g.bodies[i];
            if (!info.rb) continue;
            // The pose and velocities are stored only for resuming; with
            // restoreAuthoredPoseOnResume on, the pose is not used.
            info.pausedPos    = info.rb.position;
            info.pausedRot    = info.rb.rotation;
            info.pausedVel    = info.rb.velocity;
            info.pausedAngVel = info.rb.angularVelocity;
            g.bodies[i] = info;
        }

        // Disable colliders (stop contact generation)
        foreach (var c in g.colliders)
        {
            // c is a copy, but col refers to the real Collider, so disabling it through c takes
            // effect. wasEnabled is not refreshed, so resume restores the flags captured in
            // BuildGroups.
            if (c.col) c.col.enabled = false;
        }

        // Kill motion and freeze dynamics
        for (int i = 0; i < g.bodies.Count; i++)
        {
            var info = g.bodies[i];
            if (!info.rb) continue;

            info.rb.velocity = Vector3.zero;
            info.rb.angularVelocity = Vector3.zero;
            info.rb.detectCollisions = false;
            info.rb.interpolation    = RigidbodyInterpolation.None;
            info.rb.collisionDetectionMode = CollisionDetectionMode.Discrete;
            // Setting FreezeAll together with detectCollisions false is exactly what
            // IsGroupSleeping looks for, so frozen rigs are recognised by any trigger.
            info.rb.constraints        = RigidbodyConstraints.FreezeAll;

            // Put to sleep so transforms are maintained but no solver impulses
            info.rb.Sleep();

            g.bodies[i] = info;
        }

        g.cachedSleepingFlag = true;
    }

    IEnumerator ResumeGroupNextFixed(Group g)
    {
        // The empty case ends before any wait, so cachedSleepingFlag is not cleared.
        if (g.bodies.Count == 0) yield break;

        // SNAP to authored or last paused pose
        for (int i = 0; i < g.bodies.Count; i++)
        {
            var info = g.bodies[i];
            if (!info.rb) continue;

            if (restoreAuthoredPoseOnResume)
            {
                info.rb.position = info.authoredPos;
                info.rb.rotation = info.authoredRot;
            }
            else
            {
                info.rb.position = info.pausedPos;
                info.rb.rotation = info.pausedRot;
            }
        }
        // This applies the snapped poses to the physics scene while the bodies are still frozen.
        Physics.SyncTransforms();

        // Wait a physics step so the teleport doesn't cause a solver explosion
        yield return new WaitForFixedUpdate();

        // Restore physics settings (colliders are still disabled here)
        for (int i = 0; i < g.bodies.Count; i++)
        {
            var info = g.bodies[i];
            if (!info.rb) continue;

            info.rb.constraints            = info.constraints;
            info.rb.detectCollisions       = info.detectCollisions;
            info.rb.interpolation          = info.interp;
            info.rb.collisionDetectionMode = info.cdm;

            // The resumed bodies start at rest; the stored paused velocities are not reapplied.
            info.rb.velocity = Vector3.zero;
            info.rb.angularVelocity = Vector3.zero;

            info.rb.WakeUp();

            g.bodies[i] = info;
        }

        // Re-enable colliders
        foreach (var c in g.colliders)
        {
            // Colliders that were disabled at capture time stay disabled.
            if (c.col) c.col.enabled = c.wasEnabled;
        }

        g.cachedSleepingFlag = false;
    }
}
