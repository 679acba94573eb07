using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;   // precisa disso para corrigir o seletor
using TMPro;
using DG.Tweening;
using System.Collections;

/// <summary>
/// Drives every menu screen by calling AnimateInFromRight / AnimateOutToRight on MenuGroupAnimator
/// groups, and keeps one flag telling Update whether a save list is open. Every transition ends by
/// clearing the EventSystem selection a frame later, so a button from the outgoing screen never
/// stays highlighted on the new one.
/// </summary>
public class MenuManager : MonoBehaviour
{
    [Header("Menu Groups")]
    public MenuGroupAnimator DLCMenu;
    public MenuGroupAnimator mainMenu;
    public MenuGroupAnimator optionsMenu;
    public MenuGroupAnimator ExitMenu;
    public MenuGroupAnimator videoMenu;
    public MenuGroupAnimator AudioMenu;
    public MenuGroupAnimator ControlsMenu;
    public MenuGroupAnimator RenderingMenu;
    public MenuGroupAnimator PostProcessMenu;
    public MenuGroupAnimator GameplayMenu;
    public MenuGroupAnimator KeyBindingsMenu;
    public MenuGroupAnimator LoadMenu;
    public MenuGroupAnimator LoadGameMenu;
    public MenuGroupAnimator BeginningMenu;
    public MenuGroupAnimator BauerMenu;
    public MenuGroupAnimator MivazoMenu;
    public MenuGroupAnimator IvanovMenu;
    public MenuGroupAnimator VelledexMenu;
    public MenuGroupAnimator SierraMenu;
    public MenuGroupAnimator BravedexMenu;
    public MenuGroupAnimator CysatroMenu;
    public MenuGroupAnimator LostCityMenu;
    public MenuGroupAnimator SurfaceMenu;
    public MenuGroupAnimator LoadGameBeginning;
    public GameObject ScrollBeginning;
    public GameObject ScrollBauer;
    public GameObject ScrollMivazo;
    public MenuGroupAnimator LoadGameBauer;
    public MenuGroupAnimator LoadGameMivazo;
    public GameObject ScrollIvanov;
    public MenuGroupAnimator LoadGameIvanov;
    public GameObject ScrollVelledex;
    public MenuGroupAnimator LoadGameVelledex;
    public GameObject ScrollSierra;
    public MenuGroupAnimator LoadGameSierra;
    public GameObject ScrollBravedex;
    public MenuGroupAnimator LoadGameBravedex;
    public GameObject ScrollCysatro;
    public MenuGroupAnimator LoadGameCysatro;
    public GameObject ScrollLostCity;
    public MenuGroupAnimator LoadGameLostCity;
    public GameObject ScrollSurface;
    public MenuGroupAnimator LoadGameSurface;

    [Header("Buttons")]
    public ButtonHoverMove optionsButtonHover;
    public ButtonHoverMove videoButtonHover;
    public ButtonHoverMove renderingBackButtonHover;
    public ButtonHoverMove postProcessingButtonHover;
	public ButtonHoverMove postProcessingBackButtonHover;
    public ButtonHoverMove loadGameButtonHoverFromMainMenu;
    public ButtonHoverMove optionsBackButton;

    [Header("Scroll Rects")]
    public ScrollRectButtonController scrollController; // DLC
    public ScrollRectPageController scrollRectControllerBeginning;
    public ScrollRectPageController scrollRectControllerBauer;
    public ScrollRectPageController scrollRectControllerMivazo;
    public ScrollRectPageController scrollRectControllerIvanov;
    public ScrollRectPageController scrollRectControllerVelledex;
    public ScrollRectPageController scrollRectControllerSierra;
    public ScrollRectPageController scrollRectControllerBravedex;
    public ScrollRectPageController scrollRectControllerCysatro;
    public ScrollRectPageController scrollRectControllerLostCity;
    public ScrollRectPageController scrollRectControllerSurface;

    // Segurança para buscar o slot default
    [SerializeField]
    private GameObject defaultBeginningSlot;

    /// <summary>
    /// 0 means no save list is active; 1 means a save list is open and Update should forward
    /// controller scrolling to its page controller. The value is set to 1 by the showSaves* methods
    /// and when SelectSecondSlotAfterLayout finishes, and set back to 0 only by the Cancel branch
    /// in Update.
    /// </summary>
    private int loadgame_areaselection = 0;

