/*
 * Chooses how the scene resumes at start. Without an active LoadGame_ object, entry 2 of the
 * BENEATH array in MySave/save.txt picks QuickLoad_ID 1 or 2, and with no file the camera only
 * gets setActiveWeapons. With it, that object's DontDestroy current_saveID goes to
 * QuickLoad_ID_from_SaveSlot. Both paths end with FadeOutBlack.
 */
using UnityEngine;

using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

public class from_saveEndBauer : MonoBehaviour
{
    public int[] mySave = new int[100];
    public GameObject fpsPlayer;
    public GameObject myCamera;

    public GameObject mySaveGame;
    public DontDestroy mySaveFile;

    public void Start()
    {

        UnityEngine.Physics.gravity = new Vector3(0, -9.8f, 0);

        mySaveGame = GameObject.Find("LoadGame_");

        if (mySaveGame == null) // MAIN MENU
        {
            if (ES3.FileExists("MySave/save.txt"))
            {
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");

                Debug.Log("-----------------------------------");
                Debug.Log(mySave[2]);
                Debug.Log("-----------------------------------");


                // Both 1 and 200 load ID 1 and only 2 loads ID 2; any other value loads nothing
                // before the fade.
                if (mySave[2] == 1 || mySave[2] == 200) // Warp State 1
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

                myCamera.SendMessage("FadeOutBlack");
            }
            else
            {
                // No save file: weapons are activated and no load is sent.
                myCamera.SendMessage("setActiveWeapons");
                myCamera.SendMessage("FadeOutBlack");
            }
        }
        else // GAME MENU
        {
            mySaveFile = mySaveGame.GetComponent<DontDestroy>();

            // current_saveID is forwarded as is, with no range check.
            fpsPlayer.SendMessage("LockMovement");
            myCamera.SendMessage("QuickLoad_ID_from_SaveSlot", mySaveFile.current_saveID);
            fpsPlayer.SendMessage("UnLockMovement");
            myCamera.SendMessage("FadeOutBlack");
        }
    }
}
