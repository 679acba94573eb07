/*
 * Runs a one-time radio exchange when the player first enters the trigger, then opens two doors
 * and sets the first objective. Entry activates ColisionT and starts a chain of coroutines. The
 * first step hides the weapons and raises the walkie before the player speaks. Each later step
 * sends a subtitle id to UI and a voice path to myCamera, then waits a fixed time before the next.
 * The final step deactivates ColisionT, lowers and hides the walkie, restores the weapons, and
 * then triggers the doors and objective.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class onBravedex_Talk : MonoBehaviour
{
    public GameObject UI;
    public bool done;

    public int aiID1;
    public string aiLine1;

    public int playerID;
    public string PLine1;
    public int playerID2;
    public string PLine2;
    public int playerID3;
    public string PLine3;

    public int aiID2;
    public string aiLine2;
    public int aiID3;
    public string aiLine3;
    public int aiID4;
    public string aiLine4;
    public int aiID5;
    public string aiLine5;

    public int aiID6;
    public string aiLine6;

    public GameObject fpsPlayer;
    public GameObject myCamera;

    public GameObject Objectives;

    public GameObject ColisionT;

    public Animator myDoor5;
    public FMODUnity.StudioEventEmitter myDoor5_Open;
    public Animator myDoor6;
    public FMODUnity.StudioEventEmitter myDoor6_Open;


    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            if (!done)
            {
                done = true;
                // ColisionT stays active for the whole conversation and is switched off only in
                // _showObjective.
                ColisionT.active = true;
                UI.SendMessage("GetIObjID_AI", aiID1);

                myCamera.SendMessage("PlayVoice_Fmod", aiLine1);

                StartCoroutine(_PTalk1());

            }
        }

    }

    /// <summary>
    /// The waits add up to 4.5 s before the first player line: 0.1 before hiding the weapons, 0.4
    /// before the walkie, then 4.
    /// </summary>
    IEnumerator _PTalk1()
    {
        yield return new WaitForSeconds(0.1f);
        myCamera.SendMessage("HideFpsWeapons");
        yield return new WaitForSeconds(0.4f);
        myCamera.SendMessage("WalkieUp");
        yield return new WaitForSeconds(4f);
        
        UI.SendMessage("GetIObjID_Player", playerID);

        myCamera.SendMessage("PlayVoice_Fmod", PLine1);

        StartCoroutine(_Talk2());

    }

    IEnumerator _Talk2()
    {
        yield return new WaitForSeconds(1.8f);
        UI.SendMessage("GetIObjID_AI", aiID2);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine2);

        StartCoroutine(_Talk3());

    }

    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(2.5f);
        UI.SendMessage("GetIObjID_AI", aiID3);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine3);

        StartCoroutine(_Talk4());

    }

    IEnumerator _Talk4()
    {
        // This 6.1 s gap follows the third AI line and is the second longest in the chain.
        yield return new WaitForSeconds(6.1f);
        UI.SendMessage("GetIObjID_AI", aiID4);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine4);

        StartCoroutine(_Talk5());

    }

    IEnumerator _Talk5()
    {
        yield return new WaitForSeconds(2.6f);
        UI.SendMessage("GetIObjID_Player", playerID2);

        myCamera.SendMessage("PlayVoice_Fmod", PLine2);

        StartCoroutine(_Talk6());

    }

    IEnumerator _Talk6()
    {
        yield return new WaitForSeconds(1.6f);
        UI.SendMessage("GetIObjID_AI", aiID5);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine5);

        StartCoroutine(_Talk7());

    }

    IEnumerator _Talk7()
    {
        yield return new WaitForSeconds(7.3f);
        UI.SendMessage("GetIObjID_Player", playerID3);

        myCamera.SendMessage("PlayVoice_Fmod", PLine3);

        StartCoroutine(_Talk8());
    }

    IEnumerator _Talk8()
    {
        yield return new WaitForSeconds(3.4f);
        UI.SendMessage("GetIObjID_AI", aiID6);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine6);

        // _showObjective starts as soon as the last AI line is sent, without waiting for it to
        // finish.
        StartCoroutine(_showObjective());
    }

    /// <summary>
    /// From here the doors open after 0.9 + 2.5 + 3.2 = 6.6 seconds, and each door gets its Open
    /// flag and its own opening sound.
    /// </summary>
    IEnumerator _showObjective()
    {

        ColisionT.active = false;
        myCamera.SendMessage("WalkieDn");
        yield return new WaitForSeconds(0.9f);
        myCamera.SendMessage("WalkieHide");
        yield return new WaitForSeconds(2.5f);

        myCamera.SendMessage("ShowFpsWeapons");

        yield return new WaitForSeconds(3.2f);


        myDoor5.SetBool("Open", true);
        myDoor5_Open.Play();
        myDoor6.SetBool("Open", true);
        myDoor6_Open.Play();

        // Waypoint and objective ids are fixed at 1 here rather than read from fields.
        this.Objectives.SendMessage("setWaypointID", 1);
        this.Objectives.SendMessage("showObjective", 1);
        

    }


}
