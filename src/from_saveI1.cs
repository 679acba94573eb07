/*
 * Chooses how the scene resumes, after a 0.02 second wait. Without an active LoadGame_ object it
 * reads the BENEATH array from MySave/save.txt, using entries 0, 1 and 2 as state, floor and ID. A
 * few combinations go to an inventory load or StartScar, and the rest send QuickLoad_ID with the
 * ID. With LoadGame_, the same choice is made from its DontDestroy current_saveID and
 * current_floor through the _from_SaveSlot handlers. hackSave rewrites one floor and ID pair on
 * both paths, and _loaded stops the ID chain after the inventory load.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

public class from_saveI1 : MonoBehaviour
{
    /// <summary>
    /// Replaced by the loaded array whenever the save file exists; indices 0 to 2 are read.
    /// </summary>
    public int[] mySave = new int[100];
    public GameObject fpsPlayer;
    public GameObject myCamera;

    /// <summary>
    /// Inspector switch: when set, a saved floor 3 with ID 22 loads as ID 1 on both paths.
    /// </summary>
    public bool hackSave;
    /// <summary>
    /// Set after the state 3, floor 1, ID 16 inventory load so the ID chain is skipped; if already
    /// true at start, only FadeOutBlack follows a loaded file.
    /// </summary>
    public bool _loaded;
    public bool Velledex;

    public GameObject mySaveGame;
    public DontDestroy mySaveFile;

    /// <summary>
    /// Only when set does a saved ID of -1 start StartScar; otherwise -1 matches no branch and
    /// nothing loads.
    /// </summary>
    public bool NEXT_FEST;

    public void Start()
    {
        // Gravity is reset at once; only the load waits.
        UnityEngine.Physics.gravity = new Vector3(0, -9.8f, 0);

        StartCoroutine(_Load());
    }

    IEnumerator _Load()
    {
        // Waits 0.02 seconds of scaled time before searching for LoadGame_; with a time scale of 0
        // the load does not go on.
        yield return new WaitForSeconds(0.02f);

        mySaveGame = GameObject.Find("LoadGame_");

        if (mySaveGame == null) // MAIN MENU
        {
            if (ES3.FileExists("MySave/save.txt"))
            {
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");

                // Only the loaded copy is changed, so the chain below goes to ID 1 while the file
                // is left alone. Example: floor 3 and ID 22 with hackSave set load ID 1; with
                // hackSave clear they load ID 22.
                if (mySave[1] == 3 && mySave[2] == 22 && hackSave) // Hack de autoSave no portão fechado
                {
                    mySave[2] = 1;
                }

                Debug.Log("Loading Aqui");
                Debug.Log(mySave[0]);
                Debug.Log(mySave[1]);
                Debug.Log(mySave[2]);

                // All three entries must match: a save of 3, 1, 16 sends the inventory load with
                // no argument, while 0, 1, 16 falls through to QuickLoad_ID 16.
                if (!_loaded && mySave[0] == 3 && mySave[1] == 1 && mySave[2] == 16) // Misc State 3 Floor 1 ID 16
                {
                    fpsPlayer.SendMessage("LockMovement");

                    myCamera.SendMessage("QuickLoad_ID_Inventory");

                    fpsPlayer.SendMessage("UnLockMovement");

                    _loaded = true;
                }


                // Skipped when the inventory load above ran, so no second load follows it.
                if (!_loaded)
                {
                    if (NEXT_FEST && mySave[2] == -1)
                    {
                        // StartScar here is not bracketed by movement locks, unlike the loads
                        // below.
                        myCamera.SendMessage("StartScar");
                    }
                    else if (mySave[2] == -2 || mySave[2] == -10) // Misc State 3 Floor 1 and Intro State 4
                    {
                        // IDs -2 and -10 use the same argument-less inventory load as the state 3,
                        // floor 1, ID 16 case.
                        fpsPlayer.SendMessage("LockMovement");

                        myCamera.SendMessage("QuickLoad_ID_Inventory");

                        fpsPlayer.SendMessage("UnLockMovement");
                    }

                    else if (mySave[2] == 1) // Warp State 1
                    {
                        // Each remaining branch sends QuickLoad_ID with the saved ID unchanged, so
                        // 14 sends 14. Only 1, 101, 2 to 25, 30 and 31 are matched; 0, 26 to 29
                        // and any other value send no load. SendMessage is synchronous, so
                        // UnLockMovement follows once the handler returns.
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 1);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 101) // Warp State 101
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 101);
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
                    else if (mySave[2] == 7)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 7);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 8)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 8);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 9)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 9);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 10)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 10);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 11)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 11);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 12)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 12);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 13)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 13);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 14)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 14);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 15)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 15);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 16)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 16);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 17)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 17);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 18)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 18);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 19)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 19);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 20)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 20);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 21)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 21);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 22)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 22);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 23)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 23);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 24)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 24);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 25)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 25);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 30)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 30);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                    else if (mySave[2] == 31)
                    {
                        fpsPlayer.SendMessage("LockMovement");
                        myCamera.SendMessage("QuickLoad_ID", 31);
                        fpsPlayer.SendMessage("UnLockMovement");
                    }
                }

                // Sent whatever the branches above did, including when nothing loaded.
                myCamera.SendMessage("FadeOutBlack");
            }
            else
            {
                // No save file: a new game starts with StartScar.
                myCamera.SendMessage("StartScar");
                myCamera.SendMessage("FadeOutBlack");
            }
        }
        else // GAME MENU
        {

            // LoadGame_ must carry a DontDestroy component, or reading current_floor below throws.
            mySaveFile = mySaveGame.GetComponent<DontDestroy>();

            // Unlike the main-menu hack, this writes into the component on LoadGame_, so any later
            // reader of current_saveID sees 1.
            if (mySaveFile.current_floor == 3 && mySaveFile.current_saveID == 22 && hackSave) // Hack de autoSave no portão fechado
            {
                mySaveFile.current_saveID = 1;
            }

            Debug.Log("***********************************");
            Debug.Log(mySaveFile.current_saveID);
            Debug.Log(mySaveFile.current_floor);
            Debug.Log("***********************************");

            // Both values must be -1; a saveID of -1 on any other floor takes the final branch and
            // is sent to QuickLoad_ID_from_SaveSlot as -1. This branch also receives FadeOutBlack
            // twice, here and after the chain.
            if (mySaveFile.current_saveID == -1 && mySaveFile.current_floor == -1) // INTRO
            {
                Debug.Log("start here");

                myCamera.SendMessage("StartScar");
                myCamera.SendMessage("FadeOutBlack");
            }
            else if (mySaveFile.current_saveID == 16 && mySaveFile.current_floor == 1)// MISC
            {
                Debug.Log("carregando 1");

                fpsPlayer.SendMessage("LockMovement");
                // ID 16 uses the inventory handler only on floor 1, and on any other floor it
                // takes the final branch. Unlike the main-menu path, no state entry is checked and
                // the ID is passed as an argument.
                myCamera.SendMessage("QuickLoad_ID_Inventory_from_SaveSlot", mySaveFile.current_saveID);
                fpsPlayer.SendMessage("UnLockMovement");
            }
            else if (mySaveFile.current_saveID == -2 || mySaveFile.current_saveID == -10) // MISC  AND INTRO 4
            {
                Debug.Log("carregando 2");

                fpsPlayer.SendMessage("LockMovement");
                // IDs -2 and -10 take the inventory handler on any floor.
                myCamera.SendMessage("QuickLoad_ID_Inventory_from_SaveSlot", mySaveFile.current_saveID);
                fpsPlayer.SendMessage("UnLockMovement");
            }
            else
            {
                Debug.Log("carregando 3");

                fpsPlayer.SendMessage("LockMovement");
                // Every other ID is forwarded here without a range check, including 26 to 29 and
                // other values the main-menu chain ignores.
                myCamera.SendMessage("QuickLoad_ID_from_SaveSlot", mySaveFile.current_saveID);
                fpsPlayer.SendMessage("UnLockMovement");
            }

            // Runs after every game-menu branch.
            myCamera.SendMessage("FadeOutBlack");
        }
    }
}
