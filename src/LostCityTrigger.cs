/*
 * On the first Player collider to enter, plays Initial_SFX, starts the CameraSwirlEffect on the
 * main camera if it has one, and activates TriggerActivate five seconds later.
 */
using System.Collections;
using TMPro;
using UnityEngine;

public class LostCityTrigger : MonoBehaviour
{
    private bool triggered = false;

    public ScreenFlash WhiteFlash;
    public Camera mainCamera;
    public GameObject TriggerActivate;
    public FMODUnity.StudioEventEmitter Initial_SFX;
    void OnTriggerEnter(Collider other)
    {
        // Checked first but set only for the Player, so other colliders entering earlier do not
        // use up the trigger.
        if (triggered) return;

        if (other.CompareTag("Player"))
        {
            triggered = true;

            Initial_SFX.Play();
            StartCoroutine(Activate_Trigger());

            // Looks up Camera.main, not the mainCamera field; a camera without the effect is
            // skipped.
            CameraSwirlEffect swirlEffect = Camera.main.GetComponent<CameraSwirlEffect>();
            if (swirlEffect != null)
            {
                swirlEffect.TriggerSwirl();
            }
        }
    }

    IEnumerator Activate_Trigger()
    {
        yield return new WaitForSeconds(5);

        TriggerActivate.active = true;
    }

    IEnumerator ShakeCamera(float duration, float magnitude)
    {
        Vector3 originalPos = mainCamera.transform.localPosition;

        float elapsed = 0f;

        while (elapsed < duration)
        {
            // Ramp shake up, then down over time
            float currentMagnitude = magnitude * (1f - (Mathf.Abs((elapsed / duration) * 2f - 1f)));

            float xOffset = Random.Range(-1f, 1f) * currentMagnitude;
            float yOffset = Random.Range(-1f, 1f) * currentMagnitude;

            mainCamera.transform.localPosition = originalPos + new Vector3(xOffset, yOffset, 0f);

            elapsed += Time.deltaTime;

            yield return null;
        }

        TriggerActivate.active = true;
        // Restores the saved local position so the shake leaves no drift.
        mainCamera.transform.localPosition = originalPos;
    }
}
