using UnityEngine;

public class SC_Normetia_Vignette_Screen_Size_Auto_Scale : MonoBehaviour
{
    /// <summary>
    /// Multiplier on the computed frustum size at the object's distance.
    /// </summary>
    public float scaleCompensation = 10.0f;

    private Vector2 screenResolution;

    void Start()
    {
        // Get the current screen resolution
        screenResolution = new Vector2(Screen.width, Screen.height);

        // Matching game object scale to screen size
        MatchScaleToScreenSize();
    }


    /// <summary>
    /// Rescales only when the window size changes, since the aspect ratio follows it.
    /// </summary>
    void Update()
	{
        // Check if screen resolution changed
        if (screenResolution.x != Screen.width || screenResolution.y != Screen.height)
        {
            // Update scale to match screen size
            MatchScaleToScreenSize();

            // Update resolution
            screenResolution.x = Screen.width;
            screenResolution.y = Screen.height;
        }
    }

    /// <summary>
    /// Worked example: with FOV 60, distance 1 and compensation 10, height = 2 × tan(30°) × 1 × 10
    /// ≈ 11.55; at a 16:9 aspect, width ≈ 20.5.
    /// </summary>
    void MatchScaleToScreenSize()
    {
        // Measuring distance from camera to game object
        float distanceToObject = Vector3.Distance(gameObject.transform.position, Camera.main.transform.position);

        // Calculate the height of the screen using FOV of camera and distance to game object
        float screenHeight = 2.0f * Mathf.Tan(0.5f * Camera.main.fieldOfView * Mathf.Deg2Rad) * distanceToObject * scaleCompensation;

        // Calculate the width of the screen
        float screenWidth = screenHeight * Camera.main.aspect;

        // Convert to vector
        Vector3 screenSize = new Vector3(screenWidth, screenHeight, 1);

        // Resize game object
        gameObject.transform.localScale = screenSize;
    }
}
