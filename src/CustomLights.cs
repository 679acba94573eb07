/*
 * Makes a set of DynaLights blink the first time the player enters this trigger. The trigger
 * collects the lights under myFolder, calls FlashLights and plays Sound_toPlay if assigned. When
 * endMyself is set, _BackNormal waits endMyselfTimer seconds and then calls EndFlashLights to
 * return to steady light.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CustomLights : MonoBehaviour
{
    public GameObject myFolder;
    public DynaLights[] myLights;
    public bool updateLights;
    private string tPlayer = "Player";
    public bool lights_Captured;
    public float endMyselfTimer = 4f;
    public bool On_enter;
    public bool endMyself;
    public FMODUnity.StudioEventEmitter Sound_toPlay;
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !this.On_enter)
        {
            // On_enter is set before updateLights is tested, so with updateLights off the trigger
            // is used up with no effect.
            this.On_enter = true;
            if (this.updateLights)
            {
                if (!this.lights_Captured)
                {
                    this.lights_Captured = true;
                    this.myLights = this.myFolder.GetComponentsInChildren<DynaLights>();
                    this.FlashLights();
                    if (Sound_toPlay != null)
                        Sound_toPlay.Play();
                }
            }
        }
    }

    public void EndFlashLights()
    {
        foreach (DynaLights dynaLights in this.myLights)
        {
            if (this.myLights != null && dynaLights)
            {
                dynaLights.BlinkOff();
                // Blinking is stopped first, then the light is turned on steadily.
                dynaLights.Light_On();
            }
        }
    }

    IEnumerator _BackNormal()
    {
        yield return new WaitForSeconds(this.endMyselfTimer);
        this.EndFlashLights();
        yield break;
    }

    public void FlashLights()
    {
        foreach (DynaLights dynaLights in this.myLights)
        {
            if (this.myLights != null && dynaLights)
            {
                dynaLights.BlinkOn();
                if (this.endMyself)
                {
                    // A coroutine is started per light, and each one restores every light; with 3
                    // lights the restore runs 3 times after the same delay.
                    base.StartCoroutine(this._BackNormal());
                }
            }
        }
    }
}
