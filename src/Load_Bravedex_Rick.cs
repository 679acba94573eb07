using System.Collections;
using System.Collections.Generic;
using Networking;
using UnityEngine;
using UnityEngine.SceneManagement;
using XInputDotNetPure;
using UnityEngine.UI;
using System;


/// <summary>
/// Loading-screen driver: fades in, then after a short delay loads the next level in the background
/// and waits for a key press before activating it.
/// </summary>
public class Load_Bravedex_Rick : MonoBehaviour

{

    private float tTime = 0, lTime = 0;

    

    public GameObject blackT;
    public bool done = false;

    private int CounterL = 1;

    [SerializeField]
    private Image fillImage;

    [SerializeField]
    private float smoothingSpeed = 3f;
    private AsyncOperation async;
    public GameObject FillBar;
    public GameObject press_any_key;
    public GameObject XBOX_press_any_key;
    public bool bdone;

    

    void Start()

    {


        // Sent by name, so blackT must have a component with a BlendOut method; a null blackT
        // throws here.
        blackT.SendMessage("BlendOut");

    }



    private void ShowPressAnyKeyPrompt()
    {
        // The gamepad prompt shows only when pad one is connected and no typed text or left mouse
        // button is seen this frame.
        if (GamePad.GetState(PlayerIndex.One).IsConnected && string.IsNullOrEmpty(Input.inputString) && !Input.GetMouseButton(0))
        {
            if (XBOX_press_any_key != null)
            {
                XBOX_press_any_key.SetActive(true);
            }
        }
        else
        {
            if (press_any_key != null)
            {
                press_any_key.SetActive(true);
            }
        }
    }

    private void HidePressAnyKeyPrompt()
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
        // Begin loading the scene asynchronously
        AsyncOperation operation = SceneManager.LoadSceneAsync("Bravedex4_22b_Rick_IDs");
        
        // Do not allow the scene to activate immediately
        operation.allowSceneActivation = false;

        // Initialize a variable to smoothly update the progress bar
        float displayProgress = 0f;

        // Keep track of the progress of the async operation
        while (!operation.isDone)
        {
            // The loading progress for async operations from 0 (start) to 0.9 (loaded but not yet activated).
            float loadProgress = operation.progress;

            // Normalize the progress from 0 to 1
            float targetProgress = Mathf.Clamp01(loadProgress / 0.9f);

            // Smoothly update the displayed progress value
            displayProgress = Mathf.Lerp(displayProgress, targetProgress, Time.deltaTime * smoothingSpeed);

            // Update the progress bar fill
            if (fillImage != null)
                fillImage.fillAmount = displayProgress;

            // Check if the loading has completed (progress reaches 0.9)
            if (loadProgress >= 0.9f && displayProgress >= 0.99f)
            {
                // Hide the progress bar
                if (FillBar != null)
                    FillBar.SetActive(false);

                if (bdone == false)
                {
                    ShowPressAnyKeyPrompt();
                }

                // Input.anyKeyDown does not see XInput state read through GamePad, only
                // Unity-mapped input.
                yield return new WaitUntil(() => Input.anyKeyDown);
                HidePressAnyKeyPrompt();
                bdone = true;
                yield return new WaitForSeconds(0.05f);
                operation.allowSceneActivation = true;
            }
            yield return null;
        }

        if (fillImage != null)
            fillImage.fillAmount = 1f;
    }

    // Update is called once per frame
    void Update()
    {
        lTime += Time.deltaTime;
        // Loading starts 0.8 seconds after the first frame; done ensures it starts only once.
        if (lTime >= 0.8f)
        {
            if (!done)
            {
                done = true;
                // Unload unused assets 
                Resources.UnloadUnusedAssets();
                // Frees the previous scene's leftovers before the next level loads.
                System.GC.Collect();
                StartCoroutine(LoadSceneAsync());
            }
        }
    }
}
