/*
 * Chooses how a scene resumes when it starts. It resets gravity, then checks for an active object
 * named LoadGame_. Without that object, the array stored under BENEATH in MySave/save.txt decides:
 * entry 2 selects a QuickLoad_ID value sent to myCamera, and with no file the camera gets
 * StartPistol. With it, that object's DontDestroy current_saveID goes to
 * QuickLoad_ID_from_SaveSlot. Each load is bracketed by LockMovement and UnLockMovement sent to
 * fpsPlayer.
 */
using UnityEngine;

using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

public class from_save : MonoBehaviour
{
    public int[] mySave = new int[100];
    public GameObject fpsPlayer;
    public GameObject myCamera;

    public GameObject mySaveGame;
    public DontDestroy mySaveFile;

    public void Start()
    {

        // Physics.gravity is global and survives scene changes, so each start sets the standard
        // downward value again.
        UnityEngine.Physics.gravity = new Vector3(0, -9.8f, 0);

        // GameObject.Find only returns active objects; a null result takes the main-menu path.
        mySaveGame = GameObject.Find("LoadGame_");

        if (mySaveGame == null) // MAIN MENU
        {
            if (ES3.FileExists("MySave/save.txt"))
            {
                // The stored array replaces mySave and must hold at least three entries, since
                // indices 0 and 2 are read.
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");

                // The override only changes the loaded copy in memory; the file keeps its stored
                // value.
                if (mySave[0] == 1)
                {
                    mySave[2] = 1; // Força Movimento na State 1
                }

                Debug.Log("aqui");
                Debug.Log(mySave[2]);
                Debug.Log("ali");

                // Values 1 to 13 send QuickLoad_ID with the same number, so 7 sends 7; any other
                // value sends no load. SendMessage runs the handler at once, so UnLockMovement
                // follows as soon as the load returns.
                if (mySave[2] == 1) // Warp State 1
                {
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

                // Runs for every stored value, including ones that matched no branch.
                myCamera.SendMessage("FadeOutBlack");
            }
            else
            {
                Debug.Log("não há ID");
                // No save file: the scene starts fresh with StartPistol.
                myCamera.SendMessage("StartPistol");
                myCamera.SendMessage("FadeOutBlack");
            }
        }
        else // GAME MENU
        {
            // LoadGame_ must carry a DontDestroy component, or the next read of current_saveID
            // throws.
            mySaveFile = mySaveGame.GetComponent<DontDestroy>();

            Debug.Log("aqui");
            Debug.Log(mySaveFile.current_saveID);
            Debug.Log("ali");

            fpsPlayer.SendMessage("LockMovement");
            myCamera.SendMessage("QuickLoad_ID_from_SaveSlot", mySaveFile.current_saveID);
            fpsPlayer.SendMessage("UnLockMovement");
        }
    }
}
