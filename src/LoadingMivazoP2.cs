/*
 * Update and the LoadSceneAsync coroutine split the work. Update alone advances lTime and flips
 * done so the coroutine starts once, and the coroutine alone reads the operation's progress and
 * drives the UI. Memory is cleared before the load begins, not after. The scene never activates on
 * its own; only the key-press branch sets allowSceneActivation.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using XInputDotNetPure;
using UnityEngine.EventSystems;


/// <summary>
/// Loading screen for "Mivazo_45_4": 0.8 s delay, memory cleanup, smoothed background load, then a
/// key press to switch.
/// </summary>
public class LoadingMivazoP2 : MonoBehaviour {
	private float tTime;
	private float lTime;
	public GameObject blackT;
	public bool done;
	private int CounterL = 1;
	private AsyncOperation async;
 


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

		AsyncOperation operation = SceneManager.LoadSceneAsync("Mivazo_45_4");
        // With activation off, progress stops at 0.9 and isDone stays false, so the loop keeps
        // running until the key-press branch turns activation on.
        operation.allowSceneActivation = false;  
		float displayProgress = 0f; 

    while (!operation.isDone)
    {
        float targetProg = operation.progress;
        float fillVal = Mathf.Clamp01(targetProg / 0.9f);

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

          // Only the first pass through the ready branch shows a prompt; later passes skip
          // straight to waiting.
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
	
	  // Sets a full bar once the operation reports done, covering the gap left by the eased value,
	  // which only approaches 1.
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
