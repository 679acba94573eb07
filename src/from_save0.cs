/*
 * Chooses how a scene resumes, but only after a 0.4 second wait. Once the wait ends it looks for
 * an active LoadGame_ object. Without that object, entry 2 of the BENEATH array in MySave/save.txt
 * picks either the Abyss start (value 0, or no file) or QuickLoad_ID 1 to 6. With it, that
 * object's DontDestroy current_saveID goes to QuickLoad_ID_from_SaveSlot, wrapped in movement
 * locks.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
public class from_save0 : MonoBehaviour
{
    public int[] mySave = new int[100];
    public GameObject fpsPlayer;
    public GameObject myCamera;

    public GameObject mySaveGame;
    public DontDestroy mySaveFile;

    public void Start()
    {

        // Gravity is reset at once; only the load itself is delayed.
        UnityEngine.Physics.gravity = new Vector3(0, -9.8f, 0);

        StartCoroutine(_Load());
    }

    IEnumerator _Load()
    {
        // WaitForSeconds uses scaled time, so a time scale of 0 holds the load back until time
        // runs again.
        yield return new WaitForSeconds(0.4f);


        mySaveGame = GameObject.Find("LoadGame_");

        if (mySaveGame == null) // MAIN MENU
        {
            if (ES3.FileExists("MySave/save.txt"))
            {
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");

                // Value 0 runs the same Abyss start as a missing file, and it receives
                // FadeOutBlack once here and again after the chain.
                if (mySave[2] == 0) // BOSS
                {
                    myCamera.SendMessage("StartUnder_Abyss");
                    myCamera.SendMessage("QuickLoad_Abyss");
                    myCamera.SendMessage("FadeOutBlack");
                }


                else if (mySave[2] == 1) // Warp State 1
                {
                    // Values 1 to 6 send QuickLoad_ID with the same number; any other value sends
                    // no load but still gets FadeOutBlack.
                    fpsPlayer.SendMessage("LockMovement");
                    myCamera.SendMessage("QuickLoad_ID", 1);
                    fpsPlayer.SendMessage("UnLockMovement");
                }
                else if (mySave[2] == 2)
                {
                    fpsPlayer.SendMessage("LockMovement");
                    myCamera.SendMessage("QuickLoad_ID", 2);
                    fpsPlayer.SendMessage("UnLockMovement");
                }
                else if (mySave[2] == 3)
                {
                    fpsPlayer.SendMessage("LockMovement");
                    myCamera.SendMessage("QuickLoad_ID", 3);
                    fpsPlayer.SendMessage("UnLockMovement");
                }
                else if (mySave[2] == 4)
                {
                    fpsPlayer.SendMessage("LockMovement");
                    myCamera.SendMessage("QuickLoad_ID", 4);
                    fpsPlayer.SendMessage("UnLockMovement");
                }
                else if (mySave[2] == 5)
                {
                    fpsPlayer.SendMessage("LockMovement");
                    myCamera.SendMessage("QuickLoad_ID", 5);
                    fpsPlayer.SendMessage("UnLockMovement");
                }
                else if (mySave[2] == 6)
                {
                    fpsPlayer.SendMessage("LockMovement");
                    myCamera.SendMessage("QuickLoad_ID", 6);
                    fpsPlayer.SendMessage("UnLockMovement");
                }

                myCamera.SendMessage("FadeOutBlack");
            }
            else
            {
                myCamera.SendMessage("StartUnder_Abyss");
                myCamera.SendMessage("QuickLoad_Abyss");
                myCamera.SendMessage("FadeOutBlack");
            }
        }
        else // GAME MENU
        {
            // Requires a DontDestroy component on LoadGame_; its current_saveID is passed on
            // unchecked.
            mySaveFile = mySaveGame.GetComponent<DontDestroy>();

            fpsPlayer.SendMessage("LockMovement");
            myCamera.SendMessage("QuickLoad_ID_from_SaveSlot", mySaveFile.current_saveID);
            fpsPlayer.SendMessage("UnLockMovement");
        }
    }
}
