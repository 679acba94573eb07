/*
 * When TriggerHit is called, moves this object along a local direction and back over two timed
 * phases. A flag makes further calls do nothing until the current motion finishes.
 */
using System.Collections;
using UnityEngine;

public class ReinforcedWindowImpact : MonoBehaviour
{
    [Tooltip("Time to move forward on impact.")]
    public float hitDuration = 0.08f;
    [Tooltip("Time to return back to rest.")]
    public float returnDuration = 0.15f;
    [Tooltip("Local-space direction to move on impact.")]
    public Vector3 localDirection = Vector3.forward;
    [Tooltip("How far the window moves on impact (in meters).")]
    public float hitDistance = 0.06f;

    private bool isMoving = false;

    public void TriggerHit()
    {
        if (!isMoving)
        {
            StartCoroutine(DoOneHit());
        }
    }

    private IEnumerator DoOneHit()
    {
        isMoving = true;
        Vector3 basePos = transform.localPosition;
        // A zero direction can't be normalized, so it falls back to forward. A negative
        // hitDistance is clamped to 0.
        Vector3 dir = localDirection.sqrMagnitude > 0f ? localDirection.normalized : Vector3.forward;
        Vector3 targetOffset = dir * Mathf.Max(0f, hitDistance);

        // Move forward
        float t = 0f;
        while (t < hitDuration)
        {
            // The motion is linear in time. For example, with hitDuration 0.08 and t 0.04, k is
            // 0.5, so the object is 0.03 m out at the default distance.
            float k = t / hitDuration;
            transform.localPosition = basePos + targetOffset * k;
            t += Time.deltaTime;
            yield return null;
        }
        // Frame steps rarely land exactly on the duration, so the end pose is set explicitly. A
        // zero duration skips the loop and jumps straight here.
        transform.localPosition = basePos + targetOffset;

        // Return back
        t = 0f;
        while (t < returnDuration)
        {
            float k = 1f - (t / returnDuration);
            transform.localPosition = basePos + targetOffset * k;
            t += Time.deltaTime;
            yield return null;
        }
        // Restores the position captured at the start, overwriting any other movement made during
        // the hit. Clearing the flag afterwards lets the next TriggerHit start.
        transform.localPosition = basePos;
        isMoving = false;
    }
}
