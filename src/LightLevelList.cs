/*
 * The first time the player enters the trigger, sends Light_Off to the first 42 objects in
 * _LightList, or Light_On when Turn_Off is set, with _Disable_Lights and EnableCulling messages to
 * myCulling before and after.
 */
using UnityEngine;

public class LightLevelList : MonoBehaviour
{
    public bool done;
    public GameObject[] _LightList;
    public GameObject myCulling;
    public bool Turn_Off;

    
    private void _shutDown_Lights()
    {
        // The count is fixed at 42: _LightList needs at least that many entries, and any beyond
        // are not touched.
        for (int i = 0; i < 42; i++)
        {
            _LightList[i].SendMessage("Light_Off");
        }
    }
    private string tPlayer = "Player";

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) == true && !done)
        {
            done = true;
            if (!Turn_Off)
            {
                myCulling.SendMessage("_Disable_Lights");
                _shutDown_Lights();
                myCulling.SendMessage("EnableCulling");
            }
            else
            {
                TurnOnLights();
            }
        }
    }

    public void TurnOnLights()
    {
        // Same _Disable_Lights, switch, EnableCulling order as the off path; this method neither
        // checks nor sets done.
        myCulling.SendMessage("_Disable_Lights");
        for (int i = 0; i < 42; i++)
        {
            _LightList[i].SendMessage("Light_On");
        }
        myCulling.SendMessage("EnableCulling");
    }
}
