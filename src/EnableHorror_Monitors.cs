/*
 * On the player's first entry, swaps the noise screen for the horror screen and plays toPlay. It
 * also marks _myBrother as entered so that object will not fire as well. Half a second later it
 * enables theCheck.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using FMODUnity;
using FMOD.Studio;

public class EnableHorror_Monitors : MonoBehaviour
{
    public GameObject ScreenNoise;
    public GameObject NoiseDecoder;
    public GameObject ScreenHorror;
    public GameObject _myBrother;
    public MonoBehaviour theCheck;

    public GameObject myPlayer;
    public bool On_enter;

    public StudioEventEmitter toPlay;

    private string tPlayer = "Player";

    /// <summary>
    /// Lets another trigger block this one: once On_enter is set, OnTriggerEnter does nothing.
    /// </summary>
    public void Set_Enter_True()
    {
        On_enter = true;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (!On_enter)
            {
                On_enter = true;
                ScreenHorror.active = true;
                ScreenNoise.active = false;

                // NoiseDecoder and _myBrother are optional, while ScreenHorror, ScreenNoise,
                // toPlay and theCheck are used without a check.
                if (NoiseDecoder)
                {
                    NoiseDecoder.active = false;
                }

                toPlay.Play();

                if (_myBrother)
                {
                    _myBrother.SendMessage("Set_Enter_True");
                }


                StartCoroutine(_CheckLater());
            }
        }
    }

    private IEnumerator _CheckLater()
    {
        yield return new WaitForSeconds(0.5f);
        theCheck.enabled = true;
    }

}
