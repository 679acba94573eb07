/*
 * Makes the same start-up choice as the other from_save classes, but in a coroutine that waits 0.1
 * seconds after Start. If LoadGame_ is absent, an existing save file drives the choice. A stored
 * index-2 value of -10, or any value from 9 to 15, becomes a QuickLoad_ID. A missing file sends
 * StartScar. If LoadGame_ exists, the camera gets its DontDestroy current_saveID through
 * QuickLoad_ID_from_SaveSlot. Every path ends by sending FadeOutBlack to the camera.
 */
using System.Collections;
using UnityEngine;

public class from_saveIva1 : MonoBehaviour
{
	public GameObject fpsPlayer;

	public GameObject myCamera;

	public GameObject mySaveGame;

	public DontDestroy mySaveFile;

	public int[] mySave = new int[100];

	public void Start()
	{
		Physics.gravity = new Vector3(0f, -9.8f, 0f);
		// Start returns at once, and the scene check happens later inside _Load.
		StartCoroutine(_Load());
	}

	private IEnumerator _Load()
	{
		// The wait uses scaled game time, so with Time.timeScale at 0 the rest of _Load does not
		// run.
		yield return new WaitForSeconds(0.1f);
		mySaveGame = GameObject.Find("LoadGame_");
		if (mySaveGame == null)
		{
			if (ES3.FileExists("MySave/save.txt"))
			{
				mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
				Debug.Log(mySave[2]);
				// -10 is matched on its own, ahead of the run from 9 to 15. Example: a stored 3
				// matches nothing and only fades in.
				if (mySave[2] == -10)
				{
					fpsPlayer.SendMessage("LockMovement");
					myCamera.SendMessage("QuickLoad_ID", -10);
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
			// GetComponent gives null if LoadGame_ carries no DontDestroy, and the current_saveID
			// read two lines down then throws.
			mySaveFile = mySaveGame.GetComponent<DontDestroy>();
			fpsPlayer.SendMessage("LockMovement");
			myCamera.SendMessage("QuickLoad_ID_from_SaveSlot", mySaveFile.current_saveID);
			fpsPlayer.SendMessage("UnLockMovement");
			myCamera.SendMessage("FadeOutBlack");
		}
	}
}
