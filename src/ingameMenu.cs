/*
 * Handles the in-game menu's buttons. It plays one-shot FMOD UI sounds, resumes by restoring the
 * time scale and sending hideMainMenu to myCamera, leaves by loading backMainMenu, and moves the
 * ProMouse cursor onto a given button.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class ingameMenu : MonoBehaviour
{
    public GameObject myCamera;
    public Button Controls_Main_Button;
    public Button ControlsWindow_BackButton;

    public int gui_screenX;
    public int gui_screenY;

    public void mouseOver()
    {
        var overSound = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_2");
        overSound.start();
        overSound.release();
    }
    public void mouseClick()
    {
        var clickSound = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_1");
        clickSound.start();
        clickSound.release();
    }
    public void LetsContinue()
    {
        Time.timeScale = 1;
        myCamera.SendMessage("hideMainMenu");
    }
    public void BackMenu()
    {
        // Time scale carries over into the loaded scene, so it is set back to 1 first.
        Time.timeScale = 1;
        SceneManager.LoadScene("backMainMenu");
    }

    public void _setCursorPosition(Vector2 pos)
    {
        int x = (int)pos.x;
        int y = (int)pos.y;
        ProMouse.Instance.SetCursorPosition(x + 86, y + 36);
    }

    /// <summary>
    /// Takes the world position as screen coordinates and subtracts pivot times scaled size to get
    /// the lower-left corner. Example: position (500, 300), size 200 by 50 at scale 1 and pivot
    /// (0.5, 0.5) give (400, 275), and the cursor goes to (486, 311).
    /// </summary>
    public void RectTransformToScreenSpace(RectTransform the_transform)
    {
        var size = Vector2.Scale(the_transform.rect.size, the_transform.lossyScale);
        Rect rect = new Rect(the_transform.position.x, the_transform.position.y, size.x, size.y);
        rect.x -= (the_transform.pivot.x * size.x);
        rect.y -= (the_transform.pivot.y * size.y);

        gui_screenX = (int)rect.x;
        gui_screenY = (int)rect.y;

        Vector2 pos;
        pos.x = gui_screenX;
        pos.y = gui_screenY;
        _setCursorPosition(pos);
    }
    public void SetOnMain_Controls_Button()
    {
        RectTransform _rt = Controls_Main_Button.GetComponent<RectTransform>();
        RectTransformToScreenSpace(_rt);
    }
    public void SetOnControlsBack_Button()
    {
        RectTransform _rt = ControlsWindow_BackButton.GetComponent<RectTransform>();
        RectTransformToScreenSpace(_rt);
    }
}
