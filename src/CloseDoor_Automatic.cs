/*
 * Each time a Player-tagged collider enters the trigger, sends Close_from_Far to _button1 if one
 * is assigned; nothing limits repeated entries.
 */
using UnityEngine;

public class CloseDoor_Automatic : MonoBehaviour
{
    public GameObject _button1;

    public GameObject _button2;

    private string tPlayer = "Player";

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            //Get Button to Activate
            if (_button1)
            {
                _button1.SendMessage("Close_from_Far");
            }
        }
    }
}
