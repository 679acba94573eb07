/*
 * Runs scripted scare effects when a Player-tagged collider enters this trigger. OnTriggerEnter is
 * gated by Proceed and oneTime; it switches the myWater renderer on or off, then shows or hides
 * myGameObject, optionally after delay_to_show, and can start timed hides that use _TimerHide.
 * Showing branches on eventID to one-shot FMOD sounds, ScreenFlash flashes, a camera shake, a
 * light fade and follow-up coroutines, and most branches reset eventID to 0 so their effect fires
 * once. Hiding stops the kitchen noise when eventID is 16. The coroutines run on this component,
 * so deactivating this GameObject ends any that are still waiting.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityStandardAssets.ImageEffects;

public class Meshes_On_Off : MonoBehaviour
{

    /// <summary>
    /// Seconds that _Hide_G and _Hide_myself wait. The wait is timed from trigger entry, not from
    /// when myGameObject appears.
    /// </summary>
    public float _TimerHide = 1;
    /// <summary>
    /// True enables the myWater renderer on entry and false disables it. It is ignored while
    /// myWater is null.
    /// </summary>
    public bool _Water;
    public bool _GameObject;
    public Renderer myWater;
    public GameObject myGameObject;
    public bool hide_GameObject;
    public bool hide_mySelf;

    /// <summary>
    /// Exactly 0 shows myGameObject at once; any other value waits that many seconds in a
    /// coroutine.
    /// </summary>
    public float delay_to_show;

    string tPlayer = "Player";

    /// <summary>
    /// Selects the effect _Show_GameObject plays. Branches that reset it to 0 leave later shows
    /// only reactivating myGameObject.
    /// </summary>
    public int eventID;

    public ScreenFlash WhiteFlash;
    public string _SfxFlash;
    public string _SfxFlash2;

    public string _Sfx1;
    public string _Sfx2;

    public Camera mainCamera;

    public GameObject AreaLight;

    public GameObject KitchenTrigger;

    public FMODUnity.StudioEventEmitter SFX_Vent_Closing;

    /// <summary>
    /// When true, the first accepted entry clears Proceed, so every later entry is ignored.
    /// </summary>
    public bool oneTime;
    /// <summary>
    /// Checked on every entry; while it is false, entering does nothing.
    /// </summary>
    public bool Proceed = true;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (Proceed == true)
            {
                if (oneTime == true)
                {
                    // Cleared before any effect runs, so the single allowed firing is used up even
                    // if a later step fails.
                    Proceed = false;
                }

                // The water and game-object steps are independent, and both can run on the same
                // entry.
                if (myWater != null)
                {
                    if (_Water == true)
                    {
                        _ShowWater();
                    }
                    else if (_Water == false)
                    {
                        _HideWater();
                    }
                }

                if (myGameObject != null)
                {
                    if (_GameObject == true)
                    {
                        if (delay_to_show == 0)
                        {
                            _Show_GameObject();
                        }
                        else
                        {
                            StartCoroutine(_Show_GameObject_Delay(delay_to_show));
                        }

                        // Both hide timers start now, in parallel with any show delay. If
                        // _TimerHide is shorter than delay_to_show, deactivating this GameObject
                        // halts the pending delayed show.
                        if (hide_GameObject == true)
                        {
                            StartCoroutine(_Hide_G());
                        }

                        if (hide_mySelf == true)
                        {
                            StartCoroutine(_Hide_myself());
                        }
                    }
                    else if (_GameObject == false)
                    {
                        _Hide_GameObject();
                    }
                }
            }
        }
    }
    IEnumerator _Show_GameObject_Delay(float theDelay)
    {
        yield return new WaitForSeconds(theDelay);
        _Show_GameObject();
    }
    IEnumerator _Hide_G()
    {
        yield return new WaitForSeconds(_TimerHide);

        // Deactivating this trigger's own GameObject also stops every coroutine still running on
        // this component.
        myGameObject.active = false;
        gameObject.active = false;
    }

    IEnumerator _Hide_myself()
    {
        yield return new WaitForSeconds(_TimerHide);

        gameObject.active = false;
    }

    public void _ShowWater()
    {
        if (myWater != null)
        {
            myWater.enabled = true;
        }
    }
    public void _HideWater()
    {
        if (myWater != null)
        {
            myWater.enabled = false;
        }
    }
    public void _Show_GameObject()
    {
        if (myGameObject != null)
        {
            // Positional one-shots read this trigger's position at the moment of the call.
            if (eventID == 1)
            {
                FMODUnity.RuntimeManager.PlayOneShot("event:/SoundDesignerA/Scary Woosh/event1", gameObject.transform.position);

                eventID = 0;
            }
            else if (eventID == 2)
            {
                FMODUnity.RuntimeManager.PlayOneShot("event:/SoundDesignerB/event2", gameObject.transform.position);

                eventID = 0;
            }
            else if (eventID == 3)
            {
                FMODUnity.RuntimeManager.PlayOneShot("event:/SoundDesignerC/Soldiers thrown stinger", gameObject.transform.position);

                eventID = 0;
            }
            else if (eventID == 4)
            {
                FMODUnity.RuntimeManager.PlayOneShot("event:/SFX/SFX_Jumpscare_bodyfall", gameObject.transform.position);

                eventID = 0;
            }
            else if (eventID == 5)
            {
                // Without a Light component nothing happens here and eventID stays 5, but
                // myGameObject is still activated further down.
                Light lightSource = myGameObject.GetComponent<Light>();

                if (lightSource != null)
                {
                    // The intensity is zeroed before activation so the light cannot appear at full
                    // brightness for a frame.
                    lightSource.intensity = 0f; // Start with light intensity at 0
                    myGameObject.SetActive(true); // Activate the myGameObject

                    StartCoroutine(FadeInLight(lightSource, 1f)); // Fade in over 1 second
                    eventID = 0;
                }
            }
            else if (eventID == 6)
            {
                FMODUnity.RuntimeManager.PlayOneShot("event:/SFX/SFX_Jumpscare_bodyfall", gameObject.transform.position);

                eventID = 0;
            }
            else if (eventID == 7)
            {
                FMODUnity.RuntimeManager.PlayOneShot("event:/SFX/SFX_Jumpscare_6", gameObject.transform.position);

                eventID = 0;
            }

            else if (eventID == 8)
            {
                WhiteFlash.gameObject.SetActive(true);
                WhiteFlash.Flash();

                StartCoroutine(Play_Azagath());

                // The shake runs alongside Play_Azagath's 3.3 s sequence and outlasts it.
                StartCoroutine(ShakeCamera(5f, 0.2f)); // Shake for 5 seconds with a magnitude of 0.2

                FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash, gameObject.transform.position);

                eventID = 0;
            }

            else if (eventID == 9)
            {
                WhiteFlash.gameObject.SetActive(true);
                WhiteFlash.Flash();

                StartCoroutine(Play_Jumper());

                FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash, gameObject.transform.position);

                eventID = 0;
            }

            else if (eventID == 10)
            {
                WhiteFlash.gameObject.SetActive(true);
                WhiteFlash.Flash();

                StartCoroutine(Play_FallingBlood());

                FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash, gameObject.transform.position);

                eventID = 0;
            }

            else if (eventID == 11)
            {
                WhiteFlash.gameObject.SetActive(true);
                // Same as event 10 except that Flash receives 0.5f.
                WhiteFlash.Flash(0.5f);

                StartCoroutine(Play_FallingBlood());

                FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash, gameObject.transform.position);

                eventID = 0;
            }

            else if (eventID == 12)
            {
                WhiteFlash.gameObject.SetActive(true);
                WhiteFlash.Flash(0.5f);

                StartCoroutine(Play_Worker_Banging_Door());

                FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash2, gameObject.transform.position);

                eventID = 0;
            }

            else if (eventID == 13)
            {
                // Unlike its neighbours, this branch has no immediate flash; only the delayed one
                // inside Play_Pinhead_Running happens.
                StartCoroutine(Play_Pinhead_Running());

                FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash2, gameObject.transform.position);

                eventID = 0;
            }

            else if (eventID == 14)
            {
                WhiteFlash.gameObject.SetActive(true);
                WhiteFlash.Flash();

                FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash, gameObject.transform.position);


                StartCoroutine(Play_Laughing_Guy());

                eventID = 0;

                // Move the GameObject down by 20 units
                Vector3 currentPosition = transform.position;
                // This runs after Play_Laughing_Guy starts, so that coroutine's delayed sound
                // plays from the lowered spot, e.g. y 3 becomes -17.
                transform.position = new Vector3(currentPosition.x, currentPosition.y - 20f, currentPosition.z);

            }

            else if (eventID == 15)
            {
                WhiteFlash.gameObject.SetActive(true);
                WhiteFlash.Flash();

                FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash, gameObject.transform.position);

                eventID = 0;

                StartCoroutine(Play_Shooting_Range());

            }

            else if (eventID == 16)
            {
                // eventID is not reset here, so _Sfx1 plays on every show and a later
                // _Hide_GameObject still sees 16.
                FMODUnity.RuntimeManager.PlayOneShot(_Sfx1, gameObject.transform.position);
            }

            // These are separate ifs, but eventID holds a single value and branches 1 to 15 have
            // already reset it to 0, so at most one of 17 to 21 matches.
            if (eventID == 17)
            {
                eventID = 0;

                // VENTOINHA
                SFX_Vent_Closing.Play();
            }

            if (eventID == 18)
            {
                eventID = 0;

                WhiteFlash.gameObject.SetActive(true);
                WhiteFlash.Flash();

                FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash, gameObject.transform.position);
                FMODUnity.RuntimeManager.PlayOneShot(_Sfx1, gameObject.transform.position);

                // Turns off the kitchen trigger object once this effect has played.
                KitchenTrigger.active = false;
            }

            // Events 19 to 21 keep their id and play a non-positional one-shot on every show.
            if (eventID == 19)
            {
                FMODUnity.RuntimeManager.PlayOneShot("event:/SFX/Stinger_Horror 2");
            }

            if (eventID == 20)
            {
                FMODUnity.RuntimeManager.PlayOneShot("event:/SFX/SFX_Horror_Squeak_1");
            }

            if (eventID == 21)
            {
                Debug.Log("ENTROU NO 21");

                FMODUnity.RuntimeManager.PlayOneShot("event:/SFX/SFX_Mivazo_Fall");
            }

            // Runs for every eventID, including 0, so repeated shows simply reactivate
            // myGameObject.
            myGameObject.active = true;

        }
    }

    IEnumerator Play_Shooting_Range()
    {
        // Timeline: after 3 s, sound, flash, then myGameObject is moved to (9999, 9999, 9999) and
        // deactivated; 1 s later the flash object is hidden.
        yield return new WaitForSeconds(3f);

        FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash2, gameObject.transform.position);

        WhiteFlash.gameObject.SetActive(true);
        WhiteFlash.Flash();

        myGameObject.transform.position = new Vector3(9999, 9999, 9999);
        myGameObject.active = false;

        yield return new WaitForSeconds(1f);

        WhiteFlash.gameObject.SetActive(false);
    }

    IEnumerator Play_Laughing_Guy()
    {
        // Timeline: after 2 s, sound, flash and myGameObject deactivated; 1 s later the flash
        // object is hidden.
        yield return new WaitForSeconds(2f);
        Debug.Log("22222222222");

        FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash2, gameObject.transform.position);
        Debug.Log("33333333");

        WhiteFlash.gameObject.SetActive(true);
        WhiteFlash.Flash();

        myGameObject.active = false;

        yield return new WaitForSeconds(1f);

        WhiteFlash.gameObject.SetActive(false);
    }
    IEnumerator Play_Pinhead_Running()
    {
        // The same pattern as Play_Laughing_Guy with a 4.4 s wait.
        yield return new WaitForSeconds(4.4f);

        FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash2, gameObject.transform.position);

        WhiteFlash.gameObject.SetActive(true);
        WhiteFlash.Flash();

        myGameObject.active = false;

        yield return new WaitForSeconds(1f);

        WhiteFlash.gameObject.SetActive(false);
    }
    IEnumerator Play_Worker_Banging_Door()
    {
        // The same pattern with a 4.7 s wait.
        yield return new WaitForSeconds(4.7f);

        FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash2, gameObject.transform.position);

        WhiteFlash.gameObject.SetActive(true);
        WhiteFlash.Flash();

        myGameObject.active = false;

        yield return new WaitForSeconds(1f);

        WhiteFlash.gameObject.SetActive(false);
    }

    IEnumerator Play_FallingBlood()
    {
        // Only hides the flash object that events 10 and 11 showed, 1 s later.
        yield return new WaitForSeconds(1f);

        WhiteFlash.gameObject.SetActive(false);
    }

    IEnumerator Play_Jumper()
    {
        // After 1.8 s this plays _SfxFlash2 and flashes a second time; the flash object is left
        // active.
        yield return new WaitForSeconds(1.8f);

        FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash2, gameObject.transform.position);

        WhiteFlash.gameObject.SetActive(true);
        WhiteFlash.Flash();
    }

    IEnumerator Play_Azagath()
    {
        // Timeline: AreaLight on with _Sfx1 and _Sfx2 at once; after 3 s, _SfxFlash2 and a flash;
        // 0.3 s later AreaLight and the flash object are turned off.
        Debug.Log("eeeeeeeeeee");
        Debug.Log("Activating AreaLight");
        AreaLight.SetActive(true);

        FMODUnity.RuntimeManager.PlayOneShot(_Sfx1, gameObject.transform.position);
        FMODUnity.RuntimeManager.PlayOneShot(_Sfx2, gameObject.transform.position);

        Debug.Log("DESAP1");
        yield return new WaitForSeconds(3f);
        Debug.Log("DESAP2");
        FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash2, gameObject.transform.position);

        WhiteFlash.gameObject.SetActive(true);
        WhiteFlash.Flash();

        yield return new WaitForSeconds(0.3f);

        AreaLight.SetActive(false);

        WhiteFlash.gameObject.SetActive(false);
    }

    private IEnumerator ShakeCamera(float duration, float magnitude)
    {
        // The local position is captured once; each frame is offset from it and it is restored at
        // the end, so other local moves of the camera during the shake are overwritten.
        Vector3 originalPos = mainCamera.transform.localPosition;
        float elapsed = 0.0f;

        while (elapsed < duration)
        {
            // A triangle envelope rising from 0 to 1 and back to 0. With duration 5: elapsed 1.25
            // gives 0.5, and elapsed 2.5 gives 1, so the offset peaks at the full magnitude
            // mid-shake.
            float adjustedElapsed = 1f - Mathf.Abs((elapsed / duration) * 2f - 1f);

            float adjustedMagnitude = magnitude * adjustedElapsed;
            float x = Random.Range(-1f, 1f) * adjustedMagnitude;
            float y = Random.Range(-1f, 1f) * adjustedMagnitude;

            mainCamera.transform.localPosition = new Vector3(originalPos.x + x, originalPos.y + y, originalPos.z);

            // Advances by frame time, so duration is measured in seconds whatever the frame rate.
            elapsed += Time.deltaTime;

            yield return null;
        }

        mainCamera.transform.localPosition = originalPos;
    }

    IEnumerator FadeInLight(Light lightSource, float duration)
    {
        float elapsed = 0f;
        while (elapsed < duration)
        {
            // The intensity grows linearly; with a duration of 1 s, elapsed 0.5 gives 0.5.
            lightSource.intensity = Mathf.Lerp(0f, 1f, elapsed / duration);
            elapsed += Time.deltaTime;
            yield return null;
        }

        // Ensure the intensity is set to the final value at the end of the duration
        lightSource.intensity = 1f;
    }

    public void _Hide_GameObject()
    {
        if (myGameObject != null)
        {

            myGameObject.active = false;

            if (eventID == 16)
            {
                // When eventID is 16, KitchenTrigger must carry an OnTrigger_TalkAI component,
                // because its noise is stopped here.
                KitchenTrigger.GetComponent<OnTrigger_TalkAI>().StopKitchenNoise();
            }

        }
    }

}
