using System.Collections;
using UnityEngine;

/// <summary>
/// Flickers a light for flickerDuration seconds when StartFlicker is called, switching it at random
/// intervals, then leaves it as it was.
/// </summary>
public class FlickeringLight : MonoBehaviour
{
    public Light myLight;
    public float flickerDuration = 2f;
    public float minInterval = 0.05f;
    public float maxInterval = 0.2f;

    public void StartFlicker()
    {
        StopAllCoroutines();
        StartCoroutine(Flicker());
    }

    IEnumerator Flicker()
    {
        bool wasOn = myLight.enabled;
        float endTime = Time.time + flickerDuration;
        while (Time.time < endTime)
        {
            myLight.enabled = !myLight.enabled;
            yield return new WaitForSeconds(Random.Range(minInterval, maxInterval));
        }
        myLight.enabled = wasOn;
    }
}
