/*
 * Shakes the camera by writing random pitch and yaw into its local rotation. The StartShaking
 * methods set ShakeIT_ and an amplitude and start a timer coroutine; while ShakeIT_ holds, Update
 * calls ShakeCamera each frame, which copies the current amount and duration into the start values
 * and launches Shake if none runs. The timer then zeroes the duration and clears ShakeIT_, so
 * Shake's loop ends and restores the identity rotation. StartShaking instead hands over after 1.5
 * seconds to gShakeIT_, which Update turns into renewed 1.5-second bursts at 0.2-second spacing.
 */
using UnityEngine;
using System.Collections;

public class CameraShake : MonoBehaviour
{
    public float shakePercentage;
    public float startAmount;
    public float startDuration;
    bool isRunning;
    bool smooth;
    private float shakeAmount = 1.0f;
    private float shakeDuration = 2.0f;
    public float smoothAmount = 5f;
    public bool ShakeIT_;
    public bool gShakeIT_;

    public void StartShakingShoot()
    {
        ShakeIT_ = true;
        Debug.Log("1");
        shakeAmount = 1.0f;
        shakeAmount = 0.010f;
        StartCoroutine(StopShakeShoot_());
    }
    IEnumerator StopShakeShoot_()
    {
        // 0.5f/10 is 0.05 seconds, so a shoot shake lasts about three frames at 60 fps.
        yield return new WaitForSeconds(0.5f/10);
        shakeAmount = 0f;
        shakeDuration = 0f;
        ShakeIT_ = false;
    }

    public void StartShakingStrong()
    {
        ShakeIT_ = true;
        Debug.Log("1");
        shakeAmount = 37.0f;
        shakeAmount = 0.40f;

        StartCoroutine(StopShakeStrong_());
    }
    public XInputConfig myXinput;
    public void StartShakingShotgun()
    {
        ShakeIT_ = true;
        shakeAmount = 7.0f;
        Debug.Log("1");
        shakeAmount = 0.4f;

        StartCoroutine(StopShakeRifle_());
    }
    public void StartShakingVentWalk()
    {
        ShakeIT_ = true;
        shakeAmount = 4.0f;
        Debug.Log("1");
        shakeAmount = 0.2f;

        StartCoroutine(StopShakeRifle_());
    }
    public void StartShakingGrenade15()
    {
        ShakeIT_ = true;
        shakeAmount = 1f;
        Debug.Log("1");

        StartCoroutine(StopShakeGrenade_());
    }
    public void StartShakingGrenade10()
    {
        ShakeIT_ = true;
        shakeAmount = 3f;
        Debug.Log("1");

        StartCoroutine(StopShakeGrenade_());
    }
    public void StartShakingGrenade5()
    {
        ShakeIT_ = true;
        shakeAmount = 5f;
        Debug.Log("1");

        StartCoroutine(StopShakeGrenade_());
    }

    public void StartShakingGrenade5_Vibrate()
    {
        ShakeIT_ = true;
        shakeAmount = 5f;
        Debug.Log("1");

        if (myXinput != null)
        {
            myXinput.Set_VibShotgun_MinuGun();
        }
        StartCoroutine(StopShakeGrenade_now());
    }

    IEnumerator StopShakeGrenade_now()
    {
        // A 0.001-second wait ends on the next frame, so this shake lasts about a single frame.
        yield return new WaitForSeconds(0.001f);
        shakeAmount = 0f;
        shakeDuration = 0f;
        ShakeIT_ = false;
    }
    IEnumerator StopShakeGrenade_()
    {
        yield return new WaitForSeconds(0.5f);
        shakeAmount = 0f;
        shakeDuration = 0f;
        ShakeIT_ = false;
    }

    public void StartShakingRifle()
    {
        ShakeIT_ = true;
        Debug.Log("1");
        shakeAmount = 1f;
        StartCoroutine(StopShakeRifle_());
    }
    IEnumerator StopShakeRifle_()
    {
        yield return new WaitForSeconds(0.3f);
        shakeAmount = 0f;
        shakeDuration = 0f;
        ShakeIT_ = false;
    }

