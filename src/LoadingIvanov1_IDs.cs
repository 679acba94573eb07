/*
 * Loads the scene ivanov_level1_IDs behind a loading screen. Start asks blackT to blend out,
 * Update waits 0.8 seconds and then starts the load coroutine a single time, and the coroutine
 * drives a fill image and holds the new scene back until a key is pressed. The flags done and
 * bdone carry the state between these steps: done gates the coroutine start and bdone records that
 * the prompt was dismissed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;

public class LoadingIvanov1_IDs : MonoBehaviour
{
    private float tTime;
    private float lTime;
    public GameObject blackT;
    public bool done;
    int CounterL = 1;

    [SerializeField]
    private Image fillImage;

    /// <summary>
    /// Used as deltaTime times this value for the Lerp factor; at 2 and 60 frames per second each
    /// frame closes about 3.3 percent of the remaining gap, so the bar goes from 0 to 0.99 in
    /// roughly 136 frames, about 2.3 seconds.
    /// </summary>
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
        // The gamepad prompt is chosen only when player one's pad is connected, no characters were
        // typed this frame and the left mouse button is up; if that prompt object is null nothing
        // is shown, since the else branch is not reached.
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
        AsyncOperation operation = SceneManager.LoadSceneAsync("ivanov_level1_IDs");
        operation.allowSceneActivation = false;

        float displayProgress = 0f;

        while (!operation.isDone)
        {
            float loadProgress = operation.progress;
            float targetProgress = Mathf.Clamp01(loadProgress / 0.9f);
            displayProgress = Mathf.Lerp(displayProgress, targetProgress, Time.deltaTime * smoothingSpeed);

            if (fillImage != null)
            {
                fillImage.fillAmount = displayProgress;
            }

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
