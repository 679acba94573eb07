using UnityEngine;

public class ShakeC : MonoBehaviour
{
    public CameraShakeImageEffect cameraShake; // Assign the effect in the Inspector

    void Update()
    {
        // Example: Trigger earthquake effect when the E key is pressed
        if (Input.GetKeyDown(KeyCode.E))
        {
            // Frequency 5 equals the rest value Update restores. _impact stays off, so nothing
            // decays. cameraShake must be assigned.
            cameraShake.TriggerEarthquake(1f, 0.2f, 5.0f); // Duration: 1 second, Amount: 0.2
        }
    }
}
