/*
 * Waits 0.8 seconds after the object starts, frees unused assets, then loads the scene
 * Ivanov_level3_IDs in the background while a fill image eases toward the load progress. When
 * loading reaches the point where Unity holds activation and the bar is nearly full, the bar is
 * hidden, a keyboard or gamepad prompt appears, and the scene activates only after a key press.
 * Update starts the coroutine once, guarded by done, and bdone stops the prompt from being shown
 * again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;

public class LoadingIvanov : MonoBehaviour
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
        AsyncOperation operation = SceneManager.LoadSceneAsync("Ivanov_level3_IDs");
        // While activation is held, Unity stops the reported progress at 0.9 until this flag is
        // set true.
        operation.allowSceneActivation = false;

        float displayProgress = 0f;

        while (!operation.isDone)
        {
            float loadProgress = operation.progress;
            // Dividing by 0.9 rescales that cap to a full bar, so a progress of 0.45 gives a
            // target of 0.5.
            float targetProgress = Mathf.Clamp01(loadProgress / 0.9f);
            displayProgress = Mathf.Lerp(displayProgress, targetProgress, Time.deltaTime * smoothingSpeed);

            if (fillImage != null)
            {
                fillImage.fillAmount = displayProgress;
            }

            // Both tests are needed: the load must be at its cap and the eased bar must have
            // caught up, so the prompt never appears over a half-drawn bar.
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

                yield return new WaitUntil(() => Input.anyKeyDown);

                HidePressAnyKeyPrompt();
                bdone = true;

                yield return new WaitForSeconds(0.05f);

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

        if (!done && lTime >= 0.8f)
        {
            done = true;
            Resources.UnloadUnusedAssets();
            System.GC.Collect();
            StartCoroutine(LoadSceneAsync());
        }
    }
}