	/// <summary>
	/// Scrolling is polled every frame for each area list whose LoadGame group is active and whose
	/// controller is assigned. More than one list could scroll in the same frame if several
	/// LoadGame groups were left active together.
	/// </summary>
	void Update()
	{
		if (loadgame_areaselection == 1)
		{
			if (LoadGameBeginning.gameObject.activeSelf && scrollRectControllerBeginning != null)
			{
				scrollRectControllerBeginning.HandleControllerScroll();
			}
			if (LoadGameBauer.gameObject.activeSelf && scrollRectControllerBauer != null)
			{
				scrollRectControllerBauer.HandleControllerScroll();
			}
			if (LoadGameMivazo.gameObject.activeSelf && scrollRectControllerMivazo != null)
			{
				scrollRectControllerMivazo.HandleControllerScroll();
			}
			if (LoadGameIvanov.gameObject.activeSelf && scrollRectControllerIvanov != null)
			{
				scrollRectControllerIvanov.HandleControllerScroll();
			}
			if (LoadGameVelledex.gameObject.activeSelf && scrollRectControllerVelledex != null)
			{
				scrollRectControllerVelledex.HandleControllerScroll();
			}
			if (LoadGameSierra.gameObject.activeSelf && scrollRectControllerSierra != null)
			{
				scrollRectControllerSierra.HandleControllerScroll();
			}
			if (LoadGameBravedex.gameObject.activeSelf && scrollRectControllerBravedex != null)
			{
				scrollRectControllerBravedex.HandleControllerScroll();
			}
			if (LoadGameCysatro.gameObject.activeSelf && scrollRectControllerCysatro != null)
			{
				scrollRectControllerCysatro.HandleControllerScroll();
			}
			if (LoadGameLostCity.gameObject.activeSelf && scrollRectControllerLostCity != null)
			{
				scrollRectControllerLostCity.HandleControllerScroll();
			}
			if (LoadGameSurface.gameObject.activeSelf && scrollRectControllerSurface != null)
			{
				scrollRectControllerSurface.HandleControllerScroll();
			}

			if (Input.GetKeyDown(KeyCode.P))
			{
				Debug.Log("Default beginning slot is: " + defaultBeginningSlot);
			}
		}

		// Cancel goes back one level. When the area picker (LoadGameMenu) is active, it returns to
		// the main menu and hides every area panel. Otherwise it closes only the first open save
		// list, checked in a fixed order from Beginning to Surface.
		if (Input.GetButtonDown("Cancel"))
		{
			// First: check which load menu is open and close the specific one
			if (LoadGameMenu.gameObject.activeSelf)
			{
				// Closing the picker hides all ten area panels at once. Each hide call starts its
				// own ClearSelectionNextFrame coroutine, so one Cancel press here queues about
				// eleven deferred selection clears.
				OnClickBackFromLoadGame();
				hideBeginning();
				hideBauer();
				hideMivazo();
				hideIvanov();
				hideVelledex();
				hideSierra();
				hideBravedex();
				hideCysatro();
				hideLostCity();
				hideSurface();
			}
			else
			{
				// Each hideSaves* call animates LoadGameMenu back in, so a second Cancel press
				// will take the first branch and return to the main menu.
				if (LoadGameBeginning.gameObject.activeSelf)
				{
					// The flag is reset after the list is hidden, so Update stops scrolling this
					// list from the next frame on.
					hideSavesBeginning();
					hideBeginning();
					loadgame_areaselection = 0;
				}
				else if (LoadGameBauer.gameObject.activeSelf)
				{
					hideSavesBauer();
					hideBauer();
					loadgame_areaselection = 0;
				}
				else if (LoadGameMivazo.gameObject.activeSelf)
				{
					hideSavesMivazo();
					hideMivazo();
					loadgame_areaselection = 0;
				}
				else if (LoadGameIvanov.gameObject.activeSelf)
				{
					hideSavesIvanov();
					hideIvanov();
					loadgame_areaselection = 0;
				}
				else if (LoadGameVelledex.gameObject.activeSelf)
				{
					hideSavesVelledex();
					hideVelledex();
					loadgame_areaselection = 0;
				}
				else if (LoadGameSierra.gameObject.activeSelf)
				{
					hideSavesSierra();
					hideSierra();
					loadgame_areaselection = 0;
				}
				else if (LoadGameBravedex.gameObject.activeSelf)
				{
					hideSavesBravedex();
					hideBravedex();
					loadgame_areaselection = 0;
				}
				else if (LoadGameCysatro.gameObject.activeSelf)
				{
					hideSavesCysatro();
					hideCysatro();
					loadgame_areaselection = 0;
				}
				else if (LoadGameLostCity.gameObject.activeSelf)
				{
					hideSavesLostCity();
					hideLostCity();
					loadgame_areaselection = 0;
				}
				else if (LoadGameSurface.gameObject.activeSelf)
				{
					hideSavesSurface();
					hideSurface();
					loadgame_areaselection = 0;
				}
			}
		}
	}

    /// <summary>
    /// Turns off the slot's hover-move component for 0.38 s so that selecting the slot from code
    /// does not start a hover offset while the panel is still settling. A null slot, or a slot
    /// without ButtonHoverMove, ends the coroutine without doing anything.
    /// </summary>
    private IEnumerator DisableHoverMoveTemporarily(GameObject slot)
    {
        if (slot == null) yield break;

        ButtonHoverMove hoverMove = slot.GetComponent<ButtonHoverMove>();
        if (hoverMove == null) yield break;

        // Temporarily disable
        hoverMove.enabled = false;

        // Wait long enough for the hover to reset
        yield return new WaitForSeconds(0.38f);

        // Re-enable after reset
        hoverMove.enabled = true;
    }


