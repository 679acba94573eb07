/*
 * Waits 0.1 seconds after Start, then picks the scene's starting state. If no LoadGame_ object
 * exists and the ES3 save file is present, index 2 of the saved array selects a quick-load. A
 * value of 79 sends QuickLoad_ID_Inventory, and values from 80 to 103 send QuickLoad_ID with that
 * same value. The _loaded flag can skip this dispatch, but the fade-in still runs. Without a save
 * file the camera gets StartScar. With LoadGame_ present, its DontDestroy current_saveID goes to
 * QuickLoad_ID_from_SaveSlot.
 */
using System.Collections;
using UnityEngine;

public class from_saveLost : MonoBehaviour
{
	public GameObject fpsPlayer;

	public GameObject myCamera;

	public bool hackSave;

	/// <summary>
	/// When true, the whole ID dispatch below is skipped. Nothing in this class sets it, so only
	/// its serialized or externally assigned value counts.
	/// </summary>
	public bool _loaded;

	public bool Velledex;

	public GameObject mySaveGame;

	public DontDestroy mySaveFile;

	/// <summary>
	/// Starts as 100 zeros and is replaced wholesale by the loaded array, which must hold at least
	/// three entries.
	/// </summary>
	public int[] mySave = new int[100];

	public void Start()
	{
		Physics.gravity = new Vector3(0f, -9.8f, 0f);
		StartCoroutine(_Load());
	}

	private IEnumerator _Load()
	{
		// Scaled-time delay: with Time.timeScale at 0 the load never proceeds.
		yield return new WaitForSeconds(0.1f);
		mySaveGame = GameObject.Find("LoadGame_");
		if (mySaveGame == null)
		{
			if (ES3.FileExists("MySave/save.txt"))
			{
				mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
				// These logs print the first three saved entries, and the last one is the value
				// the dispatch reads.
				Debug.Log("aqui");
				Debug.Log(mySave[0]);
				Debug.Log(mySave[1]);
				Debug.Log(mySave[2]);
				if (!_loaded)
				{
					// 79 is the only value sent without an argument, and it goes to a separate
					// inventory handler.
					if (mySave[2] == 79)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID_Inventory");
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 80)
					{
						fpsPlayer.SendMessage("LockMovement");
						// Example: a stored 80 locks movement, sends QuickLoad_ID with 80, then
						// unlocks. Values below 79 or above 103 send nothing here.
						myCamera.SendMessage("QuickLoad_ID", 80);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 81)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 81);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 82)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 82);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 83)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 83);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 84)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 84);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 85)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 85);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 86)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 86);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 87)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 87);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 88)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 88);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 89)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 89);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 90)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 90);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 91)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 91);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 92)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 92);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 93)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 93);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 94)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 94);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 95)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 95);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 96)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 96);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 97)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 97);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 98)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 98);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 99)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 99);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 100)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 100);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 101)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 101);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 102)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 102);
						fpsPlayer.SendMessage("UnLockMovement");
					}
					else if (mySave[2] == 103)
					{
						fpsPlayer.SendMessage("LockMovement");
						myCamera.SendMessage("QuickLoad_ID", 103);
						fpsPlayer.SendMessage("UnLockMovement");
					}
				}
				// Runs whether or not a branch matched or _loaded skipped the dispatch.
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
			// This path does not special-case 79, and it ends without FadeOutBlack.
			mySaveFile = mySaveGame.GetComponent<DontDestroy>();
			fpsPlayer.SendMessage("LockMovement");
			myCamera.SendMessage("QuickLoad_ID_from_SaveSlot", mySaveFile.current_saveID);
			fpsPlayer.SendMessage("UnLockMovement");
		}
	}
}
