/*
 * Toggles a room's power the same way as the first battery trigger, using theLight.enabled as the
 * state and RematchTime to clear done again. The light sequences differ: power-up lights every
 * entry of _LightRooms in order, and power-down turns each one off before activating Skarg1 alone.
 * The battery's position at a power cut is kept in savedBatteryPosition and restored on the next
 * power-up, falling back to OriginalPosition before any cut. While dark, Update winds both prop
 * rings down over 15 seconds and slides the battery forward until it is hidden.
 */
using UnityEngine;
using System.Collections;

public class OnTrigger_AnimBattery2 : MonoBehaviour
{

    public bool done;
    public bool online = true;

    public Light theLight;

    public GameObject theBattery;

    public GameObject L1;
    public GameObject L2;
    public GameObject L3;
    public GameObject L4;
    public GameObject L5;
    public GameObject L6;
    public GameObject L7;
    public GameObject L8;
    public GameObject L9;
    public GameObject L10;
    public GameObject L11;
    public GameObject L12;
    public GameObject L13;
    public GameObject L14;
    public GameObject L15;
    public GameObject L16;
    public GameObject L17;
    public GameObject L18;
    public GameObject L19;
    public GameObject L20;

    public GameObject PropRing1;
    public GameObject PropRing2;

    public GameObject theDoor;

    public float BatteryTime;

    public GameObject[] _LightRooms;

    public float tTime = 60.0f;
    public float tTime2 = -60.0f;
    public Transform OriginalPosition;
    /// <summary>
    /// Null until the first power cut; after that the snapshot wins over OriginalPosition in the ??
    /// on power-up.
    /// </summary>
    private Vector3? savedBatteryPosition;

    
    /// <summary>
    /// Runs only while done is false, and each run sets done, so repeated calls during one
    /// RematchTime countdown are ignored.
    /// </summary>
    void OpenComputer()
    {
        if (done == false)
        {
            if(theLight.enabled == false)
            {
                done = true;
                online = true;

                L1.active = true;
                L2.active = true;
                L3.active = true;         
                L4.active = true;
                L5.active = true;
                L6.active = true;
                L7.active = true;
                L8.active = true;
                L9.active = true;
                L10.active = true;
                L11.active = true;
                L12.active = true;
                L13.active = true; 
                L14.active = true;
                L15.active = true;
                L16.active = true;
                L17.active = true;
                L18.active = true;
                L19.active = true;
                L20.active = true;

                theLight.enabled = true;

                PropRing1.SendMessage("setOn");
                PropRing1.SendMessage("setSpeed", -60);
                PropRing2.SendMessage("setOn");
                PropRing2.SendMessage("setSpeed", 60);

                theBattery.active = true;
                theBattery.transform.position = savedBatteryPosition ?? OriginalPosition.position;

                

                theDoor.SendMessage("EnableDoor");

                StartCoroutine(LightsOn());

            }else if (theLight.enabled == true)
            {
                // After this, OriginalPosition is the battery's own Transform and follows the
                // battery as it moves, so the restore uses the Vector3 copy saved next.
                OriginalPosition = theBattery.transform;
                savedBatteryPosition = theBattery.transform.position;
                done = true;
                online = false;

                L1.active = false;
                L2.active = false;
                L3.active = false;
                L4.active = false;
                L5.active = false;
                L6.active = false;
                L7.active = false;
                L8.active = false;
                L9.active = false;
                L10.active = false;
                L11.active = false;
                L12.active = false;
                L13.active = false;
                L14.active = false;
                L15.active = false;
                L16.active = false;
                L17.active = false;
                L18.active = false;
                L19.active = false;
                L20.active = false;

                theLight.enabled = false;

                theDoor.SendMessage("DisableDoor");

                StartCoroutine(LightsOut());

                // Replaces the working door with the two stuck ones.
                doorGood.active = false;
                doorStuck1.active = true;
                doorStuck2.active = true;
            }
        }
    }

    public GameObject doorStuck1;
    public GameObject doorStuck2;
    public GameObject doorGood;

    IEnumerator LightsOn()
    {
        FMOD.Studio.EventInstance OC = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/Lights_Out_All");
        OC.start();
        OC.release();


        // Each room waits 0.02 s before its turn, so with four rooms the last one lights at 0.08
        // s. An empty array just plays the sound.
        for(int i = 0; i < _LightRooms.Length; i++)
        {
            yield return new WaitForSeconds(0.02f);
            _LightRooms[i].SendMessage("Light_On");
        }
    }

    IEnumerator LightsOut()
    {
        FMOD.Studio.EventInstance OC = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/Lights_Out_All");
        OC.start();
        OC.release();

        for (int i = 0; i < _LightRooms.Length; i++)
        {
            yield return new WaitForSeconds(0.02f);
            _LightRooms[i].SendMessage("Light_Off");
        }

        // Only Skarg1 is activated here, 0.9 s after the last room goes dark. With an empty
        // _LightRooms that is 0.9 s after the sound.
        yield return new WaitForSeconds(0.9f);
        Skarg1.active = true;

    }

    public GameObject Skarg1;
    public GameObject Skarg2;

    /// <summary>
    /// Activates Skarg1 after 0.9 s and Skarg2 4.9 s after that.
    /// </summary>
    IEnumerator SpawnSkargs()
    {
        yield return new WaitForSeconds(0.9f);
        Skarg1.active = true;

        yield return new WaitForSeconds(4.9f);
        Skarg2.active = true;
    }

    public float RematchTime = 3;

    void Update()
    {
        // RematchTime runs down at half speed in either state, reaching zero about 6 s after start
        // from its default of 3, and then clears done.
        if (theLight.enabled == true)
        {
            RematchTime -= Time.deltaTime * 0.5f;
            if (RematchTime <= 0)
            {
                RematchTime = 0;
                done = false;
            }
        }else if (theLight.enabled == false)
        {

            RematchTime -= Time.deltaTime * 0.5f;
            if (RematchTime <= 0)
            {
                RematchTime = 0;
                done = false;
            }

            // Both ring counters move 4 units per second toward zero, so starting from 60 and -60
            // the rings get SetOff after 15 s of darkness. While ring 2 is still running, its
            // speed is taken from tTime.
            tTime -= (Time.deltaTime * 4);
            if (tTime <= 0)
            {
                tTime = 0;
                PropRing1.SendMessage("SetOff");
            }
            else
            {
                PropRing1.SendMessage("setSpeed", tTime);
            }

            tTime2 += (Time.deltaTime * 4);
            if (tTime2 >= 0)
            {
                tTime2 = 0;
                PropRing2.SendMessage("SetOff");
            }
            else
            {
                PropRing2.SendMessage("setSpeed", tTime);
            }

            // The battery slides 0.08 units forward each frame and is deactivated once BatteryTime
            // passes 0.2 s.
            BatteryTime += Time.deltaTime;
            if (BatteryTime >= 0.2f)
            {
                theBattery.active = false;
            }

            if(theBattery.active == true)
            {
                theBattery.transform.position += theBattery.transform.forward * 0.08f;
            }
        }
    }
}
