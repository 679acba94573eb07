/*
 * Loads one of two Mivazo scenes behind a progress bar, choosing by a value read from the save
 * file. Update waits 0.8 s, frees memory and starts LoadSceneAsync once. The coroutine reads the
 * save and stores the started load in the operation field. It then eases a fill bar, shows a
 * prompt and activates the scene after a key press.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using XInputDotNetPure;
using UnityEngine.EventSystems;


/// <summary>
/// Picks the Mivazo scene from saved progress: slot 2 at or below 13 loads the beginning, higher
/// loads the later scene.
/// </summary>
public class LoadingMivazo : MonoBehaviour {
	private float tTime;
	private float lTime;
	public GameObject blackT;
	public bool done;
	private int CounterL = 1;
	/// <summary>
	/// Filled from the "BENEATH" key of MySave/save.txt; indices 0 and 2 are read, so a loaded
	/// array needs at least three entries.
	/// </summary>
	public int[] mySave = new int[100];
	private AsyncOperation operation;
 
	[SerializeField] private Image fillImage = null;
	[SerializeField] private float smoothingSpeed = 2f;
	public GameObject FillBar;
	public GameObject press_any_key;
	public GameObject XBOX_press_any_key;
	public bool bdone;



	private void Start () {
		blackT.SendMessage("BlendOut");

	}

	private void ShowPressAnyKeyPrompt()
	{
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
		
		if(ES3.FileExists("MySave/save.txt") == true) {
			
			// Replaces the 100-entry default array with the saved one, so its length is whatever
			// was stored.
			mySave = ES3.Load <int[]>("BENEATH","MySave/save.txt");
			Debug.Log(mySave[0]);
			if(mySave[2] <= 13){
			operation = SceneManager.LoadSceneAsync("Mivazo_45_3_bk"); //beginning
			  } else {
			operation = SceneManager.LoadSceneAsync("Mivazo_45_4"); //after having chosen to get your luggage 
			     }
			} else { 
			// Without a save file the beginning scene is used, so operation is set on every path
			// before it is read below.
			operation = SceneManager.LoadSceneAsync("Mivazo_45_3_bk"); //beginning
		    }

		// hold progress bar
		
		operation.allowSceneActivation = false;  
		float displayProgress = 0f; 

    while (!operation.isDone)
    {
        float targetProg = operation.progress;
        float fillVal = Mathf.Clamp01(targetProg / 0.9f);

        // At 60 fps with speed 2, t ≈ 0.033, so from zero the bar shows about 0.033 after one
        // frame and passes 0.99 after roughly 140 frames.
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
