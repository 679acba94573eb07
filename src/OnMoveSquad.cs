/*
 * On the player's first entry activates mySquad and sends "Open" to theDoor; the tag is compared
 * with == on the tag string.
 */
using UnityEngine;

public class OnMoveSquad : MonoBehaviour
{
    public bool done;
    public GameObject mySquad;
    public GameObject theDoor;
    public ButtonA theDoorS;
    public bool SpecialCase;

    void OnTriggerEnter(Collider other)
    {
        if ((other.gameObject.tag == "Player") && (!done))
        {
            done = true;
            mySquad.active = true;

            if (!SpecialCase)
            {
                theDoor.SendMessage("Open");
            }
            else
            {
                // In SpecialCase the door is opened only if theDoorS reports sOpen as false.
                if (!theDoorS.sOpen)
                {
                    theDoor.SendMessage("Open");
                }
            }
        }
    }
}