    IEnumerator StopShakeStrong_()
    {
        yield return new WaitForSeconds(0.1f);
        shakeAmount = 0f;
        shakeDuration = 0f;
        ShakeIT_ = false;
    }
    void StartShaking()
    {
        ShakeIT_ = true;
        shakeAmount = 1.0f;
        Debug.Log("1");
        StartCoroutine(StopShake_g());
    }

    public float tTime;
    public int contaE;
    IEnumerator StopShake_()
    {
        yield return new WaitForSeconds(1.5f);
        shakeAmount = 0f;
        shakeDuration = 0f;
        ShakeIT_ = false;
    }
    IEnumerator StopShake_g()
    {
        yield return new WaitForSeconds(1.5f);
        shakeAmount = 9f;
        ShakeIT_ = false;
        gShakeIT_ = true;
        
    }

    void Update()
    {
        if(gShakeIT_)
        {
            tTime += Time.deltaTime;
            // Every 0.2 seconds the burst is renewed: duration back to 1.5 and isRunning cleared
            // so the ShakeCamera call below starts a fresh Shake; once contaE reaches 4 the amount
            // is zeroed and the mode ends.
            if(tTime>=0.2)
            {
                if(contaE!=4)
                {
                    contaE++;
                    tTime = 0;
                    shakeDuration = 1.5f;
                    isRunning = false;
                    if (shakeAmount <= 0)
                    {
                        shakeAmount = 0;
                        gShakeIT_ = false;
                    }
                }
                else
                {
                    shakeAmount = 0;
                gShakeIT_ = false;
                }
                
            }
            
            ShakeCamera();
        }
        if (ShakeIT_)
        {
            ShakeCamera();
        }
    }

    void ShakeCamera()
    {
        // Because Update calls this every frame before coroutines resume, Shake sees startDuration
        // equal to the current duration, so its ratio stays 1 and the amplitude holds at
        // shakeAmount instead of fading.
        startAmount = shakeAmount;
        startDuration = shakeDuration;
        if (!isRunning)
        {
            StartCoroutine(Shake());
        }
    }

    /// <summary>
    /// While a shake runs, adds to its amount and duration, so overlapping calls stack; otherwise
    /// starts from the given values.
    /// </summary>
    public void ShakeCamera(float amount, float duration)
    {
        // Example: a running shake at amount 0.5 with 0.8 seconds left, given (1, 2), continues at
        // 1.5 for 2.8; when idle the same call starts at 1 for 2.
        shakeAmount = isRunning ? shakeAmount + amount : amount;
        startAmount = shakeAmount;
        shakeDuration = isRunning ? shakeDuration + duration : duration;
        startDuration = shakeDuration;
        if (!isRunning) {
            StartCoroutine(Shake());
        }
    }


    IEnumerator Shake()
    {
        isRunning = true;
        while (shakeDuration > 0.01f)
        {
            // Below 0.1 time scale the loop only waits a frame, freezing the shake without using
            // up its duration.
            if(Time.timeScale<0.1f)
            {
               
                 yield return null;

            }
            else
            {
                Vector3 rotationAmount = Random.insideUnitSphere * shakeAmount;
                // Zeroing z keeps the camera from rolling; only x and y rotation are shaken.
                rotationAmount.z = 0;

                // Example: startDuration 2 and shakeDuration 1 give 0.5, halving the amplitude
                // from startAmount.
                shakePercentage = shakeDuration / startDuration;

                shakeAmount = startAmount * shakePercentage;

                // Lerp by deltaTime removes that fraction each frame: at 0.02 seconds per frame, 2
                // becomes 1.96, so the decay is exponential and the loop ends once it falls to
                // 0.01.
                shakeDuration = Mathf.Lerp(shakeDuration, 0, Time.deltaTime);

                if (smooth)
                    transform.localRotation = Quaternion.Lerp(transform.localRotation, Quaternion.Euler(rotationAmount), Time.deltaTime * smoothAmount);
                else
                    transform.localRotation = Quaternion.Euler(rotationAmount);

                yield return null;
            }
            
            

        }

        transform.localRotation = Quaternion.identity;
        // Restoring 1.0 leaves a nonzero duration, so a later StartShaking call, which sets only
        // the amount, still has a duration for Shake to run.
        shakeAmount = 1.0f;
        shakeDuration = 1.0f;
        isRunning = false;
    }
}
