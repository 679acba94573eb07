using UnityEngine;

/// <summary>
/// An enemy's aim controller (the AimController the AI scripts hold, beside their aim IK): they
/// send it what to aim at, a Transform or a point (setTarget). While it is enabled and has a
/// target, it turns its object, the enemy, about the vertical axis to face the target, so the
/// enemy's sight and shots, which follow its facing, turn on what it was told to attack.
/// </summary>
public class AI_AimController : MonoBehaviour
{
    public Transform target;
    public Vector3 targetPoint;
    public bool hasTarget;

    public void setTarget(Transform aimMe)
    {
        target = aimMe;
        hasTarget = aimMe != null;
    }

    public void setTarget(Vector3 aimAt)
    {
        target = null;
        targetPoint = aimAt;
        hasTarget = true;
    }

    void LateUpdate()
    {
        if (!hasTarget)
            return;
        if (target)
            targetPoint = target.position;
        Vector3 toTarget = targetPoint - transform.position;
        toTarget.y = 0f;
        if (toTarget.sqrMagnitude > 0.0001f)
            transform.rotation = Quaternion.LookRotation(toTarget);
    }
}
