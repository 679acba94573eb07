/*
 * On player entry, shows or hides myGameObject according to _GameObject. Showing also requires
 * myDoor to be assigned with DoorClose true, otherwise nothing changes; hiding has no door
 * condition.
 */
using UnityEngine;

public class Meshes_On_Off_DoorClosed : MonoBehaviour
{

    string tPlayer = "Player";

    public bool _GameObject;
    public AutoDoor myDoor;
    public GameObject myGameObject;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (myGameObject != null)
            {
                if (_GameObject == true)
                {
                    _Show_GameObject();
                }
                else if (_GameObject == false)
                {
                    _Hide_GameObject();
                }
            }
        }
    }

    public void _Show_GameObject()
    {
        // The door test uses Unity's object truthiness, so an unassigned or destroyed door
        // prevents showing.
        if (myGameObject != null && myDoor)
        {
            if (myDoor.DoorClose == true)
            {
                myGameObject.active = true;
            }
        }
    }
    public void _Hide_GameObject()
    {
        if (myGameObject != null)
        {
            myGameObject.active = false;
        }
    }

}
