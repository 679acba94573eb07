/*
 * When a collider tagged Player enters, sets inVent on the controller and sends three named
 * messages to myPlayer. show_ picks which set is sent, and an assigned Door that is active blocks
 * the whole effect.
 */
using UnityEngine;
using UnityStandardAssets.Characters.FirstPerson;

public class Weapons_Trigger : MonoBehaviour
{
    public GameObject myPlayer;
    public GameObject Door;
    public FirstPersonController myfpsController;
    public bool show_;

    /// <summary>
    /// Matched with CompareTag, so the entering object must carry exactly this tag; any other
    /// collider is ignored.
    /// </summary>
    private string tPlayer = "Player";

    void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag(tPlayer)) {
            // With no Door assigned the trigger always acts; otherwise it acts only while Door is
            // inactive, and does nothing while Door is active.
            if(Door == null)
            {
                // show_ true clears inVent and sends the out-of-water and UICursor messages; false
                // sets inVent and sends the in-water and No_UICursor messages.
                if (show_ == true)
                {
                    myfpsController.inVent = false;
                    myPlayer.SendMessage("Weapons_OutWater");
                    myPlayer.SendMessage("PlayClothMove");
                    myPlayer.SendMessage("UICursor");
                }
                else
                {
                    myfpsController.inVent = true;
                    myPlayer.SendMessage("Weapon_InWater");
                    myPlayer.SendMessage("PlayClothMove");
                    myPlayer.SendMessage("No_UICursor");
                }
            }
            else
            {
                if (!Door.active)
                {
                    if (show_ == true)
                    {
                        myfpsController.inVent = false;
                        myPlayer.SendMessage("Weapons_OutWater");
                        myPlayer.SendMessage("PlayClothMove");
                        myPlayer.SendMessage("UICursor");
                    }
                    else
                    {
                        myfpsController.inVent = true;
                        myPlayer.SendMessage("Weapon_InWater");
                        myPlayer.SendMessage("PlayClothMove");
                        myPlayer.SendMessage("No_UICursor");
                    }
                }
            }
        }
    }
}
