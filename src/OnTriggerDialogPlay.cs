/*
 * Plays one voice event through the player object when the player first enters the trigger, can
 * disable an older waypoint behaviour, and can follow up with subtitle messages. With subTitles
 * set, a short coroutine sends the AI subtitle id. It may also schedule a player subtitle and a
 * later clearing message. It then uses Sequence to pick one of seven follow-up routines, each
 * playing a hard-coded event path and sending a fixed subtitle id. A Sequence value outside 1 to 7
 * starts no follow-up.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OnTriggerDialogPlay : MonoBehaviour
{
    private string tPlayer = "Player";
    public string voice_to_play;
    public GameObject myPlayer;
    public GameObject myUI;
    /// <summary>
    /// This is the one-shot flag: once it is true, later entries are ignored, so setting it in the
    /// inspector disables the trigger.
    /// </summary>
    public bool On_enter;
    public bool subTitles;
    public bool subTitles2;
    public int AI1;
    public int PlayerID;
    public int Sequence;
    /// <summary>
    /// Typed as MonoBehaviour so that any component can be switched off through enabled.
    /// </summary>
    public MonoBehaviour OldWaypoint;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (!On_enter)
            {
                On_enter = true;
                myPlayer.SendMessage("PlayVoice_Fmod", voice_to_play);

                if (subTitles)
                {
                    StartCoroutine(_LetsTalk());
                }

                // Waypoint disabling runs whether or not subtitles are enabled.
                if (OldWaypoint != null)
                {
                    OldWaypoint.enabled = false;
                }
            }
        }
    }

    IEnumerator _LetsTalk()
    {
        // The tiny wait defers the subtitle update to a later frame, just after the voice call.
        yield return new WaitForSeconds(0.01f);
        myUI.SendMessage("GetIObjID_AI", AI1);

        // subTitles2 is independent of Sequence, so a player subtitle and a sequence follow-up can
        // both run.
        if (subTitles2)
        {
            StartCoroutine(_LetsTalk2());
        }

        if (Sequence == 1)
        {
            StartCoroutine(_LetsTalk_Nic_Radio2());
        }

        else if (Sequence == 2)
        {
            StartCoroutine(_LetsTalk_Nic_Radio1());
        }

        else if (Sequence == 3)
        {
            StartCoroutine(_LetsTalk_Nic_Radio3());
        }

        else if (Sequence == 4)
        {
            StartCoroutine(_LetsTalk_Nic_Radio4());
        }

        else if (Sequence == 5)
        {
            StartCoroutine(_LetsTalk_Amber_Radio1());
        }
        else if (Sequence == 6)
        {
            StartCoroutine(_LetsTalk_Nicole3());
        }
        else if (Sequence == 7)
        {
            StartCoroutine(_LetsTalk_Amber_Radio2());
        }

    }

    IEnumerator _LetsTalk_Amber_Radio2()
    {
        yield return new WaitForSeconds(4.5f);
        myPlayer.SendMessage("PlayVoice_Fmod", "event:/DIALOGS/VELLEDEX/Quinn_108d");
        myUI.SendMessage("GetIObjID_Player", 12);
    }

    IEnumerator _LetsTalk_Nicole3()
    {
        yield return new WaitForSeconds(2.9f);
        myPlayer.SendMessage("PlayVoice_Fmod", "event:/DIALOGS/VELLEDEX/Quinn_React_6_v2");
        myUI.SendMessage("GetIObjID_Player", 11);
    }

    IEnumerator _LetsTalk_Amber_Radio1()
    {
        yield return new WaitForSeconds(2.9f);
        myPlayer.SendMessage("PlayVoice_Fmod", "event:/DIALOGS/VELLEDEX/Quinn_111d");
        myUI.SendMessage("GetIObjID_Player", 9);

        StartCoroutine(_LetsTalk_Amber_Radio1_5());
    }

    IEnumerator _LetsTalk_Amber_Radio1_5()
    {
        yield return new WaitForSeconds(5f);
        myPlayer.SendMessage("PlayVoice_Fmod", "event:/DIALOGS/VELLEDEX/Quinn_111e");
        myUI.SendMessage("GetIObjID_Player", 10);
    }

    IEnumerator _LetsTalk_Nic_Radio4()
    {
        yield return new WaitForSeconds(3.2f);
        myPlayer.SendMessage("PlayVoice_Fmod", "event:/DIALOGS/VELLEDEX/Nicole_42");
        myUI.SendMessage("GetIObjID_AI", 71);
        StartCoroutine(_LetsTalk_Nic_Radio4_5());
    }

    IEnumerator _LetsTalk_Nic_Radio4_5()
    {
        yield return new WaitForSeconds(4.6f);
        myPlayer.SendMessage("PlayVoice_Fmod", "event:/DIALOGS/VELLEDEX/Quinn_111a");
        myUI.SendMessage("GetIObjID_Player", 6);
    }

    IEnumerator _LetsTalk_Nic_Radio3()
    {
        yield return new WaitForSeconds(4.2f);
        myPlayer.SendMessage("PlayVoice_Fmod", "event:/DIALOGS/VELLEDEX/Quinn_111b");
        myUI.SendMessage("GetIObjID_Player", 7);
    }

    /// <summary>
    /// Plays the same event and id as the Sequence 3 routine, but after 4.5 s instead of 4.2 s.
    /// </summary>
    IEnumerator _LetsTalk_Nic_Radio1()
    {
        yield return new WaitForSeconds(4.5f);
        myPlayer.SendMessage("PlayVoice_Fmod", "event:/DIALOGS/VELLEDEX/Quinn_111b");
        myUI.SendMessage("GetIObjID_Player", 7);
    }

    IEnumerator _LetsTalk_Nic_Radio2()
    {
        yield return new WaitForSeconds(4.2f);
        myPlayer.SendMessage("PlayVoice_Fmod", "event:/DIALOGS/VELLEDEX/Quinn_111c");
        myUI.SendMessage("GetIObjID_Player", 8);
    }


    /// <summary>
    /// Shows PlayerID six seconds after the AI subtitle, then the next step sends the fixed id 666
    /// four seconds after that.
    /// </summary>
    IEnumerator _LetsTalk2()
    {
        yield return new WaitForSeconds(6f);
        myUI.SendMessage("GetIObjID_Player", PlayerID);
        StartCoroutine(_LetsClear());
    }

    IEnumerator _LetsClear()
    {
        yield return new WaitForSeconds(4f);
        myUI.SendMessage("GetIObjID_Player", 666);
    }

}
