/*
 * Starts a one-time ambush, either when the player enters the trigger or when GoGo is called. It
 * activates an AI container, opens a door, alerts a squad, and sends each of five soldiers a Flank
 * message with that soldier's own destination point. Both entry points share the done flag, so
 * whichever comes first acts and the other then does nothing.
 */
using UnityEngine;

public class EnableAI_MoveIt : MonoBehaviour
{
    private string tPlayer = "Player";
    public bool done;
    public GameObject theDoor;
    public GameObject AIFolder;
    public GameObject mySquad;
    public GameObject Soldier1;
    public GameObject Soldier2;
    public GameObject Soldier3;
    public GameObject Soldier4;
    public GameObject Soldier5;
    public GameObject Soldier1_destiny;
    public GameObject Soldier2_destiny;
    public GameObject Soldier3_destiny;
    public GameObject Soldier4_destiny;
    public GameObject Soldier5_destiny;
    
    /// <summary>
    /// Repeats the trigger body exactly, so the two paths must be changed together to keep them
    /// alike.
    /// </summary>
    void GoGo 	()
    {
        if (!done)
        {
            done = true;
            AIFolder.active = true;
            theDoor.SendMessage("Open");
            mySquad.SendMessage("Alert");
            // Each Flank message carries a Vector3 copy of the destination's position at this
            // moment. Moving a destination object later does not change the value already sent.
            Soldier1.SendMessage("Flank", Soldier1_destiny.transform.position);
            Soldier2.SendMessage("Flank", Soldier2_destiny.transform.position);
            Soldier3.SendMessage("Flank", Soldier3_destiny.transform.position);
            Soldier4.SendMessage("Flank", Soldier4_destiny.transform.position);
            Soldier5.SendMessage("Flank", Soldier5_destiny.transform.position);
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (!done)
            {
                done = true;
                AIFolder.active = true;
                theDoor.SendMessage("Open");
                mySquad.SendMessage("Alert");
                Soldier1.SendMessage("Flank", Soldier1_destiny.transform.position);
                Soldier2.SendMessage("Flank", Soldier2_destiny.transform.position);
                Soldier3.SendMessage("Flank", Soldier3_destiny.transform.position);
                Soldier4.SendMessage("Flank", Soldier4_destiny.transform.position);
                Soldier5.SendMessage("Flank", Soldier5_destiny.transform.position);
            }
        }
    }
}
