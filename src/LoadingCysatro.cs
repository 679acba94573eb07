/*
 * Runs a loading screen for "Cysatro2": after blackT is sent BlendOut and 0.8 s pass, Update
 * unloads unused assets, forces a collection and starts LoadSceneAsync once. The coroutine loads
 * with activation held and drives fillImage from a smoothed copy of the progress. When both the
 * real and displayed values reach their thresholds, it shows the matching prompt and waits for a
 * key before letting the scene switch.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using XInputDotNetPure;
using UnityEngine.EventSystems;

/// <summary>
/// Loading screen for "Cysatro2": 0.8 s delay, memory cleanup, smoothed background load, then a key
/// press to switch.
/// </summary>
public class LoadingCysatro : MonoBehaviour {
	private float tTime;
	private float lTime;
	public GameObject blackT;
	public bool done;
	private int CounterL = 1;

    [SerializeField] private Image fillImage = null;
	public GameObject FillBar;
	[SerializeField] private float smoothingSpeed = 2f;
	public GameObject press_any_key;
	public GameObject XBOX_press_any_key;
	public bool bdone;


	private void Start () {
		
		blackT.SendMessage("BlendOut");

	} 
	
	private void ShowPressAnyKeyPrompt()
	{
		// Chooses the Xbox prompt only when pad one is connected, nothing was typed this frame and
		// the left mouse button is up; any other case shows the keyboard prompt.
		if ((XInputDotNetPure.GamePad.GetState(PlayerIndex.One).IsConnected) && string.IsNullOrEmpty(Input.inputString) && !Input.GetMouseButton(0)){
				if(XBOX_press_any_key != null) {
	   	          XBOX_press_any_key.SetActive(true);
           } 
	}
		else {
			if(press_any_key != null) {
	   	press_any_key.SetActive(true);
           } 
		}
	}

	private void HidePressAnyKeyPrompt()
	{
		if(press_any_key != null) {
	   	press_any_key.SetActive(false);
           } 

		if(XBOX_press_any_key != null) {
	   	   XBOX_press_any_key.SetActive(false);
           } 	
	}

	private IEnumerator LoadSceneAsync()
	{

		AsyncOperation operation = SceneManager.LoadSceneAsync("Cysatro2");
        operation.allowSceneActivation = false;  
		float displayProgress = 0f; 

    while (!operation.isDone)
    {
        float targetProg = operation.progress;
        float fillVal = Mathf.Clamp01(targetProg / 0.9f);

        // Lerp clamps its t, so a very long frame jumps the bar straight to the target instead of
        // overshooting.
        displayProgress = Mathf.Lerp(displayProgress, fillVal, Time.deltaTime * smoothingSpeed);

        
        if (fillImage != null)
        {
            fillImage.fillAmount = displayProgress;
        }
        
        // Check if ready
        if (targetProg >= 0.9f && displayProgress >= 0.99f)
        {
	    if(FillBar != null) {
	   	          FillBar.SetActive(false);
           } 

          if (!bdone)
            {
                ShowPressAnyKeyPrompt();
            }


   
			yield return new WaitUntil(() => Input.anyKeyDown);
			 

		
            HidePressAnyKeyPrompt();

			// Marking bdone keeps the prompt hidden if the loop reaches the ready branch again
			// before activation finishes.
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
	
	void Update () {

		lTime += Time.deltaTime;
			
			if(done == false) {
				if(lTime >= 0.8f) {
					done = true;
					Resources.UnloadUnusedAssets();
				System.GC.Collect();

				StartCoroutine(LoadSceneAsync());
					
				}
			} 
		}	
	}
