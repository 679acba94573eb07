/*
 * Chooses the scene's starting state directly in Start. If no LoadGame_ object exists and the ES3
 * save file is present, a saved index-2 value from 13 to 19 goes to the camera as QuickLoad_ID,
 * between LockMovement and UnLockMovement sent to the player. With no save file the camera gets
 * StartPistol rather than StartScar. If LoadGame_ exists, its DontDestroy current_saveID goes to
 * QuickLoad_ID_from_SaveSlot without a following FadeOutBlack.
 */
using UnityEngine;

public class from_savew_45_4 : MonoBehaviour
{
	public GameObject fpsPlayer;

	public GameObject myCamera;

	public GameObject mySaveGame;

	public DontDestroy mySaveFile;

	public int[] mySave = new int[100];

	public void Start()
	{
		Physics.gravity = new Vector3(0f, -9.8f, 0f);
		mySaveGame = GameObject.Find("LoadGame_");
		if (mySaveGame == null)
		{
			if (ES3.FileExists("MySave/save.txt"))
			{
				// The loaded array replaces the 100-zero default and needs at least three entries
				// for the index-2 read.
				mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
				Debug.Log("MY IDDDDDDDDDDDDDDDDDDDDD");
				Debug.Log(mySave[0]);
				Debug.Log(mySave[1]);
				Debug.Log(mySave[2]);
				// Example: a stored 16 sends QuickLoad_ID with 16, while a stored 20 matches
				// nothing and only fades in.
				if (mySave[2] == 13)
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
				myCamera.SendMessage("FadeOutBlack");
			}
			else
			{
				// This is the no-save start for this scene.
				myCamera.SendMessage("StartPistol");
				myCamera.SendMessage("FadeOutBlack");
			}
		}
		else
		{
			mySaveFile = mySaveGame.GetComponent<DontDestroy>();
			fpsPlayer.SendMessage("LockMovement");
			myCamera.SendMessage("QuickLoad_ID_from_SaveSlot", mySaveFile.current_saveID);
			fpsPlayer.SendMessage("UnLockMovement");
		}
	}
}
