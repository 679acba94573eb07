/*
 * Vector2 helpers for the signed angle between two vectors and for rotation by an angle, both in
 * radians.
 */
using UnityEngine;

public static class Vector2Extension
{
    /// <returns>The angle between two vectors in radians.</returns>
    public static float SignedAngle(this Vector2 v1, Vector2 v2)
    {
        Vector2 v1_ = v1.normalized;
        Vector2 v2_ = v2.normalized;

        float dot = Vector2.Dot(v1_, v2_);

        // Clamping keeps rounding from pushing the Acos argument past ±1, which would give NaN.
        dot = dot > 1f ? 1f : dot;
        dot = dot < -1f ? -1f : dot;

        float angle = Mathf.Acos(dot);

        // The sign comes from v1 turned 90° counterclockwise, so (1,0) to (0,-1) gives -π/2.
        var cross = new Vector2(-v1_.y, v1_.x);
        if (Vector2.Dot(cross, v2_) < 0)
        {
            angle = -angle;
        }

        return angle;
    }

    public static Vector2 Rotate(this Vector2 v, float theta)
    {
        var cosTheta = Mathf.Cos(theta);
        var sinTheta = Mathf.Sin(theta);

        float xTemp = v.x * cosTheta - v.y * sinTheta;
        float yTemp = v.x * sinTheta + v.y * cosTheta;
        return new Vector2(xTemp, yTemp);
    }
}
