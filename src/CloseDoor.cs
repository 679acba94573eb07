/*
 * Locks a linked door on every player entry by sending DisableDoor to myDoor.
 */
using UnityEngine;

public class CloseDoor : MonoBehaviour
{
    public GameObject myDoor;
    string tPlayer = "Player";
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            myDoor.SendMessage("DisableDoor");
        }
    }
}
