/*
 * Polls the energy component every 0.2 seconds. Once its battery flag is set, it swaps the red
 * object for the green one, enables the door and disables itself.
 */
using UnityEngine;

public class CheckPower : MonoBehaviour
{
    public EnergyStatus myEnergy;

    public float tTime;

    public GameObject theRed;
    public GameObject theGreen;
    
    public GameObject theDoor;

    void Update()
    {
        tTime += Time.deltaTime;

        if (tTime >= 0.200f)
        {
            tTime = 0;

            if (myEnergy._BatteryOnline)
            {
                theRed.active = false;
                theGreen.active = true;
                theDoor.SendMessage("EnableDoor");
                // Disabling this object stops Update, so EnableDoor is sent only once.
                this.gameObject.active = false;
            }

        }
    }

}
