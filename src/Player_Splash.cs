/*
 * Plays a splash when the player falls into the trigger fast enough, meaning a vertical velocity
 * of -2 or lower, so a fall at -1.5 is ignored. It hides water_surface, sends the splash, stand,
 * burning and optional bubble messages, sets myfpsController.noDirY, and restores water_surface
 * after 0.2 s. inWater is cleared on trigger exit or when the component is disabled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityStandardAssets.Characters.FirstPerson;
using FMODUnity;

public class Player_Splash : MonoBehaviour
{
    public StudioEventEmitter enterWater;
    public FirstPersonController myfpsController;
    public CharacterController myChar;
    public GameObject fpsPlayer, myCamera;
    public GameObject water_surface;
    public bool inWater;

    public bool CastBubbles = true;

    void OnDisable()
    {
        inWater = false;
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player") && !inWater && myChar.velocity.y <= -2.0f)
        {

            if (water_surface)
                water_surface.SetActive(false);

            inWater = true;
            fpsPlayer.SendMessage("SplashOn");
            fpsPlayer.SendMessage("Stand");
            enterWater.Play();
            myCamera.SendMessage("StopBurning");

            if(CastBubbles)
            {
                myCamera.SendMessage("Bubbles_Splash");
            }
            
            myfpsController.noDirY = true;

            // If the GameObject is deactivated during the 0.2 s wait, the coroutine stops and
            // water_surface stays hidden.
            StartCoroutine(waterSurfaceON());
        }
    }

    IEnumerator waterSurfaceON()
    {
        yield return new WaitForSeconds(0.2f);
        if (water_surface)
            water_surface.SetActive(true);
    }

    void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("Player") && inWater)
        {
            inWater = false;
        }
    }
}
