/*
 * Toggles a light on an equipped flashlight. EquipFlash activates FlashLight, and TLight, which
 * acts only while FlashLight is active, switches theLight on or off, plays the matching FMOD
 * one-shot and notifies myMother. Start caches the player_manager and Light components that TLight
 * uses to apply Light_brightness on switch-on, so TLight relies on Start having run.
 */
using UnityEngine;
using FMODUnity;
using FMOD.Studio;

public class crowbar_upgd : MonoBehaviour
{
    public GameObject FlashLight;
    public GameObject theLight;
    public GameObject myMother;
    public player_manager myPmanager;
    public Light myLightC;
    private void Start()
    {
        myPmanager = myMother.GetComponent<player_manager>();
        myLightC = theLight.GetComponent<Light>();
    }

    public void EquipFlash()
    {
        FlashLight.SetActive(true);
    }

    public void Flash_On()
    {
        FMOD.Studio.EventInstance Flash_ON = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Flash_on");
        Flash_ON.start();
        Flash_ON.release();
    }

    public void Flash_Off()
    {
        FMOD.Studio.EventInstance Flash_OFF = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Flash_off");
        Flash_OFF.start();
        Flash_OFF.release();
    }

    public void TLight()
    {
        if (FlashLight.active)
        {
            if (theLight.active)
            {
                theLight.SetActive(false);
                Flash_Off();
                myMother.SendMessage("Flash__Off");
            }
            else
            {
                theLight.SetActive(true);
                Flash_On();
                myMother.SendMessage("AssignFlash", theLight);
                myMother.SendMessage("Flash__On");
                // Brightness is reapplied from the manager each time the light turns on, so a
                // changed Light_brightness takes effect at the next switch-on.
                if(myLightC )
                    myLightC.intensity = myPmanager.Light_brightness;
                theLight.active = true;
            }
        }
    }
}
