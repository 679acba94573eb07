/*
 * The first time the player enters, moves the myDialogs object under Recoil at its local origin,
 * the reverse of the Dialog3d move in OnTrigger_TalkAI. It also sends ID 666 to the UI as an AI
 * speaker ID.
 */
using UnityEngine;

public class resetDialog : MonoBehaviour
{
    private bool On_enter;
    public GameObject myDialogs;
    public GameObject Recoil;
    public GameObject UI;

    string tPlayer = "Player";

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && On_enter == false)
        {
            On_enter = true;
            // Assigning parent keeps the world position, so the zeroed local position set below is
            // what places the dialogue at Recoil's origin.
            myDialogs.transform.parent = Recoil.transform;
            Vector3 newTransform;
            newTransform.x = 0;
            newTransform.y = 0;
            newTransform.z = 0;
            UI.SendMessage("GetIObjID_AI", 666);
            myDialogs.transform.localPosition = newTransform;


        }
    }
}
