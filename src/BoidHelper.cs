/*
 * Builds 300 unit direction vectors spread almost evenly over a sphere, once, when the class is
 * first used.
 */
using UnityEngine;

public static class BoidHelper
{
    public static readonly Vector3[] directions;

    // Precompute boid direction using Fibonnaci Sphere
    static BoidHelper()
    {
        directions = new Vector3[300];
        float goldenRatio = (1 + Mathf.Sqrt(5)) / 2;
        float angleIncrement = Mathf.PI * 2 * goldenRatio;

        for (int i = 0; i < 300; i++)
        {
            float t = i / 300f;
            // z = 1 - 2t steps evenly from 1 toward -1, giving equal-area bands; i = 0 points
            // straight along +z.
            float inclination = Mathf.Acos(1 - 2 * t);
            float azimuth = angleIncrement * i;

            float x = Mathf.Sin(inclination) * Mathf.Cos(azimuth);
            float y = Mathf.Sin(inclination) * Mathf.Sin(azimuth);
            float z = Mathf.Cos(inclination);

            directions[i] = new Vector3(x, y, z);

        }
    }
}
