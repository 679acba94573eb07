using UnityEngine;
using TMPro;

public class checkFlareKey : MonoBehaviour
{
    public player_manager myPlayer;
    public GameObject myKey;

    // Update is called once per frame
    void Update()
    {
        // Sends the flare binding name every frame. Unity logs an error if myKey has no UpdateText
        // receiver.
        myKey.SendMessage("UpdateText", myPlayer.KYB_Flare.ToString());
    }
}
