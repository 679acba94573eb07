/*
 * Loads "mivazo_45_3_bk" behind an eased fill bar and waits for the player before switching
 * scenes. Start sends BlendOut to blackT. From the first frame Update sums deltaTime, and on the
 * frame the total passes 0.8 s it sets done, unloads unused assets, collects garbage and starts
 * the loading coroutine. That coroutine holds activation and updates the bar every frame, then
 * hides the bar, shows a prompt and activates after any key.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using XInputDotNetPure;
using UnityEngine.EventSystems;


/// <summary>
/// Loading screen for "mivazo_45_3_bk": 0.8 s delay, memory cleanup, smoothed background load, key
/// press to switch.
/// </summary>
public class LoadingMivazo_45_3 : MonoBehaviour {
	private float tTime;
	private float lTime;
	public GameObject blackT;
	public bool done;
	private int CounterL = 1;
 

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
		// Input.inputString holds only characters typed this frame, so a keystroke at that moment
		// picks the keyboard prompt even with a pad connected.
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
		// hold progress bar
		
		AsyncOperation operation = SceneManager.LoadSceneAsync("mivazo_45_3_bk");
        operation.allowSceneActivation = false;  
		float displayProgress = 0f; 

    while (!operation.isDone)
    {
        float targetProg = operation.progress;
        float fillVal = Mathf.Clamp01(targetProg / 0.9f);

        // displayProgress trails fillVal: with speed 2 at 60 fps it closes about 3% of the
        // remaining gap each frame, so from zero it needs roughly 2.4 s to pass 0.99 even if
        // loading finishes at once.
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
