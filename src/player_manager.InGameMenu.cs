using UnityEngine;

/// <summary>
/// The in-game menu's opener, on the Main Camera: Escape, or the pad's Start or B, shows the pause
/// canvas and stops time, when the menu is allowed; Continue hides it again (hideMainMenu).
/// </summary>
public partial class player_manager
{
    // ---- in-game menu ----
    /// <summary>The pause canvas: the object holding MainMenu (INGAME), UI_INMenu and ingameMenu.</summary>
    public GameObject PauseMenu;
    public bool MenuOpen;
    /// <summary>
    /// False while a terminal, keypad, talk or other screen holds the cursor (from No_UICursor to
    /// UICursor); Can_Menu allows the menu again while one does (the helicopter's minigun).
    /// </summary>
    public bool MenuAllowed = true;
    /// <summary>Seconds since ResetMenuTimer or the start; the menu opens once it reaches MenuDelay.</summary>
    public float MenuTimer;
    public float MenuDelay = 1f;
    /// <summary>The pad's Start (joystick button 7), read as InputController reads A and B.</summary>
    readonly InputController.PadButton BTN_Start = new InputController.PadButton(KeyCode.JoystickButton7);

    /// <summary>
    /// Each frame: keeps time stopped while the menu is open (the canvas's MainMenu sets timeScale
    /// back to 1 when it starts, on the first showing); else opens it on Escape, Start or B.
    /// </summary>
    void InGameMenu()
    {
        if (MenuOpen)
        {
            Time.timeScale = 0f;
            return;
        }
        MenuTimer += Time.unscaledDeltaTime;
        InputController pad = InputController.m_InputController;
        bool pressed = Input.GetKeyDown(KeyCode.Escape) || BTN_Start.ButtonDown || (pad != null && pad.BTN_B.ButtonDown);
        if (!pressed || !MenuAllowed || MenuTimer < MenuDelay || PauseMenu == null)
            return;
        MenuOpen = true;
        PauseMenu.SetActive(true);
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        Time.timeScale = 0f;
        PauseMenu.SendMessage("GetMenuReady");
        PauseMenu.SendMessage("Select_Resume_inGameButton");
    }

    /// <summary>Closes the pause menu: hides its canvas, hides and locks the cursor, and lets time run.</summary>
    public void hideMainMenu()
    {
        MenuOpen = false;
        if (PauseMenu)
            PauseMenu.SetActive(false);
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        Time.timeScale = 1f;
    }

    /// <summary>Restarts the menu timer, so the Escape or B that closed a terminal does not also open the menu.</summary>
    public void ResetMenuTimer() { MenuTimer = 0f; }
    public void Can_Menu() { MenuAllowed = true; }
    public void UICursor() { MenuAllowed = true; }
    public void No_UICursor() { MenuAllowed = false; }
}
