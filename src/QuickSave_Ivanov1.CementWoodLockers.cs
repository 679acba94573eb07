/*
 * Saves and restores the state of breakable and openable scene objects (cement pieces, wood
 * planks, cabinets and explosive barrels) through the ES3 save library. Each saver scans the scene
 * for its objects and packs their IDs, or ID/state pairs, into an int array field. It writes that
 * array to a MySave file chosen by id, and also to a slot folder under Path_to_Save when
 * currentSaveID is 1, 3, 5 or 6. Each loader picks a file from id, Load_Custom_Level and
 * Load_Custom_Slot, replaces the same field, and reapplies the state by matching IDs. A load
 * replaces the array object, so the next save writes into it at the loaded length. Only id 3, 4 or
 * 5 reads or writes a file.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using XInputDotNetPure;

public partial class QuickSave_Ivanov1 : MonoBehaviour
{









	/// <summary>
	/// Loads the broken-cement ID list for id 3, 4 or 5 and strips those pieces in the scene. With
	/// Load_Custom_Level false it reads the fixed MySave file. Otherwise it reads the Ivanov_
	/// folder matching Load_Custom_Slot, which must be 1, 3, 5 or 6. Any other id or slot, or a
	/// missing file, leaves flag false, so neither myCementBreak nor the scene changes.
	/// </summary>
	public void LoadCE_Break(int id)
	{
		cement_break cement_break2;
		bool flag = false;
		if (!Load_Custom_Level)
		{
			if (id == 3)
			{
				if (ES3.FileExists("MySave/ivanov_saveCementB3.txt"))
				{
					myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/ivanov_saveCementB3.txt");
					flag = true;
				}
			}
			else if (id == 4)
			{
				if (ES3.FileExists("MySave/ivanov_saveCementB4.txt"))
				{
					myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/ivanov_saveCementB4.txt");
					flag = true;
				}
			}
			else if (id == 5 && ES3.FileExists("MySave/ivanov_saveCementB5.txt"))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/ivanov_saveCementB5.txt");
				flag = true;
			}
		}
		else if (id == 3)
		{
			// These custom paths are literal "MySaves/Ivanov/..." strings, while the savers build
			// theirs from Path_to_Save. The two point at the same file only when Path_to_Save is
			// "MySaves/Ivanov/".
			if (Load_Custom_Slot == 1 && ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveCementB3.txt"))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_1/ivanov_saveCementB3.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveCementB3.txt"))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_3/ivanov_saveCementB3.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 5 && ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveCementB3.txt"))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_5/ivanov_saveCementB3.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 6 && ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveCementB3.txt"))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_6/ivanov_saveCementB3.txt");
				flag = true;
			}
		}
		else if (id == 4)
		{
			if (Load_Custom_Slot == 1 && ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveCementB4.txt"))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_1/ivanov_saveCementB4.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveCementB4.txt"))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_3/ivanov_saveCementB4.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 5 && ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveCementB4.txt"))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_5/ivanov_saveCementB4.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 6 && ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveCementB4.txt"))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_6/ivanov_saveCementB4.txt");
				flag = true;
			}
		}
		else if (id == 5)
		{
			if (Load_Custom_Slot == 1 && ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveCementB5.txt"))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_1/ivanov_saveCementB5.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveCementB5.txt"))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_3/ivanov_saveCementB5.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 5 && ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveCementB5.txt"))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_5/ivanov_saveCementB5.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 6 && ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveCementB5.txt"))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_6/ivanov_saveCementB5.txt");
				flag = true;
			}
		}
		if (!flag)
		{
			return;
		}
		// FindObjectsOfType returns only active objects, so pieces that are inactive at this point
		// are not stripped.
		cement_break[] array = (cement_break[])UnityEngine.Object.FindObjectsOfType(typeof(cement_break));
		foreach (cement_break cement_break3 in array)
		{
			cement_break2 = cement_break3.GetComponent<cement_break>();
			// Every saved ID is compared against every cement piece, so this is a linear scan per
			// object. It reads exactly 290 entries, so a loaded array shorter than 290 throws
			// IndexOutOfRangeException. Unused slots hold -1 (0 in older saves, which a piece whose
			// ID is 0 also matches).
			for (int j = 0; j < 290; j++)
			{
				if (myCementBreak[j] == cement_break2.ID)
				{
					// Unity's Object.Destroy takes effect at the end of the frame, so the
					// GetComponent<Collider>() calls on the next lines still find the collider
					// queued here. Removing the Renderer is what SaveCE_Break later reads as the
					// broken state.
					UnityEngine.Object.Destroy(cement_break2.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
					UnityEngine.Object.Destroy(cement_break2.GetComponent<Collider>());
					UnityEngine.Object.Destroy(cement_break2.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
					UnityEngine.Object.Destroy(cement_break2.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
					j++;
				}
			}
		}
	}

	/// <summary>
	/// Rebuilds myCementBreak from the scene. A piece counts as broken when its GameObject is named
	/// "cement_break" and has no Renderer, which is the state LoadCE_Break leaves behind. The array
	/// keeps its current length. Example: with pieces 4 and 9 broken in a 290-entry array, entries
	/// 0 and 1 become 4 and 9 and entries 2 to 289 become -1.
	/// </summary>
	public void SaveCE_Break(int id)
	{
		cement_break cement_break2;
		int num = 0;
		cement_break[] array = (cement_break[])UnityEngine.Object.FindObjectsOfType(typeof(cement_break));
		foreach (cement_break cement_break3 in array)
		{
			cement_break2 = cement_break3.GetComponent<cement_break>();
			if (cement_break2.name == "cement_break" && cement_break3.GetComponent<Renderer>() == null)
			{
				// Entries past num are set to -1 after the scan, so stale IDs from a load are
				// never written back out. There is no bound check, so more broken pieces than the
				// array length throw.
				myCementBreak[num] = cement_break2.ID;
				num++;
			}
		}
		for (int k = num; k < myCementBreak.Length; k++)
		{
			myCementBreak[k] = -1;
		}
		// The MySave copy is written for id 3, 4 or 5 whatever the slot. The slot-folder copy
		// below is a second write of the same array.
		if (id == 3)
		{
			ES3.Save("BENEATH_Cement", myCementBreak, "MySave/ivanov_saveCementB3.txt");
		}
		else if (id == 4)
		{
			ES3.Save("BENEATH_Cement", myCementBreak, "MySave/ivanov_saveCementB4.txt");
		}
		else if (id == 5)
		{
			ES3.Save("BENEATH_Cement", myCementBreak, "MySave/ivanov_saveCementB5.txt");
		}
		// Only currentSaveID 1, 3, 5 or 6 names a slot folder. Any other value leaves text empty
		// and ends the method after the MySave write. Example: currentSaveID 5 with id 4 writes
		// Path_to_Save + "Ivanov_5/ivanov_saveCementB4.txt".
		string text = "";
		if (currentSaveID == 1)
		{
			text = "Ivanov_1";
		}
		if (currentSaveID == 3)
		{
			text = "Ivanov_3";
		}
		if (currentSaveID == 5)
		{
			text = "Ivanov_5";
		}
		if (currentSaveID == 6)
		{
			text = "Ivanov_6";
		}
		if (!(text != ""))
		{
			return;
		}
		if (id == 3)
		{
			string filePath = Path_to_Save + text + "/ivanov_saveCementB3.txt";
			ES3.Save("BENEATH_Cement", myCementBreak, filePath);
		}
		else if (id == 4)
		{
			string filePath2 = Path_to_Save + text + "/ivanov_saveCementB4.txt";
			ES3.Save("BENEATH_Cement", myCementBreak, filePath2);
		}
		else if (id == 5)
		{
			string filePath3 = Path_to_Save + text + "/ivanov_saveCementB5.txt";
			ES3.Save("BENEATH_Cement", myCementBreak, filePath3);
		}
	}

	/// <summary>
	/// Uses the same scheme as SaveCE_Break for planks, under key "BENEATH_Wood" in the
	/// ivanov_saveW files. Objects are found by the "Wood" tag, not by component type. A missing
	/// Renderer alone marks a plank as broken, with no name check. Only active tagged objects are
	/// returned by the tag search.
	/// </summary>
	public void SaveWood(int id)
	{
		wood wood2;
		int num = 0;
		GameObject[] array = GameObject.FindGameObjectsWithTag("Wood");
		foreach (GameObject gameObject in array)
		{
			if (gameObject.GetComponent<Renderer>() == null)
			{
				wood2 = gameObject.GetComponent<wood>();
				// There is no null check on the wood component here, unlike LoadWood, so a tagged
				// object without one throws. Entries past num are set to -1 after the scan, as
				// for the cement array.
				myWood[num] = wood2.ID;
				num++;
			}
		}
		for (int k = num; k < myWood.Length; k++)
		{
			myWood[k] = -1;
		}
		if (id == 3)
		{
			ES3.Save("BENEATH_Wood", myWood, "MySave/ivanov_saveW3.txt");
		}
		else if (id == 4)
		{
			ES3.Save("BENEATH_Wood", myWood, "MySave/ivanov_saveW4.txt");
		}
		else if (id == 5)
		{
			ES3.Save("BENEATH_Wood", myWood, "MySave/ivanov_saveW5.txt");
		}
		// Slot selection and the early return work as in SaveCE_Break.
		string text = "";
		if (currentSaveID == 1)
		{
			text = "Ivanov_1";
		}
		if (currentSaveID == 3)
		{
			text = "Ivanov_3";
		}
		if (currentSaveID == 5)
		{
			text = "Ivanov_5";
		}
		if (currentSaveID == 6)
		{
			text = "Ivanov_6";
		}
		if (!(text != ""))
		{
			return;
		}
		if (id == 3)
		{
			string filePath = Path_to_Save + text + "/ivanov_saveW3.txt";
			ES3.Save("BENEATH_Wood", myWood, filePath);
		}
		else if (id == 4)
		{
			string filePath2 = Path_to_Save + text + "/ivanov_saveW4.txt";
			ES3.Save("BENEATH_Wood", myWood, filePath2);
		}
		else if (id == 5)
		{
			string filePath3 = Path_to_Save + text + "/ivanov_saveW5.txt";
			ES3.Save("BENEATH_Wood", myWood, filePath3);
		}
	}

	/// <summary>
	/// Mirrors LoadCE_Break for planks. It picks the file from id, Load_Custom_Level and
	/// Load_Custom_Slot and replaces myWood. It then strips Rigidbody, Collider, culling tag and
	/// Renderer from each tagged plank whose ID is listed, leaving the state SaveWood counts as
	/// broken. Without a matching file nothing changes.
	/// </summary>
	public void LoadWood(int id)
	{
		wood wood2;
		bool flag = false;
		if (!Load_Custom_Level)
		{
			if (id == 3)
			{
				if (ES3.FileExists("MySave/ivanov_saveW3.txt"))
				{
					myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/ivanov_saveW3.txt");
					flag = true;
				}
			}
			else if (id == 4)
			{
				if (ES3.FileExists("MySave/ivanov_saveW4.txt"))
				{
					myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/ivanov_saveW4.txt");
					flag = true;
				}
			}
			else if (id == 5 && ES3.FileExists("MySave/ivanov_saveW5.txt"))
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/ivanov_saveW5.txt");
				flag = true;
			}
		}
		else if (id == 3)
		{
			if (Load_Custom_Slot == 1 && ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveW3.txt"))
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_1/ivanov_saveW3.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveW3.txt"))
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_3/ivanov_saveW3.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 5 && ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveW3.txt"))
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_5/ivanov_saveW3.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 6 && ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveW3.txt"))
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_6/ivanov_saveW3.txt");
				flag = true;
			}
		}
		else if (id == 4)
		{
			if (Load_Custom_Slot == 1 && ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveW4.txt"))
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_1/ivanov_saveW4.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveW4.txt"))
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_3/ivanov_saveW4.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 5 && ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveW4.txt"))
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_5/ivanov_saveW4.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 6 && ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveW4.txt"))
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_6/ivanov_saveW4.txt");
				flag = true;
			}
		}
		else if (id == 5)
		{
			if (Load_Custom_Slot == 1 && ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveW5.txt"))
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_1/ivanov_saveW5.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveW5.txt"))
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_3/ivanov_saveW5.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 5 && ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveW5.txt"))
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_5/ivanov_saveW5.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 6 && ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveW5.txt"))
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_6/ivanov_saveW5.txt");
				flag = true;
			}
		}
		if (!flag)
		{
			return;
		}
		GameObject[] array = GameObject.FindGameObjectsWithTag("Wood");
		foreach (GameObject gameObject in array)
		{
			wood2 = gameObject.GetComponent<wood>();
			// Tagged objects without a wood component are skipped, so they never reach the ID
			// comparison.
			if (wood2 == null)
			{
				continue;
			}
			// The loop reads a fixed 590 entries, so the loaded wood array must hold at least 590
			// or this throws. Unused entries hold -1; zero-filled ones in older saves match any
			// plank whose ID is 0.
			for (int j = 0; j < 590; j++)
			{
				if (myWood[j] == wood2.ID)
				{
					UnityEngine.Object.Destroy(wood2.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
					UnityEngine.Object.Destroy(wood2.GetComponent<Collider>());
					UnityEngine.Object.Destroy(wood2.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
					UnityEngine.Object.Destroy(wood2.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
					j++;
				}
			}
		}
	}

	/// <summary>
	/// Stores in myItemPick the first ItemsPick in the FindObjectsOfType result whose SaveID equals
	/// s_id. The flag keeps later matches from overwriting it. On a miss myItemPick keeps its
	/// previous value, so a caller must set it to null first to detect the miss, as LoadLockers
	/// does.
	/// </summary>
	public void Setup_PickUp(int s_id)
	{
		ItemsPick itemsPick;
		bool flag = false;
		ItemsPick[] array = (ItemsPick[])UnityEngine.Object.FindObjectsOfType(typeof(ItemsPick));
		foreach (ItemsPick itemsPick2 in array)
		{
			if (!flag)
			{
				itemsPick = itemsPick2.GetComponent<ItemsPick>();
				if (itemsPick.SaveID == s_id)
				{
					myItemPick = itemsPick;
					flag = true;
				}
			}
		}
	}

	/// <summary>
	/// Writes each Cabinet1 as two entries: its ID, then 1 if its tag is "Untagged" or 0 otherwise.
	/// N cabinets therefore fill indices 0 to 2N-1, and the array must hold at least 2N entries.
	/// Example: cabinet 7 untagged and cabinet 12 tagged give [7, 1, 12, 0, ...]. Unlike the cement
	/// and wood saves, entries from 2N on are not reset and keep what the array held before.
	/// </summary>
	public void SaveLockers(int id)
	{
		Cabinet1 cabinet;
		int num = 0;
		Cabinet1[] array = (Cabinet1[])UnityEngine.Object.FindObjectsOfType(typeof(Cabinet1));
		foreach (Cabinet1 cabinet2 in array)
		{
			cabinet = cabinet2.GetComponent<Cabinet1>();
			mySaveCabinets[num] = cabinet.ID;
			num++;
			if (cabinet.tag == "Untagged")
			{
				mySaveCabinets[num] = 1;
			}
			else
			{
				mySaveCabinets[num] = 0;
			}
			num++;
		}
		if (id == 3)
		{
			ES3.Save("BENEATH_Cabinets", mySaveCabinets, "MySave/ivanov_saveCa3.txt");
		}
		else if (id == 4)
		{
			ES3.Save("BENEATH_Cabinets", mySaveCabinets, "MySave/ivanov_saveCa4.txt");
		}
		else if (id == 5)
		{
			ES3.Save("BENEATH_Cabinets", mySaveCabinets, "MySave/ivanov_saveCa5.txt");
		}
		// Slot selection and the extra write work as in SaveCE_Break.
		string text = "";
		if (currentSaveID == 1)
		{
			text = "Ivanov_1";
		}
		if (currentSaveID == 3)
		{
			text = "Ivanov_3";
		}
		if (currentSaveID == 5)
		{
			text = "Ivanov_5";
		}
		if (currentSaveID == 6)
		{
			text = "Ivanov_6";
		}
		if (!(text != ""))
		{
			return;
		}
		if (id == 3)
		{
			string filePath = Path_to_Save + text + "/ivanov_saveCa3.txt";
			ES3.Save("BENEATH_Cabinets", mySaveCabinets, filePath);
		}
		else if (id == 4)
		{
			string filePath2 = Path_to_Save + text + "/ivanov_saveCa4.txt";
			ES3.Save("BENEATH_Cabinets", mySaveCabinets, filePath2);
		}
		else if (id == 5)
		{
			string filePath3 = Path_to_Save + text + "/ivanov_saveCa5.txt";
			ES3.Save("BENEATH_Cabinets", mySaveCabinets, filePath3);
		}
	}

	/// <summary>
	/// Loads the ID/state pairs from a file chosen as in the other loaders. For each Cabinet1 in
	/// the scene it finds the cabinet's pair, opens it when the state is 1, and re-links its pick1
	/// item. Trace with [7, 1, 12, 0] for cabinet 12: j=0 misses and skips to j=2, which matches;
	/// j=3 reads state 0, so setOpen is not called and the item is marked inside the locker.
	/// </summary>
	public void LoadLockers(int id)
	{
		Cabinet1 cabinet;
		bool flag = false;
		if (!Load_Custom_Level)
		{
			if (id == 3)
			{
				if (ES3.FileExists("MySave/ivanov_saveCa3.txt"))
				{
					mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/ivanov_saveCa3.txt");
					flag = true;
				}
			}
			else if (id == 4)
			{
				if (ES3.FileExists("MySave/ivanov_saveCa4.txt"))
				{
					mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/ivanov_saveCa4.txt");
					flag = true;
				}
			}
			else if (id == 5 && ES3.FileExists("MySave/ivanov_saveCa5.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/ivanov_saveCa5.txt");
				flag = true;
			}
		}
		else if (id == 3)
		{
			if (Load_Custom_Slot == 1 && ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveCa3.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_1/ivanov_saveCa3.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveCa3.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_3/ivanov_saveCa3.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 5 && ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveCa3.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_5/ivanov_saveCa3.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 6 && ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveCa3.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_6/ivanov_saveCa3.txt");
				flag = true;
			}
		}
		else if (id == 4)
		{
			if (Load_Custom_Slot == 1 && ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveCa4.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_1/ivanov_saveCa4.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveCa4.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_3/ivanov_saveCa4.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 5 && ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveCa4.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_5/ivanov_saveCa4.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 6 && ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveCa4.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_6/ivanov_saveCa4.txt");
				flag = true;
			}
		}
		else if (id == 5)
		{
			if (Load_Custom_Slot == 1 && ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveCa5.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_1/ivanov_saveCa5.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveCa5.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_3/ivanov_saveCa5.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 5 && ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveCa5.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_5/ivanov_saveCa5.txt");
				flag = true;
			}
			if (Load_Custom_Slot == 6 && ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveCa5.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_6/ivanov_saveCa5.txt");
				flag = true;
			}
		}
		if (!flag)
		{
			return;
		}
		Cabinet1[] array = (Cabinet1[])UnityEngine.Object.FindObjectsOfType(typeof(Cabinet1));
		foreach (Cabinet1 cabinet2 in array)
		{
			cabinet = cabinet2.GetComponent<Cabinet1>();
			// Entries are ID/state pairs written by SaveLockers. A match or a miss advances j onto
			// the state, and the loop's own increment then moves to the next ID. The loop reads up
			// to index 189 at most, so the array needs at least 190 entries.
			for (int j = 0; j < 190; j++)
			{
				if (mySaveCabinets[j] != cabinet.ID)
				{
					j++;
					continue;
				}
				j++;
				if (mySaveCabinets[j] == 1)
				{
					cabinet.setOpen();
				}
				// The pickup is looked up again by pick1_saveID and assigned to pick1, so pick1
				// points at the ItemsPick found in the loaded scene. If the lookup finds nothing,
				// pick1 keeps its old value.
				if (cabinet.pick1 != null)
				{
					// Cleared so that a failed lookup in Setup_PickUp leaves null here rather than
					// the item found for an earlier cabinet.
					myItemPick = null;
					Setup_PickUp(cabinet.pick1_saveID);
					if (myItemPick != null)
					{
						// State 0, a cabinet not opened above, marks its item as inside the
						// locker. State 1 marks it as not inside.
						if (mySaveCabinets[j] == 0)
						{
							myItemPick.InsideLocker = true;
						}
						else
						{
							myItemPick.InsideLocker = false;
						}
						cabinet.pick1 = myItemPick;
					}
				}
			}
		}
	}

	/// <summary>
	/// Writes ID/state pairs for every ExplosiveBarrel, with state 1 when the barrel's GameObject
	/// is named "Exploded". It saves under "BENEATH_EBarrels" to the ivanov_saveEB files, with the
	/// same MySave and slot-folder copies as the other savers. As in SaveLockers, the array needs
	/// 2N entries for N barrels, and entries past that are not reset.
	/// </summary>
	public void SaveBarrelExplode(int id)
	{
		ExplosiveBarrel explosiveBarrel;
		int num = 0;
		// The scan and both writes happen between the two messages sent to myCulling.
		// FindObjectsOfType returns only active objects, so barrels that are inactive when it runs
		// are not recorded. SendMessage with no receiver method on myCulling's GameObject makes
		// Unity log an error.
		myCulling.SendMessage("EnableAll_Lights");
		ExplosiveBarrel[] array = (ExplosiveBarrel[])UnityEngine.Object.FindObjectsOfType(typeof(ExplosiveBarrel));
		foreach (ExplosiveBarrel explosiveBarrel2 in array)
		{
			explosiveBarrel = explosiveBarrel2.GetComponent<ExplosiveBarrel>();
			mySaveBarrelExplode[num] = explosiveBarrel.ID;
			num++;
			if (explosiveBarrel.name == "Exploded")
			{
				mySaveBarrelExplode[num] = 1;
			}
			else
			{
				mySaveBarrelExplode[num] = 0;
			}
			num++;
		}
		if (id == 3)
		{
			ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/ivanov_saveEB3.txt");
		}
		else if (id == 4)
		{
			ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/ivanov_saveEB4.txt");
		}
		else if (id == 5)
		{
			ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/ivanov_saveEB5.txt");
		}
		string text = "";
		if (currentSaveID == 1)
		{
			text = "Ivanov_1";
		}
		if (currentSaveID == 3)
		{
			text = "Ivanov_3";
		}
		if (currentSaveID == 5)
		{
			text = "Ivanov_5";
		}
		if (currentSaveID == 6)
		{
			text = "Ivanov_6";
		}
		// This is a block rather than the early return the other savers use, so the EnableCulling
		// message below is still sent when currentSaveID names no slot.
		if (text != "")
		{
			if (id == 3)
			{
				string filePath = Path_to_Save + text + "/ivanov_saveEB3.txt";
				ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, filePath);
			}
			else if (id == 4)
			{
				string filePath2 = Path_to_Save + text + "/ivanov_saveEB4.txt";
				ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, filePath2);
			}
			else if (id == 5)
			{
				string filePath3 = Path_to_Save + text + "/ivanov_saveEB5.txt";
				ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, filePath3);
			}
		}
		// An exception thrown during the scan or the saves means this message is never sent.
		myCulling.SendMessage("EnableCulling");
	}
}
