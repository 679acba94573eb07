/*
 * On the player's first entry, sends MakeDamage with 1000 to the player object. It then stops a
 * dialogue emitter, destroys a dialogue object, hides up to four UI text objects and plays the
 * _Die emitter, each only if assigned.
 */
using UnityEngine;

public class OnTriggerDie : MonoBehaviour
{
    private string tPlayer = "Player";
    public GameObject myPlayer;
    public GameObject theDialog;
    public FMODUnity.StudioEventEmitter myDialogs;
    public FMODUnity.StudioEventEmitter _Die;
    public bool On_enter;
    public GameObject UI_Text1;
    public GameObject UI_Text2;
    public GameObject UI_Text3;
    public GameObject UI_Text4;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (!On_enter)
            {
                // The flag is set before the damage message, so only one entry acts.
                On_enter = true;
                myPlayer.SendMessage("MakeDamage", 1000);

                if (myDialogs)
                {
                    myDialogs.Stop();
                }

                if (theDialog)
                {
                    Destroy(theDialog);
                }

                // The outer check on UI_Text1 gates all four texts: if UI_Text1 is unassigned,
                // none of the others is hidden, even when set.
                if (UI_Text1)
                {
                    if (UI_Text1)
                    {
                        UI_Text1.active = false;
                    }
                    if (UI_Text2)
                    {
                        UI_Text2.active = false;
                    }
                    if (UI_Text3)
                    {
                        UI_Text3.active = false;
                    }
                    if (UI_Text4)
                    {
                        UI_Text4.active = false;
                    }
                }

                if (_Die)
                {
                    _Die.Play();
                }
            }
        }
    }
}
