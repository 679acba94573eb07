/*
 * Runs a loading screen for the scene Ivanov_LEVEL2_IDs. After 0.8 seconds of Update time it
 * unloads unused assets, forces a garbage collection and starts a coroutine that loads the scene
 * without activating it, easing a fill image toward the real progress. Once the load is held at
 * its cap and the bar is visually full, the bar hides and the player must press a key before the
 * scene is allowed to activate.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;

public class LoadingIvanov2_IDS : MonoBehaviour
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

    public bool NEXT_FEST;

    void Start()
    {
        blackT.SendMessage("BlendOut");
    }

    void ShowPressAnyKeyPrompt()
    {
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
        // Both prompts are turned off whichever one was shown, because the choice depends on the
        // input at the moment the bar filled.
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
        AsyncOperation operation = SceneManager.LoadSceneAsync("Ivanov_LEVEL2_IDs");
        operation.allowSceneActivation = false;

        float displayProgress = 0f;

        while (!operation.isDone)
        {
            float loadProgress = operation.progress;
            float targetProgress = Mathf.Clamp01(loadProgress / 0.9f);
            // Lerp clamps its factor to 1, so on a frame where deltaTime times smoothingSpeed
            // reaches 1, such as a 0.5 second hitch at speed 2, the bar jumps straight to the
            // target.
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

        // If the coroutine runs past isDone, the bar is set to exactly 1, since the eased value
        // only approaches its target and can sit just under it.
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
