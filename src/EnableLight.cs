/*
 * Switches on the L1 and L2 objects, fades each light from zero up to the intensity it had before,
 * and sends Script_Obj a setOn message.
 */
using UnityEngine;

public class EnableLight : MonoBehaviour
{
    public GameObject L1, L2, Script_Obj;
    public float fadeDuration = 1f;

    public void StartWorking()
    {
        Light light1 = L1.GetComponent<Light>();
        Light light2 = L2.GetComponent<Light>();

        L1.SetActive(true);
        L2.SetActive(true);

        // Read before zeroing so each fade returns its light to its own original brightness.
        float targetIntensity1 = light1.intensity;
        float targetIntensity2 = light2.intensity;

        light1.intensity = 0f;
        light2.intensity = 0f;

        StartCoroutine(FadeInLight(light1, targetIntensity1));
        StartCoroutine(FadeInLight(light2, targetIntensity2));

        Script_Obj.SendMessage("setOn");
    }

    private System.Collections.IEnumerator FadeInLight(Light light, float targetIntensity)
    {
        // Linear ramp over fadeDuration seconds: with a duration of 1, half a second in gives half
        // the target. The closing assignment lands exactly on the target, and a duration of zero
        // or less skips the loop.
        float t = 0f;
        while (t < fadeDuration)
        {
            t += Time.deltaTime;
            float progress = t / fadeDuration;
            light.intensity = Mathf.Lerp(0f, targetIntensity, progress);
            yield return null;
        }
        light.intensity = targetIntensity;
    }
}
