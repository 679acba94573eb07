/*
 * Plays a flickering world switch the first time the player enters the trigger. Each white flash,
 * with its own sound, toggles between two states. The dark state has black fog, a solid-color
 * camera clear and the tentacles shown. The normal state restores the skybox, helicopter, stairs,
 * lights, helipad and rails. A chain of coroutines times the flashes and ends in the normal state,
 * with the saved fog color restored and RandomVoices told to activate the second real world.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using FMODUnity;

public class onTrigger_Amber2 : MonoBehaviour
{
    string tPlayer = ("Player");
    public GameObject fpsPlayer;
    public GameObject oJogador;
    public bool done;
    public float tTime;
    public GameObject _Heli;
    public GameObject _Tentaculos;
    public GameObject _AmberWave;
    public GameObject stair;
    public GameObject Luzes;
    public GameObject Helipad;
    public GameObject _cement;
    public GameObject osRails;
    public GameObject Amber_Heli;
    public Camera mainCamera;

    public ScreenFlash WhiteFlash;
    public string _SfxFlash;
    public string _SfxFlash2;
    public string _SfxFlash3;
    public string _SfxFlash4;

    public int Player_ID1;
    public string Player_Line1;
    public GameObject UI;
    bool done_Talking;
    public GameObject RandomVoices;
    public Color BackFogColor;

    void OnTriggerEnter(Collider other)
    {
        //colidiu com player
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;
            // The fog color is saved before it is blackened, so switchBack5 can restore it at the
            // end.
            BackFogColor = RenderSettings.fogColor;
            WhiteFlash.gameObject.SetActive(true);
            WhiteFlash.Flash(0.300f);
            FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash, transform.position);
            _AmberWave.active = false;

            _Tentaculos.active = true;
            _Heli.active = false;
            stair.active = false;
            _cement.active = false;
            Luzes.active = false;
            Helipad.active = false;
            osRails.active = false;

            RenderSettings.fogColor = Color.black;
            mainCamera.clearFlags = CameraClearFlags.SolidColor;
            RandomVoices.SendMessage("DeActivateRealWorld");
            StartCoroutine(switchBack());
        }
    }

    /// <summary>
    /// switchBack and switchBack2 only wait, adding 1.5 seconds before the second flash. Each
    /// coroutine starts the next, so the steps always run in order.
    /// </summary>
    IEnumerator switchBack()
    {
        yield return new WaitForSeconds(0.5f);
        StartCoroutine(switchBack2());      
    }

    IEnumerator switchBack2()
    {
        yield return new WaitForSeconds(1.0f);
        StartCoroutine(switchBack3());  
    }

    IEnumerator switchBack3()
    {
        WhiteFlash.gameObject.SetActive(true);
        WhiteFlash.Flash(0.300f);
        FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash2, transform.position);
        yield return new WaitForSeconds(0.3f);
        // Returns to the normal state 0.3 seconds after the second flash. The fog stays black,
        // because it is restored only in switchBack5.
        mainCamera.clearFlags = CameraClearFlags.Skybox;
        _Tentaculos.active = false;
        _Heli.active = true;
        stair.active = true;
        _cement.active = true;
        Luzes.active = true;
        Helipad.active = true;
        osRails.active = true;
        yield return new WaitForSeconds(0.8f);
        // StartCoroutine runs switchBack4 up to its first yield, so the third flash and dark state
        // are applied before the player voice line below is sent.
        StartCoroutine(switchBack4());
        

        
        UI.SendMessage("GetIObjID_Player", Player_ID1);
        oJogador.SendMessage("PlayVoice_Fmod", Player_Line1);


    }
    
    IEnumerator switchBack4()
    {
        WhiteFlash.gameObject.SetActive(true);
        WhiteFlash.Flash(0.300f);
        Debug.Log("FLASH 3");
        FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash3, transform.position);
        mainCamera.clearFlags = CameraClearFlags.SolidColor;
        _Tentaculos.active = true;
        _Heli.active = false;
        stair.active = false;
        _cement.active = false;
        Luzes.active = false;
        Helipad.active = false;
        osRails.active = false;
        // The dark state holds for 1.5 seconds before the last flash.
        yield return new WaitForSeconds(1.5f); 
        StartCoroutine(switchBack5());
    }

    IEnumerator switchBack5()
    {
        WhiteFlash.gameObject.SetActive(true);
        WhiteFlash.Flash(0.300f);
        Debug.Log("FLASH 4");
        FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash4, transform.position);
        _Tentaculos.active = false;
        mainCamera.clearFlags = CameraClearFlags.Skybox;
        _Heli.active = true;
        // Only this final step restores the fog and shows Amber_Heli, leaving the scene in the
        // normal state for good.
        RenderSettings.fogColor = BackFogColor;
        stair.active = true;
        _cement.active = true;
        Luzes.active = true;
        Helipad.active = true;
        osRails.active = true;
        Amber_Heli.active = true;
        yield return new WaitForSeconds(0.5f);
        // Sent 0.5 seconds after the final flash, pairing with the DeActivateRealWorld message
        // sent on entry.
        RandomVoices.SendMessage("ActivateRealWorldSecond");
    }





}
