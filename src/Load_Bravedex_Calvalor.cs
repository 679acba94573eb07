/*
 * Sends BlendOut to blackT, waits 0.8 s, frees memory and then loads
 * "Bravedex4_(5_4)_Calvalor_Deliver_IDs" in the background. Update starts the LoadSceneAsync
 * coroutine once. The coroutine eases a fill image toward the real progress, then hides the bar
 * and shows a gamepad or keyboard prompt. It activates the scene only after any key is pressed.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using XInputDotNetPure;
using UnityEngine.EventSystems;


/// <summary>
/// Loading screen for "Bravedex4_(5_4)_Calvalor_Deliver_IDs". Its smoothing speed is 3, faster than the
/// other screens.
/// </summary>
public class Load_Bravedex_Calvalor : MonoBehaviour {
	private float tTime;
	private float lTime;
	public GameObject blackT;
	public bool done;
	private int CounterL = 1;

	[SerializeField] private Image fillImage = null;
	/// <summary>
	/// Scales the per-frame Lerp step: at 60 fps, t = 0.0167 × 3 ≈ 0.05, so the bar closes about 5%
	/// of its remaining gap each frame and passes 0.99 after roughly 90 frames.
	/// </summary>
	[SerializeField] private float smoothingSpeed = 3f;
	private AsyncOperation async;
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

		AsyncOperation operation = SceneManager.LoadSceneAsync("Bravedex4_(5_4)_Calvalor_Deliver_IDs");
        operation.allowSceneActivation = false;  
		float displayProgress = 0f; 

    while (!operation.isDone)
    {
        float targetProg = operation.progress;
        // Unity halts progress at 0.9 while activation is held back, so dividing by 0.9 makes that
        // point read as a full bar; 0.45 maps to 0.5.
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


   
			// Suspends the loop until a key or button goes down; the bar and prompt stay frozen
			// meanwhile.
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
