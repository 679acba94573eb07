/*
 * Plays a longer scripted conversation, 14 voice lines, as a chain of coroutines started through
 * the public LetsGo. Each step waits a fixed delay, sends the speaker ID to the UI object as
 * either a player or an AI line, and plays the matching string through the camera's
 * PlayVoice_Fmod. Each step then starts the next one by name. The chain ends at Talk13 and does
 * not trigger anything further.
 */
using System.Collections;
using UnityEngine;

public class OnTrigger_Talk7 : MonoBehaviour
{
    private bool On_enter;
    public GameObject UI;
    public GameObject myCamera;
    /// <summary>
    /// IDs and lines come in pairs. Each ID goes to the UI and its string goes to the camera, in
    /// the order the Talk steps use them.
    /// </summary>
    public int playerID1;
    public string playerLine1;
    public int playerID2;
    public string playerLine2;
    public int playerID3;
    public string playerLine3;
    public int aiID1;
    public string aiLine1;
    public int playerID4;
    public string playerLine4;
    public int playerID5;
    public string playerLine5;
    public int aiID2;
    public string aiLine2;
    public int aiID3;
    public string aiLine3;
    public int playerID6;
    public string playerLine6;
    public int aiID4;
    public string aiLine4;
    public int aiID5;
    public string aiLine5;
    public int playerID7;
    public string playerLine7;
    public int playerID8;
    public string playerLine8;
    public int aiID6;
    public string aiLine6;

    /// <summary>
    /// Below 2, only playerLine1 plays. At 2 or more, all 14 lines play, because later steps do not
    /// check this value.
    /// </summary>
    public int numDialogs = 1;

    string tPlayer = "Player";



    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
        }
    }

    /// <summary>
    /// Waits 4.1 s, then plays the opening player line.
    /// </summary>
    public IEnumerator LetsGo()
    {

        yield return new WaitForSeconds(4.1f);
        UI.SendMessage("GetIObjID_Player", playerID1);
        myCamera.SendMessage("PlayVoice_Fmod", playerLine1);

        if (numDialogs >= 2)
            StartCoroutine("Talk1");

    }

        /// <summary>
        /// Each step's delay is counted from the previous step. For example, playerLine2 plays at
        /// 12.2 s and playerLine3 at 17.8 s after LetsGo started.
        /// </summary>
        IEnumerator Talk1()
        {
            yield return new WaitForSeconds(8.1f);
            UI.SendMessage("GetIObjID_Player", playerID2);
            myCamera.SendMessage("PlayVoice_Fmod", playerLine2);

            StartCoroutine("Talk2");
        }

        /// <summary>
        /// The step names passed to StartCoroutine must match these method names exactly, or the
        /// conversation stops at that step.
        /// </summary>
        IEnumerator Talk2()
        {
            yield return new WaitForSeconds(5.6f);
            UI.SendMessage("GetIObjID_Player", playerID3);
            myCamera.SendMessage("PlayVoice_Fmod", playerLine3);

            StartCoroutine("Talk3");
        }

        IEnumerator Talk3()
        {
            yield return new WaitForSeconds(5.1f);
            UI.SendMessage("GetIObjID_AI", aiID1);
            myCamera.SendMessage("PlayVoice_Fmod", aiLine1);

            StartCoroutine("Talk4");
        }

        IEnumerator Talk4()
        {
            yield return new WaitForSeconds(3f);
            UI.SendMessage("GetIObjID_Player", playerID4);
            myCamera.SendMessage("PlayVoice_Fmod", playerLine4);

            StartCoroutine("Talk5");
        }

    IEnumerator Talk5()
    {
        yield return new WaitForSeconds(3.5f);
        UI.SendMessage("GetIObjID_Player", playerID5);
        myCamera.SendMessage("PlayVoice_Fmod", playerLine5);

        StartCoroutine("Talk6");
    }

    /// <summary>
    /// The 8.2 s wait here puts aiLine2 at 37.6 s after LetsGo started.
    /// </summary>
    IEnumerator Talk6()
    {

        yield return new WaitForSeconds(8.2f);
        UI.SendMessage("GetIObjID_AI", aiID2);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine2);

        StartCoroutine("Talk7");
    }

        IEnumerator Talk7()
    {
        yield return new WaitForSeconds(8.1f);
        UI.SendMessage("GetIObjID_AI", aiID3);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine3);

        StartCoroutine("Talk8");
    }

        IEnumerator Talk8()
    {
        yield return new WaitForSeconds(7.1f);
        UI.SendMessage("GetIObjID_Player", playerID6);
        myCamera.SendMessage("PlayVoice_Fmod", playerLine6);

        StartCoroutine("Talk9");
    }

    /// <summary>
    /// aiLine4 plays at 56.9 s.
    /// </summary>
    IEnumerator Talk9()
    {
        yield return new WaitForSeconds(4.1f);
        UI.SendMessage("GetIObjID_AI", aiID4);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine4);
        StartCoroutine("Talk10");
    }
        IEnumerator Talk10()
    {
        yield return new WaitForSeconds(6.1f);
        UI.SendMessage("GetIObjID_AI", aiID5);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine5);
        StartCoroutine("Talk11");
    }

    IEnumerator Talk11()
    {
        yield return new WaitForSeconds(6.1f);
        UI.SendMessage("GetIObjID_Player", playerID7);
        myCamera.SendMessage("PlayVoice_Fmod", playerLine7);
        StartCoroutine("Talk12");
    }
    IEnumerator Talk12()
    {
        yield return new WaitForSeconds(6.5f);
        UI.SendMessage("GetIObjID_Player", playerID8);
        myCamera.SendMessage("PlayVoice_Fmod", playerLine8);
        StartCoroutine("Talk13");
    }

    /// <summary>
    /// Last line, at 80.7 s after LetsGo started. Nothing follows it.
    /// </summary>
    IEnumerator Talk13()
    {

        yield return new WaitForSeconds(5.1f);
        UI.SendMessage("GetIObjID_AI", aiID6);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine6);
    }

    }
