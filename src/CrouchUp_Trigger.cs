/*
 * On the first entry of a Player-tagged collider, sends Stand to myPlayer and, when fallinWater is
 * set, FallInWater_Out as well; done then blocks every later entry.
 */
using UnityEngine;

public class CrouchUp_Trigger : MonoBehaviour
{
    public bool done;
    public GameObject myPlayer;
    string tPlayer = "Player";
    public bool fallinWater;
    void OnTriggerEnter(Collider other)
    {
        if (!done && other.gameObject.CompareTag(tPlayer))
        {
            done = true;
    
            myPlayer.SendMessage("Stand");
            if(fallinWater)
            {
                myPlayer.SendMessage("FallInWater_Out");
            }
        }
    }
}
