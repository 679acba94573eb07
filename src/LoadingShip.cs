/*
 * Loads "Science_Remake2" behind a progress bar, but only while _go is true. Start sends BlendOut
 * to blackT and sets _go, so the 0.8 s countdown in Update begins from the first frame; clearing
 * _go before the load starts freezes the timer. Once the countdown expires, Update frees memory
 * and starts LoadSceneAsync a single time. The coroutine eases the bar, shows a prompt and
 * activates the scene after a key press.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using XInputDotNetPure;
using UnityEngine.EventSystems;

public class LoadingShip : MonoBehaviour {
	
	public GameObject Ship_Background;
	public GameObject Ship_Title;
	private float tTime;
	private float lTime;
	public GameObject blackT;
	public bool done;
	public bool _go;
	private int CounterL = 1;
	[SerializeField] private Image fillImage = null;
	public GameObject FillBar;
	[SerializeField] private float smoothingSpeed = 2f;
	public GameObject press_any_key;
	public GameObject XBOX_press_any_key;
	public bool bdone;
	
	

	void Start () {
		
		blackT.SendMessage("BlendOut");
		
		_go = true;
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

		AsyncOperation operation = SceneManager.LoadSceneAsync("Science_Remake2");
        operation.allowSceneActivation = false;  
		float displayProgress = 0f; 

    while (!operation.isDone)
    {
        float targetProg = operation.progress;
        // Progress 0.3 reads as 0.333 on the bar; anything from 0.9 up reads as 1.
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

          // bdone is public and is set true after the first press; if it is already true on
          // arrival, no prompt appears but the key wait still runs.
          if (!bdone)
            {
                ShowPressAnyKeyPrompt();
            }


   
			yield return new WaitUntil(() => Input.anyKeyDown);
			 

		
            HidePressAnyKeyPrompt();

			bdone = true;




            yield return new WaitForSeconds(0.05f); 
			
            // Setting this lets Unity finish the load and switch scenes, which unloads this
            // loading scene.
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
		
		if(_go == true) {
			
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
}
