/*
 * Starts the scene either as a timed wake-up sequence or as a direct load. _Load runs after 0.02
 * seconds. With no LoadGame_ object and either a save whose entry 0 is 0 or no save at all, it
 * activates QuinnWakeup, disables theCamera and locks player input; otherwise it sends
 * QuickLoad_ID or QuickLoad_ID_from_SaveSlot and sets Loaded. Update counts time while Loaded is
 * false and theCamera is off, fades music in, then restores camera and input and requests an
 * achievement.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

public class from_saveI2 : MonoBehaviour
{
    public int[] mySave = new int[100];
    public GameObject fpsPlayer;
    public GameObject QuinnWakeup;
    public GameObject myCamera;
    public Camera theCamera;

    public GameObject myUI;

    public bool Loaded;
    public GameObject oJogador;

    public Material skyMaterial;

    public float contaTempo;
    public bool needsSkybox;
    public GameObject mySaveGame;
    public DontDestroy mySaveFile;
    public bool bIn;
    public bool bDone;

    public void Start()
    {

        Physics.gravity = new Vector3(0, -9.8f, 0);

        StartCoroutine(_Load());
    }

    IEnumerator _Load()
    {
        yield return new WaitForSeconds(0.02f);
        mySaveGame = GameObject.Find("LoadGame_");

        if (mySaveGame == null)
        {

            if (ES3.FileExists("MySave/save.txt"))
            {
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");

                // A state of 0 forces ID 1, so the following check is true for every state-0 save
                // and the skybox flag is set.
                if (mySave[0] == 0)
                {
                    mySave[2] = 1; // Força o Prólogo
                }

                if (mySave[0] == 0 && mySave[2] == 1)
                {
                    needsSkybox = true;
                }

                Debug.Log(mySave[0]);
                Debug.Log(mySave[2]);

                // Loaded stays false here, which is what lets Update run the wake-up timer.
                if (mySave[0] == 0) // Prólogo
                {
                    QuinnWakeup.active = true; // ativa Camera QuinnWakeup

                    Debug.Log("um 1");
                    oJogador.SendMessage("DisablePerfect_Culling");
                    fpsPlayer.SendMessage("LockMovement");
                    fpsPlayer.SendMessage("cantMove");
                    oJogador.SendMessage("No_Interactions");
                    oJogador.SendMessage("No_UICursor");
                    oJogador.SendMessage("setWeapons_False");
                    oJogador.SendMessage("HideFpsWeapons");
                    myCamera.SendMessage("Objectives_NotAllowed");


                    myCamera.SendMessage("FadeOutBlack");

                    theCamera.enabled = false;
                }
                else
                {
                    Debug.Log("dois 2");
                    Debug.Log("ID load");
                    Debug.Log(mySave[2]);
                    
                    fpsPlayer.SendMessage("LockMovement");
                    // The saved ID is forwarded with no range check.
                    myCamera.SendMessage("QuickLoad_ID", mySave[2]);
                    fpsPlayer.SendMessage("UnLockMovement");
                    

                    myCamera.SendMessage("FadeOutBlack");
                    Loaded = true;
                }
            }
            else
            {
                QuinnWakeup.active = true; // ativa Camera QuinnWakeup
                needsSkybox = true;

                oJogador.SendMessage("DisablePerfect_Culling");
                fpsPlayer.SendMessage("LockMovement");
                fpsPlayer.SendMessage("cantMove");
                oJogador.SendMessage("No_Interactions");
                oJogador.SendMessage("No_UICursor");
                oJogador.SendMessage("setWeapons_False");
                oJogador.SendMessage("HideFpsWeapons");
                myCamera.SendMessage("Objectives_NotAllowed");

                myCamera.SendMessage("FadeOutBlack");

                theCamera.enabled = false;

                // Set now, and set again by Update on its next frame because needsSkybox is also
                // true.
                RenderSettings.skybox = skyMaterial;
                needsSkybox = true;
            }
        }
        else
        {
            // mySave is not loaded on this path, so these log whatever the field already holds.
            Debug.Log(mySave[0]);
            Debug.Log(mySave[2]);
            Debug.Log("havia save");

            mySaveFile = mySaveGame.GetComponent<DontDestroy>();

            fpsPlayer.SendMessage("LockMovement");
            myCamera.SendMessage("QuickLoad_ID_from_SaveSlot", mySaveFile.current_saveID);
            fpsPlayer.SendMessage("UnLockMovement");

            Loaded = true;

        }
    }


    IEnumerator _CheckAchievements()
    {
        yield return new WaitForSeconds(2f);

        // If no object named STEAM_MANAGER is active, the achievement request is skipped.
        GameObject go = GameObject.Find("STEAM_MANAGER");

        if (go)
            go.SendMessage("UnlockAchievement", "_WashedUp");
    }
    private void Update()
    {
        // Applies the skybox once and clears the flag, so the assignment is not repeated each
        // frame.
        if (needsSkybox)
        {
            RenderSettings.skybox = skyMaterial;
            needsSkybox = false;
        }


        if (!Loaded)
        {
            // The timer runs only while theCamera is disabled, as the wake-up paths of _Load leave
            // it.
            if (!theCamera.enabled)
            {
                // This is scaled time, so pausing through Time.timeScale pauses the sequence. At
                // 60 frames per second the music fade starts after about 1470 frames.
                contaTempo += Time.deltaTime;

                // bIn makes the music fade-in fire once, and bDone, set only here, keeps the final
                // step from running before it.
                if (!bIn && contaTempo >= 24.5f)
                {
                    bIn = true;
                    bDone = true;
                    myCamera.SendMessage("FadingIn"); // FadeIn Music
                }

                // Runs once, 0.9 seconds after the fade-in threshold; setting Loaded ends all
                // further timing.
                if (contaTempo >= 25.4f && bDone) // ativar a câmera se tiver tempo e alguma coisa
                {
                    Loaded = true;
                    bDone = false;

                    QuinnWakeup.active = false; // desativa ection Camera QuinnWakeup

                    theCamera.enabled = true;
                    // The restored camera clears to a solid color rather than the skybox.
                    theCamera.clearFlags = CameraClearFlags.Color;


                    // The camera is relinked before movement is unlocked and interactions, cursor
                    // and weapons are turned back on.
                    fpsPlayer.SendMessage("CameraLink");
                    oJogador.SendMessage("EnablePerfect_Culling");
                    fpsPlayer.SendMessage("UnLockMovement");

                    fpsPlayer.SendMessage("canMove");
                    oJogador.SendMessage("Interactions");
                    oJogador.SendMessage("UICursor");
                    oJogador.SendMessage("setWeapons_True");
                    oJogador.SendMessage("ShowFpsWeapons");

                    myCamera.SendMessage("FadeOutBlack");

                    // The achievement request follows 2 seconds later.
                    StartCoroutine(_CheckAchievements());
                }
            }
        }
    }
}
