/*
 * Saves and restores which breakable pieces in the scene are broken, using ES3 files. Each Save
 * method scans the scene and fills one of the class's int array fields. It then writes that array
 * twice under a fixed key: once to a quick file under "MySave/" chosen by id 1–3, and once to the
 * same file name under Path_to_Save plus a folder picked from currentSaveID. The two Load methods
 * read an array back, either from the quick file or, when Load_Custom_Level is set, from a
 * "MySaves/Bauer/Bauer_N/" folder picked by Load_Custom_Slot. They then strip the Rigidbody,
 * Collider, culling tag and Renderer from every scene object whose ID is in the array.
 */
using UnityEngine;

public partial class QuickSave_Bauer : MonoBehaviour
{
	/// <summary>
	/// Records each "rigidB" table that has lost at least one joint as a triple: its ID, then 1 or
	/// 0 for whether joint1 still exists, then the same for joint2. Tables with both joints intact
	/// take no entries. Example: a table with ID 12 whose joint1 is gone and whose joint2 remains
	/// writes 12, 0, 1 at pos, pos+1 and pos+2, and pos advances by 3.
	/// </summary>
	public void SaveWoodenTables(int id)
	{
		int pos = 0;
		BreakTable[] array = FindObjectsOfType<BreakTable>();
		foreach (BreakTable breakTable in array)
		{
			BreakTable component = breakTable.GetComponent<BreakTable>();
			// component.name is the GameObject's name. The null checks also catch joints that were
			// destroyed, because Unity's == compares destroyed objects as equal to null.
			if (component.name == "rigidB" && (component.joint1 == null || component.joint2 == null))
			{
				myWoodBreak[pos] = component.ID;
				pos++;
				if (component.joint1 == null)
				{
					myWoodBreak[pos] = 0;
				}
				else
				{
					myWoodBreak[pos] = 1;
				}
				pos++;
				if (component.joint2 == null)
				{
					myWoodBreak[pos] = 0;
				}
				else
				{
					myWoodBreak[pos] = 1;
				}
				pos++;
			}
		}
		// The first write goes to the fixed quick file for the chosen id. An id other than 1, 2 or
		// 3 matches none of these branches or the ones below, so nothing is written anywhere.
		if (id == 1)
		{
			ES3.Save("BENEATH_Tables", myWoodBreak, "MySave/Bauer_saveTb1.txt");
		}
		if (id == 2)
		{
			ES3.Save("BENEATH_Tables", myWoodBreak, "MySave/Bauer_saveTb2.txt");
		}
		if (id == 3)
		{
			ES3.Save("BENEATH_Tables", myWoodBreak, "MySave/Bauer_saveTb3.txt");
		}
		// Only the listed values of currentSaveID give a folder name. Any other value leaves slotFolder
		// empty, so the path becomes Path_to_Save followed directly by "/Bauer_saveTb…".
		string slotFolder = "";
		if (currentSaveID == 1)
		{
			slotFolder = "Bauer_1";
		}
		if (currentSaveID == 3)
		{
			slotFolder = "Bauer_3";
		}
		if (currentSaveID == 4)
		{
			slotFolder = "Bauer_4";
		}
		if (currentSaveID == 5)
		{
			slotFolder = "Bauer_5";
		}
		if (currentSaveID == 7)
		{
			slotFolder = "Bauer_7";
		}
		if (currentSaveID == 8)
		{
			slotFolder = "Bauer_8";
		}
		if (currentSaveID == 9)
		{
			slotFolder = "Bauer_9";
		}
		if (currentSaveID == 10)
		{
			slotFolder = "Bauer_10";
		}
		// The second write stores the same key and array again. Its path is built by
		// concatenation; for example, currentSaveID 3 with id 2 gives Path_to_Save + "Bauer_3" +
		// "/Bauer_saveTb2.txt".
		if (id == 1)
		{
			ES3.Save("BENEATH_Tables", myWoodBreak, Path_to_Save + slotFolder + "/Bauer_saveTb1.txt");
		}
		if (id == 2)
		{
			ES3.Save("BENEATH_Tables", myWoodBreak, Path_to_Save + slotFolder + "/Bauer_saveTb2.txt");
		}
		if (id == 3)
		{
			ES3.Save("BENEATH_Tables", myWoodBreak, Path_to_Save + slotFolder + "/Bauer_saveTb3.txt");
		}
	}

