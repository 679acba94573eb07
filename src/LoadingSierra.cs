/*
 * Loads the scene "game10" with a smoothed progress bar and a press-any-key gate. Update waits 0.8
 * s from the first frame, then sets done, clears unused assets, forces a garbage collection and
 * starts LoadSceneAsync; done stops any second start. The coroutine loops once per frame until the
 * operation is done, holding activation until a key press.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using XInputDotNetPure;
using UnityEngine.EventSystems;

public class LoadingSierra : MonoBehaviour {
	 
	private float tTime;
	private float lTime;
	public GameObject blackT;
	public bool done;




	private int CounterL = 1;
	
	[SerializeField] private Image fillImage = null;
	public GameObject FillBar;
	/// <summary>
	/// Inspector-tunable rate for the bar's Lerp; 0 would freeze the bar at zero, and the ready
	/// branch would never be reached.
	/// </summary>
	[SerializeField] private float smoothingSpeed = 2f;
	public GameObject press_any_key;
	public GameObject XBOX_press_any_key;
	public bool bdone;



	private void Start () {
		blackT.SendMessage("BlendOut");

	}
	
	private void ShowPressAnyKeyPrompt()
	{
		// Gamepad detection reads player one only; a pad in any other slot leaves this false and
		// shows the keyboard prompt.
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

		AsyncOperation operation = SceneManager.LoadSceneAsync("game10");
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

          if (!bdone)
            {
                ShowPressAnyKeyPrompt();
            }


   
			// anyKeyDown is true only on the frame a key, mouse button or mapped button goes down,
			// so a key held since earlier does not pass this wait.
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
