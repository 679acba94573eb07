/*
 * Relays fixed values to other objects through SendMessage. PlayThis passes mystring to the
 * camera's PlayVoice_Fmod handler. Each other method sends one hard-coded number to the UI's
 * GetIObjID_Player or GetIObjID_AI handler. None of the methods take arguments, so every value
 * sent comes from the field or the method body.
 */
using UnityEngine;

public class StartPlaying_fromAnim : MonoBehaviour
{
    public string mystring;
    public GameObject myCamera;
    public GameObject myUI;

    public void PlayThis()
    {
        // Uses the default SendMessage options, so Unity logs an error if no component on the
        // target has the handler, and an unassigned target throws.
        myCamera.SendMessage("PlayVoice_Fmod", mystring);
    }

    public void ClearText()
    {
        myUI.SendMessage("GetIObjID_Player", 666);
    }

    public void ClearTextAI()
    {
        myUI.SendMessage("GetIObjID_AI", 666);
    }
    public void PlayQuinn47()
    {
        myUI.SendMessage("GetIObjID_Player", 47);
    }

    public void PlayAmber18()
    {
        myUI.SendMessage("GetIObjID_AI", 18);
    }
    public void PlayAmber19()
    {
        myUI.SendMessage("GetIObjID_AI", 19);
    }
    public void PlayAmber20()
    {
        myUI.SendMessage("GetIObjID_AI", 20);
    }
    public void PlayAmber21()
    {
        myUI.SendMessage("GetIObjID_AI", 21);
    }
    public void PlayAmber22()
    {
        myUI.SendMessage("GetIObjID_AI", 22);
    }
    public void PlayAmber23()
    {
        myUI.SendMessage("GetIObjID_AI", 23);
    }
    public void PlayQuinn48()
    {
        myUI.SendMessage("GetIObjID_Player", 48);
    }
    public void PlayQuinn49()
    {
        myUI.SendMessage("GetIObjID_Player", 49);
    }
    public void PlayQuinn50()
    {
        myUI.SendMessage("GetIObjID_Player", 50);
    }
    public void PlayQuinn51()
    {
        myUI.SendMessage("GetIObjID_Player", 51);
    }
    public void PlayQuinn51_5()
    {
        myUI.SendMessage("GetIObjID_Player", 102);
    }
}
