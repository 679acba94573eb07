/*
 * PlayWrenchSound plays a one-shot wrench event with no set position and releases it right after
 * starting.
 */
using UnityEngine;
using FMOD.Studio;
using FMODUnity;

public class move_Wrench : MonoBehaviour
{
    public void PlayWrenchSound()
    {

        EventInstance Soundfx;

        Soundfx = RuntimeManager.CreateInstance("event:/BAUER/usingWrench");
        Soundfx.start();
        Soundfx.release();


    }
}
