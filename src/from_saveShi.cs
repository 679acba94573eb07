/*
 * Waits 0.1 seconds after Start, then picks how the scene starts. If no LoadGame_ object exists
 * and the ES3 save file is present, index 2 of the saved array selects a quick-load. A value of 34
 * sends QuickLoad_ID_Inventory, and values from 35 to 61 send QuickLoad_ID with that value. The
 * dispatch runs only while _loaded is false. A missing file logs and sends StartScar. If LoadGame_
 * exists, its DontDestroy current_saveID is routed the same way, with 34 going to the inventory
 * handler and any other value to QuickLoad_ID_from_SaveSlot. Every path ends with FadeOutBlack.
 */
using System.Collections;
using UnityEngine;

public class from_saveShi : MonoBehaviour
{
	public GameObject fpsPlayer;

	public GameObject myCamera;

	public bool hackSave;

	/// <summary>
	/// When true, the ID dispatch is skipped but the fade-in still follows. Nothing here sets it.
	/// </summary>
	public bool _loaded;

	public bool Velledex;

	public GameObject mySaveGame;

	public DontDestroy mySaveFile;

	/// <summary>
	/// Is replaced wholesale by the loaded array, which needs at least three entries for the
	/// index-2 read.
	/// </summary>
	public int[] mySave = new int[100];

	public void Start()
	{
		Physics.gravity = new Vector3(0f, -9.8f, 0f);
		StartCoroutine(_Load());
	}

	private IEnumerator _Load()
	{
		// The delay uses scaled time, so a Time.timeScale of 0 holds the load back.
		yield return new WaitForSeconds(0.1f);
		mySaveGame = GameObject.Find("LoadGame_");
		if (mySaveGame == null)
		{
			if (ES3.FileExists("MySave/save.txt"))
			{
				mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
				Debug.Log(mySave[0]);
				Debug.Log(mySave[1]);
				Debug.Log(mySave[2]);
				if (!_loaded)
				{
					// 34 is the only value sent to QuickLoad_ID_Inventory, with no argument.
					if (mySave[2] == 34)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID_Inventory");
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 35)
					{
						fpsPlayer.SendMessage("LockMovement");
						// Example: a stored 35 locks movement, sends QuickLoad_ID with 35, then
						// unlocks. A stored 62 or 33 falls through to the fade alone.
						myCamera.SendMessage("QuickLoad_ID", 35);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 36)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 36);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 37)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 37);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 38)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 38);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 39)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 39);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 40)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 40);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 41)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 41);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 42)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 42);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 43)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 43);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 44)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 44);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 45)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 45);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 46)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 46);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 47)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 47);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 48)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 48);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 49)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 49);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 50)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 50);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 51)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 51);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 52)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 52);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 53)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 53);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 54)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 54);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 55)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 55);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 56)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 56);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 57)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 57);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 58)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 58);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 59)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 59);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 60)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 60);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 61)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 61);
						fpsPlayer.SendMessage("UnLockMovement");
					}
				}
				// Sent after any branch or none, and also when _loaded skipped the dispatch.
				myCamera.SendMessage("FadeOutBlack");
			}
			else
			{
				// Marks the no-save case in the log before the StartScar start.
				Debug.Log("nope");
				myCamera.SendMessage("StartScar");
				myCamera.SendMessage("FadeOutBlack");
			}
		}
		else
		{
			mySaveFile = mySaveGame.GetComponent<DontDestroy>();
			// The star lines bracket the saved slot and floor values so they stand out in the log.
			Debug.Log("************************************");
			Debug.Log(mySaveFile.current_saveID);
			Debug.Log(mySaveFile.current_floor);
			Debug.Log("************************************");
			// Movement is locked once, before either handler is chosen, and unlocked after it.
			fpsPlayer.SendMessage("LockMovement");
			// The slot ID 34 gets the same inventory handling as a saved 34 in the file path.
			// Every other ID goes to the save-slot loader.
			if (mySaveFile.current_saveID == 34)
			{
				myCamera.SendMessage("QuickLoad_ID_Inventory");
			}
			else
			{
				myCamera.SendMessage("QuickLoad_ID_from_SaveSlot", mySaveFile.current_saveID);
			}
			fpsPlayer.SendMessage("UnLockMovement");
			myCamera.SendMessage("FadeOutBlack");
		}
	}
}
