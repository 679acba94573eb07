using UnityEngine;

public static class Vector3Extension
{
    /// <summary>
    /// Return a copy of the vector with its z component replaced.
    /// </summary>
    public static Vector3 WithZ(this Vector3 v, float z)
    {
        return new Vector3(v.x, v.y, z);
    }
}
