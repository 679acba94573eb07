using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Loading screen for the ending scene, opened on a key press.
/// </summary>
public class LoadingEndBauer : MonoBehaviour
{
    private float tTime;
    private float lTime;
    public GameObject blackT;
    public bool done;
    int CounterL = 1;

    [SerializeField]
    private Image fillImage;

    [SerializeField]
    private float smoothingSpeed = 2f; // Slow down the transition speed

    public GameObject FillBar;

    public GameObject press_any_key;
    public GameObject XBOX_press_any_key;
    public bool bdone = false;

    void Start()
    {
        blackT.SendMessage("BlendOut");
    }

    void ShowPressAnyKeyPrompt()
    {
        // Shows the gamepad prompt only when a pad is connected and no keyboard or left mouse
        // input is active now.
        if (XInputDotNetPure.GamePad.GetState(XInputDotNetPure.PlayerIndex.One).IsConnected && string.IsNullOrEmpty(Input.inputString) && !Input.GetMouseButton(0))
        {
            if (XBOX_press_any_key != null)
            {
                XBOX_press_any_key.SetActive(true);
            }
        }
        else if (press_any_key != null)
        {
            press_any_key.SetActive(true);
        }
    }

    void HidePressAnyKeyPrompt()
    {
        if (press_any_key != null)
        {
            press_any_key.SetActive(false);
        }
        if (XBOX_press_any_key != null)
        {
            XBOX_press_any_key.SetActive(false);
        }
    }

    IEnumerator LoadSceneAsync()
    {
        // The scene name must exactly match an entry in the build settings.
        AsyncOperation operation = SceneManager.LoadSceneAsync("Bauer END");
        operation.allowSceneActivation = false; // Prevent auto-activation until fully loaded

        float displayProgress = 0f; // The progress to animate visually

        while (!operation.isDone)
        {
            float loadProgress = operation.progress;

            // Smoothly interpolate to the visual progress
            float targetProgress = Mathf.Clamp01(loadProgress / 0.9f);
            // With smoothingSpeed 2 at 60 fps the bar closes about 3% of the remaining gap per
            // frame.
            displayProgress = Mathf.Lerp(displayProgress, targetProgress, Time.deltaTime * smoothingSpeed);

            // Update the fill bar progress
            if (fillImage != null)
            {
                fillImage.fillAmount = displayProgress;
            }

            // When the loading is nearly complete and the visual progress reaches near 100%
            if (loadProgress >= 0.9f && displayProgress >= 0.99f)
            {
                if (FillBar != null)
                {
                    FillBar.SetActive(false);
                }

                if (!bdone)
                {
                    ShowPressAnyKeyPrompt();
                }

                // Wait for the user to press any key
                yield return new WaitUntil(() => Input.anyKeyDown);

                HidePressAnyKeyPrompt();
                bdone = true;

                // Wait for a short delay after the key press
                yield return new WaitForSeconds(0.05f);

                // Allow the scene to activate after the key is pressed
                operation.allowSceneActivation = true;
            }

            yield return null;
        }

        // Ensure fillImage is completely filled
        if (fillImage != null)
        {
            fillImage.fillAmount = 1f;
        }
    }

    void Update()
    {
        lTime += Time.deltaTime;

        // Start loading when lTime reaches 0.8 seconds
        if (!done && lTime >= 0.8f)
        {
            done = true;
            Resources.UnloadUnusedAssets(); // Unload unused resources
            System.GC.Collect();            // Trigger garbage collection
            StartCoroutine(LoadSceneAsync()); // Load the scene asynchronously
        }
    }
}
