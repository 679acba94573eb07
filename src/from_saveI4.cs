/*
 * Chooses how the scene starts, all within Start. If no object named LoadGame_ exists and the ES3
 * save file is present, the value at index 2 of the saved array is checked. A value from 4 to 11
 * is sent to the camera as a QuickLoad_ID. With no save file, the camera gets StartScar instead.
 * If LoadGame_ exists, its DontDestroy current_saveID goes to QuickLoad_ID_from_SaveSlot. Each
 * quick-load sits between LockMovement and UnLockMovement sent to the player, and SendMessage runs
 * these calls in order before returning.
 */
using UnityEngine;

public class from_saveI4 : MonoBehaviour
{
	public GameObject fpsPlayer;

	public GameObject myCamera;

	public GameObject mySaveGame;

	public DontDestroy mySaveFile;

	/// <summary>
	/// Holds 100 zeros only until a save is loaded, when the loaded array replaces it outright.
	/// </summary>
	public int[] mySave = new int[100];

	public void Start()
	{
		Physics.gravity = new Vector3(0f, -9.8f, 0f);
		mySaveGame = GameObject.Find("LoadGame_");
		if (mySaveGame == null)
		{
			if (ES3.FileExists("MySave/save.txt"))
			{
				// The array stored under the BENEATH key must have at least three entries, or
				// reading index 2 throws.
				mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
				Debug.Log(mySave[2]);
				// Example: a stored 12 matches no branch, so no quick-load is sent and only the
				// FadeOutBlack below runs.
				if (mySave[2] == 4)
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
			fpsPlayer.SendMessage("LockMovement");
			// This path sends no FadeOutBlack, unlike the file paths above.
			myCamera.SendMessage("QuickLoad_ID_from_SaveSlot", mySaveFile.current_saveID);
			fpsPlayer.SendMessage("UnLockMovement");
		}
	}
}
