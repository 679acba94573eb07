/*
 * Sends EnableDoor to myDoor the first time a Player-tagged collider enters this trigger; done
 * stops any repeat.
 */
using UnityEngine;

public class _OpenDoor_L : MonoBehaviour
{
    private string tPlayer = "Player";
    public bool done;

    public GameObject myDoor;


    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;

            myDoor.SendMessage("EnableDoor");
        }
    }

}