	/// <summary>
	/// Reads the saved cement IDs back into myCementBreak, then makes each matching piece inert and
	/// invisible. Only objects that exist and are active when this runs are found by
	/// FindObjectsOfType, so it has to be called once the level's pieces are in place.
	/// </summary>
	public void LoadCE_Break(int id)
	{
		// When Load_Custom_Level is false, the quick file for id is read. Otherwise a slot folder
		// is used. If id is not 1–3, or the slot is not 1–10, no load happens and myCementBreak
		// keeps whatever it held before, which the removal pass below then uses.
		if (!Load_Custom_Level)
		{
			if (id == 1)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/Bauer_saveCementB1.txt");
			}
			else if (id == 2)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/Bauer_saveCementB2.txt");
			}
			else if (id == 3)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/Bauer_saveCementB3.txt");
			}
		}
		else if (id == 1)
		{
			// Load_Custom_Slot n maps to folder "MySaves/Bauer/Bauer_n/". These are separate ifs,
			// but at most one can match.
			if (Load_Custom_Slot == 1)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_1/Bauer_saveCementB1.txt");
			}
			if (Load_Custom_Slot == 2)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_2/Bauer_saveCementB1.txt");
			}
			if (Load_Custom_Slot == 3)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_3/Bauer_saveCementB1.txt");
			}
			if (Load_Custom_Slot == 4)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_4/Bauer_saveCementB1.txt");
			}
			if (Load_Custom_Slot == 5)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_5/Bauer_saveCementB1.txt");
			}
			if (Load_Custom_Slot == 6)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_6/Bauer_saveCementB1.txt");
			}
			if (Load_Custom_Slot == 7)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_7/Bauer_saveCementB1.txt");
			}
			if (Load_Custom_Slot == 8)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_8/Bauer_saveCementB1.txt");
			}
			if (Load_Custom_Slot == 9)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_9/Bauer_saveCementB1.txt");
			}
			if (Load_Custom_Slot == 10)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_10/Bauer_saveCementB1.txt");
			}
		}
		else if (id == 2)
		{
			if (Load_Custom_Slot == 1)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_1/Bauer_saveCementB2.txt");
			}
			if (Load_Custom_Slot == 2)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_2/Bauer_saveCementB2.txt");
			}
			if (Load_Custom_Slot == 3)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_3/Bauer_saveCementB2.txt");
			}
			if (Load_Custom_Slot == 4)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_4/Bauer_saveCementB2.txt");
			}
			if (Load_Custom_Slot == 5)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_5/Bauer_saveCementB2.txt");
			}
			if (Load_Custom_Slot == 6)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_6/Bauer_saveCementB2.txt");
			}
			if (Load_Custom_Slot == 7)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_7/Bauer_saveCementB2.txt");
			}
			if (Load_Custom_Slot == 8)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_8/Bauer_saveCementB2.txt");
			}
			if (Load_Custom_Slot == 9)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_9/Bauer_saveCementB2.txt");
			}
			if (Load_Custom_Slot == 10)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_10/Bauer_saveCementB2.txt");
			}
		}
		else if (id == 3)
		{
			if (Load_Custom_Slot == 1)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_1/Bauer_saveCementB3.txt");
			}
			if (Load_Custom_Slot == 2)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_2/Bauer_saveCementB3.txt");
			}
			if (Load_Custom_Slot == 3)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_3/Bauer_saveCementB3.txt");
			}
			if (Load_Custom_Slot == 4)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_4/Bauer_saveCementB3.txt");
			}
			if (Load_Custom_Slot == 5)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_5/Bauer_saveCementB3.txt");
			}
			if (Load_Custom_Slot == 6)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_6/Bauer_saveCementB3.txt");
			}
			if (Load_Custom_Slot == 7)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_7/Bauer_saveCementB3.txt");
			}
			if (Load_Custom_Slot == 8)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_8/Bauer_saveCementB3.txt");
			}
			if (Load_Custom_Slot == 9)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_9/Bauer_saveCementB3.txt");
			}
			if (Load_Custom_Slot == 10)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Bauer/Bauer_10/Bauer_saveCementB3.txt");
			}
		}
		// Checks every id component against the first 290 entries of the loaded array. Entries
		// padded with int.MinValue by SaveCE_Break fill the unused part of that range.
		global::id[] array = FindObjectsOfType<global::id>();
		foreach (global::id obj in array)
		{
			global::id component = obj.GetComponent<global::id>();
			for (int j = 0; j < 290; j++)
			{
				if (myCementBreak[j] == component.ID)
				{
					// The Rigidbody is removed before the Collider. The later lines still reach
					// the culling tag and the Renderer through the Collider, which works because
					// Object.Destroy only takes effect after the current Update loop. Losing the
					// Renderer is also the marker that SaveCE_Break looks for on the next save.
					Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
					Object.Destroy(component.GetComponent<Collider>());
					Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<global::Koenigz.PerfectCulling.PerfectCullingRendererTag>());
					Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
					j++;
				}
			}
		}
	}

	/// <summary>
	/// A cement piece counts as broken when it is named "cement_break" and has no Renderer left,
	/// matching what LoadCE_Break removes. Only the IDs are stored, one per entry. Entries after
	/// the last written index are marked unused with int.MinValue.
	/// </summary>
	public void SaveCE_Break(int id)
	{
		int pos = 0;
		global::id[] array = FindObjectsOfType<global::id>();
		foreach (global::id item in array)
		{
			global::id component = item.GetComponent<global::id>();
			if (component.name == "cement_break" && item.GetComponent<Renderer>() == null)
			{
				// Each broken piece takes one entry, and pos counts them. Example: broken pieces
				// with IDs 4, 9 and 15 fill entries 0–2, and the loop below fills the rest.
				myCementBreak[pos] = component.ID;
				pos++;
			}
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for (int k = pos; k < myCementBreak.Length; k++)
		{
			myCementBreak[k] = int.MinValue;
		}
		// Unlike SaveWoodenTables, these writes form an else-if chain. An id other than 1–3 saves
		// nothing, but the array in memory has already been overwritten.
		if (id == 1)
		{
			ES3.Save("BENEATH_Cement", myCementBreak, "MySave/Bauer_saveCementB1.txt");
		}
		else if (id == 2)
		{
			ES3.Save("BENEATH_Cement", myCementBreak, "MySave/Bauer_saveCementB2.txt");
		}
		else if (id == 3)
		{
			ES3.Save("BENEATH_Cement", myCementBreak, "MySave/Bauer_saveCementB3.txt");
		}
		// This uses the same currentSaveID-to-folder mapping as SaveWoodenTables, so the same ids
		// fall through to an empty folder name. Loading instead picks its folder from
		// Load_Custom_Slot.
		string slotFolder = "";
		if (currentSaveID == 1)
		{
			slotFolder = "Bauer_1";
		}
		if (currentSaveID == 3)
		{
			slotFolder = "Bauer_3";
		}
		if (currentSaveID == 4)
		{
			slotFolder = "Bauer_4";
		}
		if (currentSaveID == 5)
		{
			slotFolder = "Bauer_5";
		}
		if (currentSaveID == 7)
		{
			slotFolder = "Bauer_7";
		}
		if (currentSaveID == 8)
		{
			slotFolder = "Bauer_8";
		}
		if (currentSaveID == 9)
		{
			slotFolder = "Bauer_9";
		}
		if (currentSaveID == 10)
		{
			slotFolder = "Bauer_10";
		}
		if (id == 1)
		{
			ES3.Save("BENEATH_Cement", myCementBreak, Path_to_Save + slotFolder + "/Bauer_saveCementB1.txt");
		}
		else if (id == 2)
		{
			ES3.Save("BENEATH_Cement", myCementBreak, Path_to_Save + slotFolder + "/Bauer_saveCementB2.txt");
		}
		else if (id == 3)
		{
			ES3.Save("BENEATH_Cement", myCementBreak, Path_to_Save + slotFolder + "/Bauer_saveCementB3.txt");
		}
	}

	/// <summary>
	/// Collects the ID of every "Wood"-tagged object that has no Renderer left, one ID per entry,
	/// marks the entries after them unused with int.MinValue, then writes the list to the quick
	/// slot and the named folder under key BENEATH_Wood.
	/// </summary>
	public void SaveWood(int id)
	{
		int pos = 0;
		// FindGameObjectsWithTag returns only active objects carrying the "Wood" tag. A piece that
		// was deactivated is therefore neither saved here nor restored in LoadWood.
		GameObject[] array = GameObject.FindGameObjectsWithTag("Wood");
		foreach (GameObject gameObject in array)
		{
			if (gameObject.GetComponent<Renderer>() == null)
			{
				// Every Wood-tagged object that has lost its Renderer is expected to carry an id
				// component, because its ID is read without a null check.
				global::id component = gameObject.GetComponent<global::id>();
				myWood[pos] = component.ID;
				pos++;
			}
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for (int k = pos; k < myWood.Length; k++)
		{
			myWood[k] = int.MinValue;
		}
		if (id == 1)
		{
			ES3.Save("BENEATH_Wood", myWood, "MySave/Bauer_saveW1.txt");
		}
		else if (id == 2)
		{
			ES3.Save("BENEATH_Wood", myWood, "MySave/Bauer_saveW2.txt");
		}
		else if (id == 3)
		{
			ES3.Save("BENEATH_Wood", myWood, "MySave/Bauer_saveW3.txt");
		}
		string slotFolder = "";
		if (currentSaveID == 1)
		{
			slotFolder = "Bauer_1";
		}
		if (currentSaveID == 3)
		{
			slotFolder = "Bauer_3";
		}
		if (currentSaveID == 4)
		{
			slotFolder = "Bauer_4";
		}
		if (currentSaveID == 5)
		{
			slotFolder = "Bauer_5";
		}
		if (currentSaveID == 7)
		{
			slotFolder = "Bauer_7";
		}
		if (currentSaveID == 8)
		{
			slotFolder = "Bauer_8";
		}
		if (currentSaveID == 9)
		{
			slotFolder = "Bauer_9";
		}
		if (currentSaveID == 10)
		{
			slotFolder = "Bauer_10";
		}
		// This is the second copy under Path_to_Save. For example, currentSaveID 10 with id 3
		// gives Path_to_Save + "Bauer_10" + "/Bauer_saveW3.txt".
		if (id == 1)
		{
			ES3.Save("BENEATH_Wood", myWood, Path_to_Save + slotFolder + "/Bauer_saveW1.txt");
		}
		else if (id == 2)
		{
			ES3.Save("BENEATH_Wood", myWood, Path_to_Save + slotFolder + "/Bauer_saveW2.txt");
		}
		else if (id == 3)
		{
			ES3.Save("BENEATH_Wood", myWood, Path_to_Save + slotFolder + "/Bauer_saveW3.txt");
		}
	}

	/// <summary>
	/// Mirrors LoadCE_Break for Wood-tagged objects. It reads myWood from the quick file or the
	/// custom slot folder, then strips physics and visuals from every tagged object whose ID is
	/// among the first 590 entries.
	/// </summary>
	public void LoadWood(int id)
	{
		// The branching is the same as in LoadCE_Break. An id outside 1–3, or a slot outside 1–10,
		// leaves myWood as it was before the call.
		if (!Load_Custom_Level)
		{
			if (id == 1)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/Bauer_saveW1.txt");
			}
			else if (id == 2)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/Bauer_saveW2.txt");
			}
			else if (id == 3)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/Bauer_saveW3.txt");
			}
		}
		else if (id == 1)
		{
			if (Load_Custom_Slot == 1)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_1/Bauer_saveW1.txt");
			}
			if (Load_Custom_Slot == 2)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_2/Bauer_saveW1.txt");
			}
			if (Load_Custom_Slot == 3)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_3/Bauer_saveW1.txt");
			}
			if (Load_Custom_Slot == 4)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_4/Bauer_saveW1.txt");
			}
			if (Load_Custom_Slot == 5)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_5/Bauer_saveW1.txt");
			}
			if (Load_Custom_Slot == 6)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_6/Bauer_saveW1.txt");
			}
			if (Load_Custom_Slot == 7)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_7/Bauer_saveW1.txt");
			}
			if (Load_Custom_Slot == 8)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_8/Bauer_saveW1.txt");
			}
			if (Load_Custom_Slot == 9)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_9/Bauer_saveW1.txt");
			}
			if (Load_Custom_Slot == 10)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_10/Bauer_saveW1.txt");
			}
		}
		else if (id == 2)
		{
			if (Load_Custom_Slot == 1)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_1/Bauer_saveW2.txt");
			}
			if (Load_Custom_Slot == 2)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_2/Bauer_saveW2.txt");
			}
			if (Load_Custom_Slot == 3)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_3/Bauer_saveW2.txt");
			}
			if (Load_Custom_Slot == 4)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_4/Bauer_saveW2.txt");
			}
			if (Load_Custom_Slot == 5)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_5/Bauer_saveW2.txt");
			}
			if (Load_Custom_Slot == 6)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_6/Bauer_saveW2.txt");
			}
			if (Load_Custom_Slot == 7)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_7/Bauer_saveW2.txt");
			}
			if (Load_Custom_Slot == 8)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_8/Bauer_saveW2.txt");
			}
			if (Load_Custom_Slot == 9)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_9/Bauer_saveW2.txt");
			}
			if (Load_Custom_Slot == 10)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_10/Bauer_saveW2.txt");
			}
		}
		else if (id == 3)
		{
			if (Load_Custom_Slot == 1)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_1/Bauer_saveW3.txt");
			}
			if (Load_Custom_Slot == 2)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_2/Bauer_saveW3.txt");
			}
			if (Load_Custom_Slot == 3)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_3/Bauer_saveW3.txt");
			}
			if (Load_Custom_Slot == 4)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_4/Bauer_saveW3.txt");
			}
			if (Load_Custom_Slot == 5)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_5/Bauer_saveW3.txt");
			}
			if (Load_Custom_Slot == 6)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_6/Bauer_saveW3.txt");
			}
			if (Load_Custom_Slot == 7)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_7/Bauer_saveW3.txt");
			}
			if (Load_Custom_Slot == 8)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_8/Bauer_saveW3.txt");
			}
			if (Load_Custom_Slot == 9)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_9/Bauer_saveW3.txt");
			}
			if (Load_Custom_Slot == 10)
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Bauer/Bauer_10/Bauer_saveW3.txt");
			}
		}
		GameObject[] array = GameObject.FindGameObjectsWithTag("Wood");
		foreach (GameObject gameObject in array)
		{
			global::id component = gameObject.GetComponent<global::id>();
			// Wood-tagged objects without an id component cannot be matched, so they are skipped
			// instead of being compared.
			if (!(component != null))
			{
				continue;
			}
			for (int j = 0; j < 590; j++)
			{
				_ = myWood[j];
				if (myWood[j] == component.ID)
				{
					// The removal order and reason are the same as in LoadCE_Break. The Collider
					// fetched after its own Destroy call is still present until the frame's
					// destruction pass runs.
					Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
					Object.Destroy(component.GetComponent<Collider>());
					Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<global::Koenigz.PerfectCulling.PerfectCullingRendererTag>());
					Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
					j++;
				}
			}
		}
	}

	/// <summary>
	/// Records every Cabinet1 in the scene as a pair: its ID, then 1 if its GameObject is tagged
	/// "Untagged" and 0 for any other tag. Example: cabinet 7 tagged "Untagged" followed by cabinet
	/// 8 with another tag writes 7, 1, 8, 0. Unlike the table and cement lists, every cabinet is
	/// stored, whatever its state.
	/// </summary>
	public void SaveLockers(int id)
	{
		int pos = 0;
		Cabinet1[] array = FindObjectsOfType<Cabinet1>();
		foreach (Cabinet1 cabinet in array)
		{
			Cabinet1 component = cabinet.GetComponent<Cabinet1>();
			mySaveCabinets[pos] = component.ID;
			pos++;
			// component.tag reads the tag of the cabinet's GameObject, so changing that tag
			// elsewhere is what flips the stored flag.
			if (component.tag == "Untagged")
			{
				mySaveCabinets[pos] = 1;
			}
			else
			{
				mySaveCabinets[pos] = 0;
			}
			pos++;
		}
		// The quick-file write is chosen by id with the same else-if chain as the cement and wood
		// saves.
		if (id == 1)
		{
			ES3.Save("BENEATH_Cabinets", mySaveCabinets, "MySave/Bauer_saveCa1.txt");
		}
		else if (id == 2)
		{
			ES3.Save("BENEATH_Cabinets", mySaveCabinets, "MySave/Bauer_saveCa2.txt");
		}
		else if (id == 3)
		{
			ES3.Save("BENEATH_Cabinets", mySaveCabinets, "MySave/Bauer_saveCa3.txt");
		}
		string slotFolder = "";
		if (currentSaveID == 1)
		{
			slotFolder = "Bauer_1";
		}
		if (currentSaveID == 3)
		{
			slotFolder = "Bauer_3";
		}
		if (currentSaveID == 4)
		{
			slotFolder = "Bauer_4";
		}
		if (currentSaveID == 5)
		{
			slotFolder = "Bauer_5";
		}
		if (currentSaveID == 7)
		{
			slotFolder = "Bauer_7";
		}
		if (currentSaveID == 8)
		{
			slotFolder = "Bauer_8";
		}
		if (currentSaveID == 9)
		{
			slotFolder = "Bauer_9";
		}
		if (currentSaveID == 10)
		{
			slotFolder = "Bauer_10";
		}
		// The second write goes to the folder picked from currentSaveID above, with the same key
		// and the same array as the quick file.
		if (id == 1)
		{
			ES3.Save("BENEATH_Cabinets", mySaveCabinets, Path_to_Save + slotFolder + "/Bauer_saveCa1.txt");
		}
		else if (id == 2)
		{
			ES3.Save("BENEATH_Cabinets", mySaveCabinets, Path_to_Save + slotFolder + "/Bauer_saveCa2.txt");
		}
		else if (id == 3)
		{
			ES3.Save("BENEATH_Cabinets", mySaveCabinets, Path_to_Save + slotFolder + "/Bauer_saveCa3.txt");
		}
	}
}
