/*
 * Plays a timed camera disturbance. For duration seconds the camera rolls back and forth, its
 * field of view swells along a curve, and any post-processing effects found on postVolume
 * oscillate. Afterwards everything returns to the values cached in Start, so Start must run before
 * TriggerSwirl for those original values to exist.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public class CameraSwirlEffect : MonoBehaviour
{
    [Header("Camera Motion")]
    public Camera mainCamera;                // optional, defaults to Camera.main
    public float duration = 4f;               // swirl duration
    public float maxRoll = 25f;               // degrees of roll
    public float fovChange = 25f;             // max FOV boost
    public AnimationCurve swirlCurve;         // smooth 0-1 swirl intensity over time
    public AnimationCurve fovCurve;           // FOV effect strength curve

    [Header("Post Processing")]
    public PostProcessVolume postVolume;      // optional PP Volume

    // Cached PP components
    private ChromaticAberration chroma;
    private Vignette vignette;
    private LensDistortion distortion;
    private ColorGrading colorGrading;

    private float originalFOV;
    private Quaternion originalRot;
    /// <summary>
    /// Guards TriggerSwirl so that a second call during a swirl is ignored instead of starting a
    /// competing coroutine.
    /// </summary>
    private bool isSwirling = false;

    void Start()
    {
        // Default main camera
        if (mainCamera == null)
            mainCamera = Camera.main;

        originalFOV = mainCamera.fieldOfView;
        originalRot = mainCamera.transform.localRotation;

        // Grab PostVolume settings if assigned
        if (postVolume != null)
        {
            postVolume.profile.TryGetSettings(out chroma);
            postVolume.profile.TryGetSettings(out vignette);
            postVolume.profile.TryGetSettings(out distortion);
            postVolume.profile.TryGetSettings(out colorGrading);
        }
    }

    public void TriggerSwirl()
    {
        if (!isSwirling)
            StartCoroutine(SwirlCoroutine());
    }

    private IEnumerator SwirlCoroutine()
    {
        isSwirling = true;

        float elapsed = 0f;

        while (elapsed < duration)
        {
            // t runs from 0 toward 1 over the swirl. The last frame evaluates just under 1 because
            // the loop stops once elapsed reaches duration.
            float t = elapsed / duration;

            // === 1) CURVED CAMERA SWIRL ===
            float curveValue = swirlCurve.Evaluate(t);
            // The curve scales a fast sine wave. With the curve at 1, maxRoll at 25 and t = 0.5,
            // sin(6) is about -0.28, which gives roughly -7 degrees of roll.
            float swirlRoll = curveValue * maxRoll * Mathf.Sin(t * 12f);

            Quaternion swirl = Quaternion.Euler(
                mainCamera.transform.eulerAngles.x,
                mainCamera.transform.eulerAngles.y,
                swirlRoll
            );

            // Pitch and yaw are kept from the camera's current angles, so only the roll is
            // replaced each frame.
            mainCamera.transform.rotation = swirl;

            // === 2) FOV PULSE ===
            mainCamera.fieldOfView = originalFOV + fovCurve.Evaluate(t) * fovChange;

            // === 3) POST FX ===
            if (chroma != null)
                chroma.intensity.value = Mathf.PingPong(t * 4f, 1f);

            // Vignette ping-pongs between 0 and 0.45 with a period of 0.3 in t. Chroma, just
            // above, makes two full 0-to-1 round trips over the swirl.
            if (vignette != null)
                vignette.intensity.value = Mathf.PingPong(t * 3f, 0.45f);

            // Distortion completes exactly one sine cycle over the swirl, peaking at 30 when t =
            // 0.25 and at -30 when t = 0.75.
            if (distortion != null)
                distortion.intensity.value = Mathf.Sin(t * Mathf.PI * 2f) * 30f;

            if (colorGrading != null)
                colorGrading.hueShift.value = Mathf.Sin(t * 10f) * 180f;

            elapsed += Time.deltaTime;
            yield return null;
        }

        // === RESET STATE ===
        mainCamera.transform.localRotation = originalRot;
        mainCamera.fieldOfView = originalFOV;

        // The effects return to fixed values rather than values read from the profile: zero for
        // chroma, distortion and hue, and 0.2 for vignette.
        if (chroma) chroma.intensity.value = 0;
        if (vignette) vignette.intensity.value = 0.2f;
        if (distortion) distortion.intensity.value = 0;
        if (colorGrading) colorGrading.hueShift.value = 0;

        isSwirling = false;
    }
}
