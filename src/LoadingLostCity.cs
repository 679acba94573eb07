/*
 * Loads the scene "Lost City v4" behind a progress bar once 0.8 s have passed. Update owns the
 * timer and starts the coroutine a single time, guarded by done. Only the coroutine touches
 * fillImage, FillBar and the two prompt objects, and each of them is null-checked, so any can be
 * left unassigned.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using XInputDotNetPure;
using UnityEngine.EventSystems;

public class LoadingLostCity : MonoBehaviour {
	private float tTime;
	private float lTime;
	public GameObject blackT;
	public bool done;
	private int CounterL =1;
	 
	[SerializeField] private Image fillImage = null;
	[SerializeField] private float smoothingSpeed = 2f;
	public GameObject FillBar;
	public GameObject press_any_key;
	public GameObject XBOX_press_any_key;
	public bool bdone;


	private void Start () {
		// blackT is not null-checked, so it must be assigned in the scene or Start throws.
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

		AsyncOperation operation = SceneManager.LoadSceneAsync("Lost City v4");
        operation.allowSceneActivation = false;  
		float displayProgress = 0f; 

    while (!operation.isDone)
    {
        float targetProg = operation.progress;
        // Worked case: progress 0.6 gives 0.667; progress 0.9 gives exactly 1, the highest value
        // the clamp allows.
        float fillVal = Mathf.Clamp01(targetProg / 0.9f);

        displayProgress = Mathf.Lerp(displayProgress, fillVal, Time.deltaTime * smoothingSpeed);

        
        if (fillImage != null)
        {
            fillImage.fillAmount = displayProgress;
        }
        
        // Check if ready
        if (targetProg >= 0.9f && displayProgress >= 0.99f)
        {
	    // Reached only when the real load is held at 0.9 and the eased bar has caught up to at
	    // least 0.99, so the bar visibly finishes before it is hidden.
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
