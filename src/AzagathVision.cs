/*
 * Plays a one-time scare when an object tagged playerTag enters this trigger collider: for ID 5 it
 * runs the vision sequence and a camera shake as two coroutines side by side. The sequence flashes
 * the screen, shows the vision object and area light, plays two FMOD events at this position,
 * waits 3.5 seconds, then plays a whoosh, flashes again and hides both objects a tenth of a second
 * later. ShakeCamera moves the camera's local position in parallel for 5 seconds, so it outlasts
 * the sequence.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD.Studio;
using FMODUnity;

[RequireComponent(typeof(Collider))]
public class AzagathVision : MonoBehaviour
{
    [Header("Jumpscare Components")]
    public GameObject objectToActivate;     // vision

    [Header("FMOD")]
    [EventRef] public string fmodEventPath;
    [EventRef] public string fmodEventPath2;
    public string Whoosh_1;
    public string Whoosh_2;

    [Header("Trigger Settings")]
    public string playerTag = "Player";

    private bool hasTriggered = false;
    public int ID;

    public ScreenFlash WhiteFlash;
    public Camera mainCamera;
    public GameObject AreaLight;


    private void OnTriggerEnter(Collider other)
    {
        if (hasTriggered) return;
        if (!other.CompareTag(playerTag)) return;

        // Set before the ID check, so the first player entry uses up the trigger for every ID, not
        // only 5.
        hasTriggered = true;

        if (ID == 5)
        {
            StartCoroutine(Play_Azagath());
            StartCoroutine(ShakeCamera(5f, 0.2f));
        }
        
    }

    private IEnumerator Play_Azagath()
    {
        Debug.Log("11111111111111111");
        // 1) White flash on first
        WhiteFlash.gameObject.SetActive(true);
        WhiteFlash.Flash(0.3f);

        Debug.Log("2222222222222");
        objectToActivate.SetActive(true);

        Debug.Log("eeeeeeeeeee");

        Debug.Log("Activating AreaLight");
        AreaLight.SetActive(true);

        RuntimeManager.PlayOneShot(fmodEventPath, transform.position);
        RuntimeManager.PlayOneShot(fmodEventPath2, transform.position);
        yield return new WaitForSeconds(3.5f);

        RuntimeManager.PlayOneShot(Whoosh_1, transform.position);
        WhiteFlash.Flash(0.3f);
        yield return new WaitForSeconds(0.1f);
        objectToActivate.SetActive(false);
        AreaLight.SetActive(false);

        if (!string.IsNullOrEmpty(fmodEventPath2))
        {
            // A created instance, unlike a one-shot, can be attached so the sound follows the
            // vision object's transform, and release lets FMOD free it once playback ends.
            var instance = RuntimeManager.CreateInstance(fmodEventPath2);
            RuntimeManager.AttachInstanceToGameObject(instance, objectToActivate.transform, objectToActivate.GetComponent<Rigidbody>());
            instance.start();
            instance.release();
        }
    }

    private IEnumerator ShakeCamera(float duration, float magnitude)
    {
        // loop ends when duration of time passes

        Vector3 originalPos = mainCamera.transform.localPosition;

        float elapsed = 0f;

        while(elapsed < duration)
        {
            // Triangle envelope: 0 at the start, 1 at the midpoint, 0 at the end. With duration 5
            // and magnitude 0.2, elapsed 1.25 gives factor 0.5 and offsets of up to 0.1.
            float dampeningFactor = 1f - Mathf.Abs((elapsed / duration) * 2f - 1f);
            float dampenedMag = magnitude * dampeningFactor;

            float x = Random.Range(-1f, 1f) * dampenedMag; // choose random horizontal shake
            float y = Random.Range(-1f, 1f) * dampenedMag; // Choose random vertical shake

            //Apply shake to camera
            mainCamera.transform.localPosition = originalPos + new Vector3(x, y, 0);

            elapsed += Time.deltaTime;
            yield return null;
        }

        //reset camera to original pos
        mainCamera.transform.localPosition = originalPos;
    }

    private IEnumerator Flash_Seq()
    {
        yield return new WaitForSeconds(0f);

        WhiteFlash.gameObject.SetActive(true);
        if (!string.IsNullOrEmpty(fmodEventPath))
        {
            Debug.Log("Testing FMOD event: " + fmodEventPath);
            RuntimeManager.PlayOneShot(fmodEventPath, default);
        }

        if (WhiteFlash != null)
        {
            WhiteFlash.Flash(0.3f);
        }

    }

}
