using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]

public class CameraShakeImageEffect : MonoBehaviour {
    [Range(0.0f, 1.0f)]
    public float shakeAmount = 0.1f;

    public float decreaseFactor = 1.0f;
    public float frequency = 5.0f;

    public Shader shader;

    private Material material;

    public float shakeDuration;

    public bool _impact = false;
    public float currentTime;

    private bool earthquake = false;
    private float restShakeAmount;
    private float restFrequency;

    /// <summary>
    /// Runs once. If the shader is unsupported the component disables itself, so neither Update nor
    /// OnRenderImage runs after that.
    /// </summary>
    void Start() {
        // Find the shader if it's not assigned in the Inspector
        if (shader == null) {
            shader = Shader.Find("Custom/CameraShakeImageEffect");
        }

        // Create the material and assign the shader to it
        if (shader.isSupported) {
            material = new Material(shader);
        } else {
            Debug.LogError("Shader not supported!");
            enabled = false; // Disable the script if the shader is not supported
        }
    }

    /// <summary>
    /// Without a material the frame is still copied through unchanged, so the camera image never
    /// goes blank.
    /// </summary>
    void OnRenderImage(RenderTexture source, RenderTexture destination) {
        // Set shader properties
        if (material != null) {
            material.SetFloat("_ShakeAmount", shakeAmount);
            material.SetFloat("_Seed", Time.time); // Use a changing seed for variety
            material.SetFloat("_Frequency", frequency);

            // Apply the effect using a screen blit
            Graphics.Blit(source, destination, material);
        } else {
            // If no material, just pass the source to the destination without effect
            Graphics.Blit(source, destination);
        }
    }


    // Update is called once per frame
    void Update ()
    {
        currentTime += Time.deltaTime;

        if (earthquake)
        {
            shakeDuration -= Time.deltaTime;
            if (shakeDuration <= 0)
            {
                shakeAmount = restShakeAmount;
                frequency = restFrequency;
                earthquake = false;
            }
        }

        if(_impact)
        {
            if(frequency > 5)
            {
                // The step grows with time since impact. At 60 fps, after 1 s each frame subtracts
                // about 0.5, so a high value falls slowly at first and then quickly.
                frequency -= currentTime * 0.5f;
            }
            else
            {
                // Snaps to the rest value of 5, and the impact ends once the frequency reaches it.
                frequency = 5;
                currentTime = 0;
                _impact = false;
            }
            
        }

    }

    /// <summary>
    /// Starts a decaying impact. currentTime is reset so the decay begins gently. The material is
    /// updated at once rather than waiting for the next render.
    /// </summary>
    public void setFrequency(float afrequency)
    {
        _impact = true;
        frequency = afrequency;
        currentTime = 0;
        // Set shader properties
        material.SetFloat("_ShakeAmount", shakeAmount);
        material.SetFloat("_Seed", Time.time); // Use a changing seed for variety
        material.SetFloat("_Frequency", frequency);

    }

    /// <summary>
    /// Stores the values and restores the earlier amount and frequency once duration seconds have
    /// passed. Unlike setFrequency it leaves _impact as it is, so Update does not
    /// decay this frequency.
    /// </summary>
    public void TriggerEarthquake(float duration, float amount, float freq)
    {
        if (!earthquake)
        {
            restShakeAmount = shakeAmount;
            restFrequency = frequency;
        }
        earthquake = true;
        shakeDuration = duration;
        shakeAmount = amount;
        frequency = freq;
    }
}
