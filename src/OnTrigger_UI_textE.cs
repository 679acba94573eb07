/*
 * Plays up to three AI lines, timed from the player's first entry into the trigger. When the third
 * line plays it also queues a player reply. It can activate a ShootingH object 2 s after that
 * third line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OnTrigger_UI_textE : MonoBehaviour
{
    private bool On_enter;
    public GameObject UI;
    public GameObject myCamera;
    public int ID;
    public string textLine;
    public int ID1;
    public string textLine1;
    public int ID2;
    public string textLine2;
    /// <summary>
    /// Counts how many AI lines play. 1 plays the line on entry, 2 adds ID1 at 2.2 s, and 3 or more
    /// adds ID2 at 6.3 s. Values above 3 behave like 3.
    /// </summary>
    public int numDialogs = 1;
    string tPlayer = "Player";
    public int ID3;
    public string textLine3;
    public GameObject ShootingH;
    public bool _action;
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && On_enter == false)
        {
           
                On_enter = true;
                UI.SendMessage("GetIObjID_AI", ID);
                myCamera.SendMessage("PlayVoice_Fmod", textLine);
            // Only this check and the one in Talk1 read numDialogs.
            if (numDialogs >= 2)
                StartCoroutine("Talk1");

        }

    }

    IEnumerator Talk1()
    {
        yield return new WaitForSeconds(2.2f);
        UI.SendMessage("GetIObjID_AI", ID1);
        myCamera.SendMessage("PlayVoice_Fmod", textLine1);

        // Talk2, and with it the reply and the ShootingH activation, run only when numDialogs is
        // at least 3.
        if (numDialogs >= 3)
            StartCoroutine("Talk2");

    }
    IEnumerator Talk2()
    {
        yield return new WaitForSeconds(4.1f);
        UI.SendMessage("GetIObjID_AI", ID2);
        myCamera.SendMessage("PlayVoice_Fmod", textLine2);
        // Runs alongside the rest of this step, so the player reply lands 4.3 s later, at 10.6 s
        // after entry.
        StartCoroutine("WaitAmber");

       

        // With _action set, ShootingH turns on at 8.3 s, before the player reply.
        if (_action == true)
        {
            StartCoroutine("Activate_ShootingHell");
        }
    }

    IEnumerator WaitAmber()
    {
        Debug.Log("WAIT AMBER");
        yield return new WaitForSeconds(4.3f);
        // Unlike the other lines, ID3 goes to the UI as a player line.
        UI.SendMessage("GetIObjID_Player", ID3);
        myCamera.SendMessage("PlayVoice_Fmod", textLine3);
    }

    IEnumerator Activate_ShootingHell()
    {
        yield return new WaitForSeconds(2f);
        ShootingH.active = true;
        ShootingH.active = true;
    }
}