    public void OnClickExit()
    {
        mainMenu.AnimateOutToRight();
        ExitMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    /// <summary>
    /// Uses the same pre-reset and back-button caching as OnClickOptions; only the destination
    /// group differs.
    /// </summary>
    public void OnClickDLC()
    {
        // Pre-reset options hover
        if (optionsButtonHover != null)
            optionsButtonHover.ResetImmediately();

        mainMenu.AnimateOutToRight();
        DLCMenu.AnimateInFromRight(true);

        // Caches the back button's resting position with a delay, so the cached value is taken
        // after the incoming animation has placed it.
        if (optionsBackButton != null)
            optionsBackButton.CacheOriginalPositionDelayed();


        StartCoroutine(ClearSelectionNextFrame());
    }
    public void OnClickBackFromExit()
    {
        ExitMenu.AnimateOutToRight();
        mainMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickOptions()
    {
        // Pre-reset options hover
        if (optionsButtonHover != null)
            optionsButtonHover.ResetImmediately();

        mainMenu.AnimateOutToRight();
        optionsMenu.AnimateInFromRight(true);

        if (optionsBackButton != null)
            optionsBackButton.CacheOriginalPositionDelayed();


        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickBackToMain()
    {
        optionsMenu.AnimateOutToRight();
        mainMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    /// <summary>
    /// Goes straight from the main menu to video. OnClickBackFromVideo returns to main and
    /// OnClickBackFromVideoToOptions returns to options, so the caller must choose the matching
    /// back handler.
    /// </summary>
    public void OnClickVideo()
    {
        if (videoButtonHover != null)
            videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        mainMenu.AnimateOutToRight();
        videoMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickAudio()
    {
		// Audio is entered from the options screen even though the button reset uses
		// videoButtonHover.
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		optionsMenu.AnimateOutToRight();
        AudioMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickBackFromAudio()
    {
        if (videoButtonHover != null)
            videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        AudioMenu.AnimateOutToRight();
        optionsMenu.AnimateInFromRight(true);

        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickRendering()
    {
        if (videoButtonHover != null)
            videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		videoMenu.AnimateOutToRight();
        RenderingMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickBackFromRendering()
    {
        if (videoButtonHover != null)
            videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		RenderingMenu.AnimateOutToRight();
        videoMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickBackFromVideo()
    {
        videoMenu.AnimateOutToRight();
        mainMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickBackFromVideoToOptions()
    {
        videoMenu.AnimateOutToRight();
        optionsMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickPostProcessing()
    {
		if (postProcessingButtonHover != null)
			postProcessingButtonHover.ResetImmediately();
		videoMenu.AnimateOutToRight();
        PostProcessMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickBackFromPostProcessing()
    {
		if (postProcessingBackButtonHover != null)
			postProcessingBackButtonHover.ResetImmediately();
		PostProcessMenu.AnimateOutToRight();
        videoMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickControls()
    {
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		optionsMenu.AnimateOutToRight();
        ControlsMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickBackFromControls()
    {
		if (postProcessingBackButtonHover != null)
			postProcessingBackButtonHover.ResetImmediately();

		ControlsMenu.AnimateOutToRight();
        optionsMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickKeyBindings()
    {
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		ControlsMenu.AnimateOutToRight();
        KeyBindingsMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickBackFromBindings()
    {
		if (postProcessingBackButtonHover != null)
			postProcessingBackButtonHover.ResetImmediately();

		KeyBindingsMenu.AnimateOutToRight();
        ControlsMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }
	public void OnClickLoadGame()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		mainMenu.AnimateOutToRight();
        LoadGameMenu.AnimateInFromRight(true);
        HideSaves(); // Optional but useful to ensure hidden state
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickBackFromLoadGame()
    {
		if (postProcessingBackButtonHover != null)
			postProcessingBackButtonHover.ResetImmediately();

		LoadGameMenu.AnimateOutToRight();
        mainMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

	public void OnClickGameplay()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		optionsMenu.AnimateOutToRight();
        GameplayMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void OnClickBackFromGameplay()
    {
		if (postProcessingBackButtonHover != null)
			postProcessingBackButtonHover.ResetImmediately();

		GameplayMenu.AnimateOutToRight();
        optionsMenu.AnimateInFromRight(true);
        StartCoroutine(ClearSelectionNextFrame());
    }

	/// <summary>
	/// The area panels are opened with AnimateInFromRight(false), unlike the full screens which
	/// pass true. Both the main menu and LoadGameMenu therefore stay in place underneath.
	/// </summary>
	public void showBeginning()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		// The area panel animates in on top of whatever is currently visible; nothing is animated
		// out here.
		BeginningMenu.AnimateInFromRight(false);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void hideBeginning()
    {
        if (videoButtonHover != null)
            videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        if (renderingBackButtonHover != null)
            renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

        BeginningMenu.AnimateOutToRight();
        StartCoroutine(ClearSelectionNextFrame());
    }
    public void showBauer()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		BauerMenu.AnimateInFromRight(false);
        StartCoroutine(ClearSelectionNextFrame());
    }

    /// <summary>
    /// Deactivating the Bauer scroll object makes Unity call OnDisable on its components. No other
    /// hide* method does this for its own scroll object.
    /// </summary>
    public void hideBauer()
    {
        if (videoButtonHover != null)
            videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        if (renderingBackButtonHover != null)
            renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        BauerMenu.AnimateOutToRight();
		ScrollBauer.SetActive(false); // Reset internal state like position, selection, etc.
		StartCoroutine(ClearSelectionNextFrame());
    }

	public void showMivazo()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		MivazoMenu.AnimateInFromRight(false);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void hideMivazo()
    {
        if (videoButtonHover != null)
            videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        if (renderingBackButtonHover != null)
            renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        MivazoMenu.AnimateOutToRight();
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void showIvanov()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		Debug.Log("DENTRO DO SHOW IVANOV");
		IvanovMenu.AnimateInFromRight(false);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void hideIvanov()
    {
        if (videoButtonHover != null)
            videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        if (renderingBackButtonHover != null)
            renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        IvanovMenu.AnimateOutToRight();
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void showVelledex()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		VelledexMenu.AnimateInFromRight(false);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void hideVelledex()
    {
        if (videoButtonHover != null)
            videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        if (renderingBackButtonHover != null)
            renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        VelledexMenu.AnimateOutToRight();
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void showSierra()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		SierraMenu.AnimateInFromRight(false);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void hideSierra()
    {
        if (videoButtonHover != null)
            videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        if (renderingBackButtonHover != null)
            renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        SierraMenu.AnimateOutToRight();
        StartCoroutine(ClearSelectionNextFrame());
    }
    public void showBravedex()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		BravedexMenu.AnimateInFromRight(false);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void hideBravedex()
    {
        if (videoButtonHover != null)
            videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        if (renderingBackButtonHover != null)
            renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        BravedexMenu.AnimateOutToRight();
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void showCysatro()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		CysatroMenu.AnimateInFromRight(false);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void hideCysatro()
    {
        if (videoButtonHover != null)
            videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        if (renderingBackButtonHover != null)
            renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        CysatroMenu.AnimateOutToRight();
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void showLostCity()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		LostCityMenu.AnimateInFromRight(false);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void hideLostCity()
    {
        if (videoButtonHover != null)
            videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        if (renderingBackButtonHover != null)
            renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        LostCityMenu.AnimateOutToRight();
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void showSurface()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		SurfaceMenu.AnimateInFromRight(false);
        StartCoroutine(ClearSelectionNextFrame());
    }

    public void hideSurface()
    {
        if (videoButtonHover != null)
            videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        if (renderingBackButtonHover != null)
            renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets
        SurfaceMenu.AnimateOutToRight();
        StartCoroutine(ClearSelectionNextFrame());
    }



	/// <summary>
	/// Sequence: swap the area picker for this list, activate the scroll object, snap to the top,
	/// then wait for layout before choosing the slot. Unlike the other showSaves* methods, this one
	/// does not set loadgame_areaselection to 1 directly; that happens only when
	/// SelectSecondSlotAfterLayout finishes.
	/// </summary>
	public void showSavesBeginning()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		LoadGameMenu.AnimateOutToRight();
		LoadGameBeginning.AnimateInFromRight(false);
		ScrollBeginning.SetActive(true);
		StartCoroutine(ClearSelectionNextFrame());

		// Reset page content
		if (scrollController != null)
		{
			// The DLC ScrollRectButtonController is also snapped back to the top here, even though
			// this method opens the Beginning list.
			scrollController.SnapToTopNextFrame();
		}

		// Snapping happens before the selection coroutine starts; that coroutine first waits for
		// any scroll still in progress on this controller.
		scrollRectControllerBeginning.SnapToTop();

		StartCoroutine(SelectSecondSlotAfterLayout(scrollRectControllerBeginning.content, scrollRectControllerBeginning));
	}



	/// <summary>
	/// Selects the serialized defaultBeginningSlot after two frames. The layout rebuild runs before
	/// the null check, so a missing defaultBeginningSlot fails at the rebuild rather than being
	/// skipped.
	/// </summary>
	private IEnumerator SelectBeginningSlotNextFrame()
	{
		yield return null; // Wait 1 frame

		UnityEngine.UI.LayoutRebuilder.ForceRebuildLayoutImmediate(defaultBeginningSlot.GetComponent<RectTransform>());
		yield return null;

		if (defaultBeginningSlot != null)
		{
			// Clearing the selection first makes the EventSystem send a new select event, even
			// when the same object was already selected.
			EventSystem.current.SetSelectedGameObject(null);
			EventSystem.current.SetSelectedGameObject(defaultBeginningSlot);

			Selectable selectable = defaultBeginningSlot.GetComponent<Selectable>();
			if (selectable != null && selectable.interactable)
			{
				Debug.Log("Selected slot: " + selectable.name);
			}
			else
			{
				Debug.LogWarning("Slot is not selectable or interactable.");
			}
		}
	}

	/// <summary>
	/// Waits until scrolling stops, then waits delayFrames more frames (4 by default), rebuilds the
	/// layout and waits one more frame. Only then does it select the second active child of
	/// content. Selecting before the layout has settled would target positions that are about to
	/// change.
	/// </summary>
	private IEnumerator SelectSecondSlotAfterLayout(RectTransform content, ScrollRectPageController scrollController, int delayFrames = 4)
	{
		yield return scrollController.WaitForScrollToFinish();

		for (int i = 0; i < delayFrames; i++)
			yield return null;

		UnityEngine.UI.LayoutRebuilder.ForceRebuildLayoutImmediate(content);
		yield return null;

		// Clear any leftover selection
		UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(null);

		// The second active child is used, not the first, which suggests the first active child in
		// these lists is not a save slot meant for the initial focus. If fewer than two children
		// are active, it falls back to the first active child; if none are active, nothing is
		// selected and only the warning is logged.
		GameObject secondSlot = GetSecondActiveSlot(content);
		if (secondSlot != null)
		{
			UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(secondSlot);
			Debug.Log("Selected second slot: " + secondSlot.name);
			StartCoroutine(DisableHoverMoveTemporarily(secondSlot));
		}
		else
		{
			for (int i = 0; i < content.childCount; i++)
			{
				GameObject slot = content.GetChild(i).gameObject;
				if (slot.activeSelf)
				{
					UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(slot);
					Debug.Log("Fallback selected first slot: " + slot.name);
					break;
				}
			}
			// This warning is logged whenever there is no second slot, including when the fallback
			// did select something.
			Debug.LogWarning("No second slot found, attempted fallback selection.");
		}

		// Setting the flag here enables controller scrolling in Update. It is set even when
		// nothing was selected.
		loadgame_areaselection = 1;
	}



	private bool IsScrolling()
    {
        return scrollRectControllerBauer != null && scrollRectControllerBauer.IsScrolling();
    }

    // Helper function to get second active slot by index
    GameObject GetSecondActiveSlot(RectTransform content)
	{
		// Counts only children whose activeSelf is true. Example: with children [inactive, A, B,
		// C], A is counted as 0 and B as 1, so B is returned.
		int activeIndex = 0;
		for (int i = 0; i < content.childCount; i++)
		{
			GameObject slot = content.GetChild(i).gameObject;
			if (slot.activeSelf)
			{
				if (activeIndex == 1) // second active slot found
				{
					return slot;
				}
				activeIndex++;
			}
		}
		return null;
	}

	/// <summary>
	/// Runs every hideSaves* method. Each of them animates LoadGameMenu in, plays a hide animation
	/// and starts coroutines, so calling it sends ten hide animations to panels that may already be
	/// hidden.
	/// </summary>
	public void HideSaves()
    {
        hideSavesBeginning();
        hideSavesBauer();
        hideSavesMivazo();
        hideSavesIvanov();
        hideSavesVelledex();
		hideSavesSierra();
		hideSavesBravedex();
        hideSavesCysatro();
        hideSavesLostCity();
        hideSavesSurface();
    }

    /// <summary>
    /// Like the other hideSaves* methods, this one starts no new selection on the Beginning list
    /// after hiding it, so loadgame_areaselection stays as the Cancel branch leaves it.
    /// </summary>
    public void hideSavesBeginning()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets


		scrollRectControllerBeginning.HideArrows();
		LoadGameBeginning.AnimateOutToRight();
		LoadGameMenu.AnimateInFromRight(true);
		StartCoroutine(ClearSelectionNextFrame());
	}
	public void showSavesBauer()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		LoadGameMenu.AnimateOutToRight();
		LoadGameBauer.AnimateInFromRight(false);
		// The scroll object must be active before Reset, SnapToTop and the layout rebuild below,
		// or a rebuild on an inactive hierarchy has nothing to lay out.
		ScrollBauer.SetActive(true);


		// The arrows are shown one frame later, after vertical scrolling has been turned back on
		// below.
		StartCoroutine(DelayedShowArrowsBauer());

		loadgame_areaselection = 1;

		scrollRectControllerBauer.Reset();
		scrollRectControllerBauer.SnapToTop();
		// Toggling enabled off and on makes the ScrollRect run OnDisable and OnEnable again within
		// this frame, which re-registers it for layout before the forced rebuild.
		scrollRectControllerBauer.scrollRect.enabled = false;  // Disable temporarily
		scrollRectControllerBauer.scrollRect.enabled = true; // Re-enable to refresh layout safely
		scrollRectControllerBauer.scrollRect.vertical = true; // force re-enable scrolling once arrows are ready

		// Forcing the rebuild now lets the SnapToTop position and the content size agree before
		// the selection coroutine measures them.
		LayoutRebuilder.ForceRebuildLayoutImmediate(scrollRectControllerBauer.content);
		StartCoroutine(ClearSelectionNextFrame());
		StartCoroutine(SelectSecondSlotAfterLayout(scrollRectControllerBauer.content, scrollRectControllerBauer));
	}


	private IEnumerator DelayedShowArrowsBauer()
	{
		yield return null; // wait 1 frame for scroll.vertical = true
		scrollRectControllerBauer.ShowArrows();
	}

	public void hideSavesBauer()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		// The arrows are hidden before the panel slides out so they do not stay visible over
		// LoadGameMenu. Snapping to the top here means the list opens at the top next time.
		scrollRectControllerBauer.HideArrows();
		LoadGameBauer.AnimateOutToRight();
		LoadGameMenu.AnimateInFromRight(true);
		scrollRectControllerBauer.SnapToTop();
		scrollRectControllerBauer.scrollRect.vertical = true;
		StartCoroutine(ClearSelectionNextFrame());
	}

	public void showSavesMivazo()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		LoadGameMenu.AnimateOutToRight();
		LoadGameMivazo.AnimateInFromRight(false);
		ScrollMivazo.SetActive(true);


		StartCoroutine(DelayedShowArrowsMivazo());

		loadgame_areaselection = 1;

		scrollRectControllerMivazo.Reset();
		scrollRectControllerMivazo.SnapToTop();
		scrollRectControllerMivazo.scrollRect.enabled = false;  // Disable temporarily
		scrollRectControllerMivazo.scrollRect.enabled = true; // Re-enable to refresh layout safely
		scrollRectControllerMivazo.scrollRect.vertical = true; // force re-enable scrolling once arrows are ready

		LayoutRebuilder.ForceRebuildLayoutImmediate(scrollRectControllerMivazo.content);
		StartCoroutine(ClearSelectionNextFrame());
		StartCoroutine(SelectSecondSlotAfterLayout(scrollRectControllerMivazo.content, scrollRectControllerMivazo));


		// The Bravedex controller's pages are reset here, while the Mivazo list is being opened.
		scrollRectControllerBravedex.ResetPages();
	}

	private IEnumerator DelayedShowArrowsMivazo()
	{
		yield return null; // wait 1 frame for scroll.vertical = true
		scrollRectControllerMivazo.ShowArrows();
	}

	public void hideSavesMivazo()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		scrollRectControllerMivazo.HideArrows();
		LoadGameMivazo.AnimateOutToRight();
		LoadGameMenu.AnimateInFromRight(true);
		scrollRectControllerMivazo.SnapToTop();
		scrollRectControllerMivazo.scrollRect.vertical = true;
		StartCoroutine(ClearSelectionNextFrame());

		// This logs the Bravedex ScrollRect's vertical state while hiding the Mivazo list.
		Debug.Log("Bravedex ScrollRect vertical enabled on hide: " + scrollRectControllerBravedex.scrollRect.vertical);
	}

	public void showSavesIvanov()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		LoadGameMenu.AnimateOutToRight();
		LoadGameIvanov.AnimateInFromRight(false);
		ScrollIvanov.SetActive(true);

		// Ivanov shows its arrows immediately rather than after one frame, so they appear before
		// vertical is set to true below.
		scrollRectControllerIvanov.ShowArrows();

		loadgame_areaselection = 1;

		scrollRectControllerIvanov.Reset();
		scrollRectControllerIvanov.SnapToTop();
		scrollRectControllerIvanov.scrollRect.enabled = false;  // Disable temporarily
		scrollRectControllerIvanov.scrollRect.enabled = true; // Re-enable to refresh layout safely
		scrollRectControllerIvanov.scrollRect.vertical = true; // force re-enable scrolling once arrows are ready

		LayoutRebuilder.ForceRebuildLayoutImmediate(scrollRectControllerIvanov.content);
		StartCoroutine(ClearSelectionNextFrame());
		StartCoroutine(SelectSecondSlotAfterLayout(scrollRectControllerIvanov.content, scrollRectControllerIvanov));
	}

	public void hideSavesIvanov()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		scrollRectControllerIvanov.HideArrows();
		LoadGameIvanov.AnimateOutToRight();
		LoadGameMenu.AnimateInFromRight(true);
		scrollRectControllerIvanov.SnapToTop();
		scrollRectControllerIvanov.scrollRect.vertical = true;
		StartCoroutine(ClearSelectionNextFrame());
	}

	public void showSavesVelledex()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		LoadGameMenu.AnimateOutToRight();
		LoadGameVelledex.AnimateInFromRight(false);
		ScrollVelledex.SetActive(true);


		StartCoroutine(DelayedShowVelledexArrows());

		loadgame_areaselection = 1;

		scrollRectControllerVelledex.Reset();
		scrollRectControllerVelledex.SnapToTop();
		scrollRectControllerVelledex.scrollRect.enabled = false;  // Disable temporarily
		scrollRectControllerVelledex.scrollRect.enabled = true; // Re-enable to refresh layout safely
		scrollRectControllerVelledex.scrollRect.vertical = true; // force re-enable scrolling once arrows are ready

		LayoutRebuilder.ForceRebuildLayoutImmediate(scrollRectControllerVelledex.content);
		StartCoroutine(ClearSelectionNextFrame());
		StartCoroutine(SelectSecondSlotAfterLayout(scrollRectControllerVelledex.content, scrollRectControllerVelledex));
	}

	private IEnumerator DelayedShowVelledexArrows()
	{
		yield return null; // wait 1 frame for scroll.vertical = true
		scrollRectControllerVelledex.ShowArrows();
	}

	public void hideSavesVelledex()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		scrollRectControllerVelledex.HideArrows();
		LoadGameVelledex.AnimateOutToRight();
		LoadGameMenu.AnimateInFromRight(true);
		scrollRectControllerVelledex.SnapToTop();
		scrollRectControllerVelledex.scrollRect.vertical = true;
		StartCoroutine(ClearSelectionNextFrame());

		Debug.Log("Bravedex ScrollRect vertical enabled on hide: " + scrollRectControllerBravedex.scrollRect.vertical);
	}

	/// <summary>
	/// Sierra skips the Reset, SnapToTop, ScrollRect toggle and layout rebuild used by the other
	/// areas, and does not set loadgame_areaselection. The list keeps its previous scroll position,
	/// and controller scrolling starts only after the selection coroutine finishes.
	/// </summary>
	public void showSavesSierra()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		LoadGameMenu.AnimateOutToRight();
		LoadGameSierra.AnimateInFromRight(false);
		ScrollSierra.SetActive(true);

		scrollRectControllerSierra.ShowArrows();

		StartCoroutine(ClearSelectionNextFrame());
		StartCoroutine(SelectSecondSlotAfterLayout(scrollRectControllerSierra.content, scrollRectControllerSierra));
	}

	public void hideSavesSierra()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		// Here the panel slides out before the arrows are hidden, and the list is not snapped back
		// to the top.
		LoadGameSierra.AnimateOutToRight();
		LoadGameMenu.AnimateInFromRight(true);
		scrollRectControllerSierra.HideArrows();


		StartCoroutine(ClearSelectionNextFrame());
	}

	public void showSavesBravedex()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		LoadGameMenu.AnimateOutToRight();
		LoadGameBravedex.AnimateInFromRight(false);
		ScrollBravedex.SetActive(true);


		StartCoroutine(DelayedShowBravedexArrows());

		loadgame_areaselection = 1;

		scrollRectControllerBravedex.Reset();
		scrollRectControllerBravedex.SnapToTop();
		scrollRectControllerBravedex.scrollRect.enabled = false;  // Disable temporarily
		scrollRectControllerBravedex.scrollRect.enabled = true; // Re-enable to refresh layout safely
		scrollRectControllerBravedex.scrollRect.vertical = true; // force re-enable scrolling once arrows are ready

		LayoutRebuilder.ForceRebuildLayoutImmediate(scrollRectControllerBravedex.content);
		StartCoroutine(ClearSelectionNextFrame());
		StartCoroutine(SelectSecondSlotAfterLayout(scrollRectControllerBravedex.content, scrollRectControllerBravedex));

		// Page index reset runs after the selection coroutine is started, but before that
		// coroutine's first frame, so it applies before any slot is chosen.
		scrollRectControllerBravedex.ResetPages(); // reset internal page index
	}

	private IEnumerator DelayedShowBravedexArrows()
	{
		yield return null; // wait 1 frame for scroll.vertical = true
		scrollRectControllerBravedex.ShowArrows();
	}

	public void hideSavesBravedex()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		scrollRectControllerBravedex.HideArrows();
		LoadGameBravedex.AnimateOutToRight();
		LoadGameMenu.AnimateInFromRight(true);
		scrollRectControllerBravedex.SnapToTop();
		scrollRectControllerBravedex.scrollRect.vertical = true;
		StartCoroutine(ClearSelectionNextFrame());

		Debug.Log("Bravedex ScrollRect vertical enabled on hide: " + scrollRectControllerBravedex.scrollRect.vertical);
	}

	public void showSavesCysatro()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		LoadGameMenu.AnimateOutToRight();
		LoadGameCysatro.AnimateInFromRight(false);
		ScrollCysatro.SetActive(true);


		StartCoroutine(DelayedShowCysatroArrows());

		loadgame_areaselection = 1;

		scrollRectControllerCysatro.Reset();
		scrollRectControllerCysatro.SnapToTop();
		scrollRectControllerCysatro.scrollRect.enabled = false;  // Disable temporarily
		scrollRectControllerCysatro.scrollRect.enabled = true; // Re-enable to refresh layout safely
		scrollRectControllerCysatro.scrollRect.vertical = true; // force re-enable scrolling once arrows are ready

		LayoutRebuilder.ForceRebuildLayoutImmediate(scrollRectControllerCysatro.content);
		StartCoroutine(ClearSelectionNextFrame());
		StartCoroutine(SelectSecondSlotAfterLayout(scrollRectControllerCysatro.content, scrollRectControllerCysatro));


	}

	private IEnumerator DelayedShowCysatroArrows()
	{
		yield return null; // wait 1 frame for scroll.vertical = true
		scrollRectControllerCysatro.ShowArrows();
	}

	public void hideSavesCysatro()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		scrollRectControllerCysatro.HideArrows();
		LoadGameCysatro.AnimateOutToRight();
		LoadGameMenu.AnimateInFromRight(true);
		scrollRectControllerCysatro.SnapToTop();
		scrollRectControllerCysatro.scrollRect.vertical = true;
		StartCoroutine(ClearSelectionNextFrame());
	}

	public void showSavesLostCity()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		LoadGameMenu.AnimateOutToRight();
		LoadGameLostCity.AnimateInFromRight(false);
		ScrollLostCity.SetActive(true);


		StartCoroutine(DelayedShowLostCityArrows());

		loadgame_areaselection = 1;

		scrollRectControllerLostCity.Reset();
		scrollRectControllerLostCity.SnapToTop();
		scrollRectControllerLostCity.scrollRect.enabled = false;  // Disable temporarily
		scrollRectControllerLostCity.scrollRect.enabled = true; // Re-enable to refresh layout safely
		scrollRectControllerLostCity.scrollRect.vertical = true; // force re-enable scrolling once arrows are ready

		LayoutRebuilder.ForceRebuildLayoutImmediate(scrollRectControllerLostCity.content);
		StartCoroutine(ClearSelectionNextFrame());
		StartCoroutine(SelectSecondSlotAfterLayout(scrollRectControllerLostCity.content, scrollRectControllerLostCity));


	}

	private IEnumerator DelayedShowLostCityArrows()
	{
		yield return null; // wait 1 frame for scroll.vertical = true
		scrollRectControllerLostCity.ShowArrows();
	}

	public void hideSavesLostCity()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		scrollRectControllerLostCity.HideArrows();
		LoadGameLostCity.AnimateOutToRight();
		LoadGameMenu.AnimateInFromRight(true);
		scrollRectControllerLostCity.SnapToTop();
		scrollRectControllerLostCity.scrollRect.vertical = true;
		StartCoroutine(ClearSelectionNextFrame());
	}

	/// <summary>
	/// Surface focuses the first interactable slot instead of the second active one. It sets
	/// loadgame_areaselection itself, since SelectFirstSlotAfterLayout never sets it.
	/// </summary>
	public void showSavesSurface()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		LoadGameMenu.AnimateOutToRight();
		LoadGameSurface.AnimateInFromRight(false);
		ScrollSurface.SetActive(true);

		scrollRectControllerSurface.ShowArrows();

		loadgame_areaselection = 1;

		StartCoroutine(ClearSelectionNextFrame());
		StartCoroutine(SelectFirstSlotAfterLayout(scrollRectControllerSurface.content, scrollRectControllerSurface));


	}

	/// <summary>
	/// Same timing as SelectSecondSlotAfterLayout, plus one more frame after clearing the
	/// selection. A null scrollController is allowed here and skips the scroll wait, but content
	/// must not be null. Finding no slot only logs a warning.
	/// </summary>
	private IEnumerator SelectFirstSlotAfterLayout(RectTransform content, ScrollRectPageController scrollController, int delayFrames = 4)
	{
		Debug.Log("➡️ SelectFirstSlotAfterLayout started");

		if (scrollController != null)
		{
			yield return scrollController.WaitForScrollToFinish();
		}

		for (int i = 0; i < delayFrames; i++)
			yield return null;

		LayoutRebuilder.ForceRebuildLayoutImmediate(content);
		yield return null;

		EventSystem.current.SetSelectedGameObject(null);
		yield return null;

		GameObject firstSlot = GetFirstActiveSlot(content);
		if (firstSlot != null)
		{
			EventSystem.current.SetSelectedGameObject(firstSlot);
			StartCoroutine(DisableHoverMoveTemporarily(firstSlot));
			Debug.Log("✅ Selected first slot: " + firstSlot.name);
		}
		else
		{
			Debug.LogWarning("⚠️ No active slot found to select.");
		}
	}



	/// <summary>
	/// Returns the first child that is active and has an interactable Button. Children without a
	/// Button component are skipped, unlike in GetSecondActiveSlot.
	/// </summary>
	private GameObject GetFirstActiveSlot(RectTransform content)
	{
		for (int i = 0; i < content.childCount; i++)
		{
			GameObject slot = content.GetChild(i).gameObject;
			if (slot.activeSelf)
			{
				Button button = slot.GetComponent<Button>();
				if (button != null && button.interactable)
					return slot;
			}
		}
		return null;
	}


	public void hideSavesSurface()
	{
		if (videoButtonHover != null)
			videoButtonHover.ResetImmediately(); // This triggers OnDisable and resets
		if (renderingBackButtonHover != null)
			renderingBackButtonHover.ResetImmediately(); // This triggers OnDisable and resets

		LoadGameSurface.AnimateOutToRight();
		LoadGameMenu.AnimateInFromRight(true); // Root menu visible
		scrollRectControllerSurface.HideArrows();
		StartCoroutine(ClearSelectionNextFrame());
	}

	/// <summary>
	/// Shows the main menu without animating any load screen out; the caller must hide the load
	/// screens itself.
	/// </summary>
	public void OnClickBackFromLoad()
	{
		mainMenu.AnimateInFromRight(true);

		// 🔁 Delay one frame so layout updates, then reset scaling
		StartCoroutine(ResetLoadGameButtonAfterMainMenuIsReady());
	}

	/// <summary>
	/// Nothing in this file starts this coroutine; OnClickBackFromLoad uses
	/// ResetLoadGameButtonAfterMainMenuIsReady.
	/// </summary>
	private IEnumerator ResetLoadGameButtonAfterMenuIsShown()
	{
		yield return null; // Wait a frame after mainMenu appears

		EventSystem.current.SetSelectedGameObject(null);

		if (loadGameButtonHoverFromMainMenu != null)
		{
			
				loadGameButtonHoverFromMainMenu.ResetImmediately();
				
		}
	}

	/// <summary>
	/// Two frames pass before the reset, so the main menu's objects have run OnEnable and their
	/// transforms have been updated. Otherwise ResetImmediately would reset to a position the entry
	/// animation is about to change.
	/// </summary>
	private IEnumerator ResetLoadGameButtonAfterMainMenuIsReady()
	{
		// Give one full frame to let newly active objects initialize
		yield return null;

		// Wait one more frame to ensure transform updates
		yield return null;

		if (loadGameButtonHoverFromMainMenu != null)
		{
			loadGameButtonHoverFromMainMenu.ResetImmediately();
		}

		// The selection is cleared after the reset, so the button is not selected again right
		// after losing its hover state.
		EventSystem.current.SetSelectedGameObject(null);
	}

	/// <summary>
	/// The clear waits one frame so it runs after the click that started the transition has
	/// finished selecting its button. Clearing in the same frame would let the EventSystem keep
	/// that button selected.
	/// </summary>
	private IEnumerator ClearSelectionNextFrame()
	{
		yield return null;
		EventSystem.current.SetSelectedGameObject(null);
	}
}
