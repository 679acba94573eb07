/*
 * Each frame sets this object's emission and light colour to the inverse of the main cube's glow,
 * nudged 10% toward white and pulsing at its own random speed and phase.
 */
using UnityEngine;

public class SENBDLGlowingOrbitingCube : MonoBehaviour
{
    private float pulseSpeed;
    private float phase;

    Vector3 Vec3(float x)
    {
        return new Vector3(x, x, x);
    }

    void Start()
    {
        transform.localScale = Vec3(1.5f);

        pulseSpeed = Random.Range(4.0f, 8.0f);
        phase = Random.Range(0.0f, Mathf.PI * 2.0f);
    }

    void Update()
    {
        Color col = SENBDLGlobal.mainCube.glowColor;
        col.r = 1.0f - col.r;
        col.g = 1.0f - col.g;
        col.b = 1.0f - col.b;
        col = Color.Lerp(col, Color.white, 0.1f);

        // The pulse factor runs from 0.02² = 0.0004 when the sine is -1 up to 1 when it is 1.
        col *= Mathf.Pow(Mathf.Sin(Time.time * pulseSpeed + phase) * 0.49f + 0.51f, 2.0f);

        GetComponent<Renderer>().material.SetColor("_EmissionColor", col);
        GetComponent<Light>().color = col;
    }
}
