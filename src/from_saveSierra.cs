/*
 * Chooses the scene's starting state directly in Start, with no delay. If no LoadGame_ object
 * exists and the ES3 save file is present, a saved index-2 value from 26 to 31 is passed on to the
 * camera as QuickLoad_ID. A missing file sends StartScar. If LoadGame_ exists, its DontDestroy
 * current_saveID goes to QuickLoad_ID_from_SaveSlot. Every path ends with FadeOutBlack.
 */
using UnityEngine;

public class from_saveSierra : MonoBehaviour
{
	public GameObject fpsPlayer;

	public GameObject myCamera;

	public bool hackSave;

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
				// Reading index 2 requires the loaded array to hold at least three entries.
				mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
				if (mySave[2] == 26)
				{
					fpsPlayer.SendMessage("LockMovement");
					// Each branch forwards the matched value itself. Example: a stored 28 sends
					// QuickLoad_ID with 28, while a stored 32 sends no quick-load.
					myCamera.SendMessage("QuickLoad_ID", mySave[2]);
					fpsPlayer.SendMessage("UnLockMovement");
				}
				else if (mySave[2] == 27)
				{
					fpsPlayer.SendMessage("LockMovement");
					myCamera.SendMessage("QuickLoad_ID", mySave[2]);
					fpsPlayer.SendMessage("UnLockMovement");
				}
				else if (mySave[2] == 28)
				{
					fpsPlayer.SendMessage("LockMovement");
					myCamera.SendMessage("QuickLoad_ID", mySave[2]);
					fpsPlayer.SendMessage("UnLockMovement");
				}
				else if (mySave[2] == 29)
				{
					fpsPlayer.SendMessage("LockMovement");
					myCamera.SendMessage("QuickLoad_ID", mySave[2]);
					fpsPlayer.SendMessage("UnLockMovement");
				}
				else if (mySave[2] == 30)
				{
					fpsPlayer.SendMessage("LockMovement");
					myCamera.SendMessage("QuickLoad_ID", mySave[2]);
					fpsPlayer.SendMessage("UnLockMovement");
				}
				else if (mySave[2] == 31)
				{
					fpsPlayer.SendMessage("LockMovement");
					myCamera.SendMessage("QuickLoad_ID", mySave[2]);
					fpsPlayer.SendMessage("UnLockMovement");
				}
				myCamera.SendMessage("FadeOutBlack");
			}
			else
			{
				myCamera.SendMessage("StartScar");
				myCamera.SendMessage("FadeOutBlack");
			}
		}
		else
		{
			mySaveFile = mySaveGame.GetComponent<DontDestroy>();
			// The slot ID and floor are logged before loading.
			Debug.Log(mySaveFile.current_saveID);
			Debug.Log(mySaveFile.current_floor);
			fpsPlayer.SendMessage("LockMovement");
			myCamera.SendMessage("QuickLoad_ID_from_SaveSlot", mySaveFile.current_saveID);
			fpsPlayer.SendMessage("UnLockMovement");
			myCamera.SendMessage("FadeOutBlack");
		}
	}
}
