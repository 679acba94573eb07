/*
 * Saves and restores the state of breakable and interactive scene objects, with each kind kept in
 * its own ES3 file under its own key. For slots 1, 2 and 3, the file names end in 3, 4 and 5 under
 * MySave. A custom load (Load_Custom_Level) reads from Path_to_Save plus a Bravedex folder picked
 * by Load_Custom_Slot, and each save writes the MySave file and then a second copy into the folder
 * picked by currentSaveID. Barrels, cabinets and monitors are read as [ID, state] pairs, while
 * glass, wood and cement are flat lists of broken IDs padded with int.MinValue. Each Load method
 * fills a shared int[] field and, only when a file was found, scans the scene to apply the stored
 * state. LoadLockers relies on Setup_PickUp leaving its match in the shared myItemPick field, and
 * the safe's open flag lives in one file that every slot shares.
 */
using System;
using Koenigz.PerfectCulling;
using UnityEngine;

public partial class QuickSave_Bravedex : MonoBehaviour
{
	/// <summary>
	/// Restores which explosive barrels have gone off. It loads the pair array for the given slot
	/// into mySaveBarrelExplode, then calls setExplode on every barrel whose pair carries state 1.
	/// </summary>
	public void LoadBarrelsExplode(int id)
	{
		// Becomes true only when a save file existed and was loaded. Without it the scene is left
		// untouched and mySaveBarrelExplode keeps its previous contents.
		bool flag = false;
		ExplosiveBarrel[] array;
		// For a normal load, id 1, 2 and 3 select bravedex_saveEB3, EB4 and EB5 in MySave. Any
		// other id loads nothing.
		if (!this.Load_Custom_Level)
		{
			if (id == 1)
			{
				if (ES3.FileExists("MySave/bravedex_saveEB3.txt"))
				{
					flag = true;
					this.mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/bravedex_saveEB3.txt");
				}
			}
			else if (id == 2)
			{
				if (ES3.FileExists("MySave/bravedex_saveEB4.txt"))
				{
					flag = true;
					this.mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/bravedex_saveEB4.txt");
				}
			}
			else if (id == 3 && ES3.FileExists("MySave/bravedex_saveEB5.txt"))
			{
				flag = true;
				this.mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/bravedex_saveEB5.txt");
			}
		}
		else
		{
			string text = "";
			// Custom slots map to folder names, for example 4 to Bravedex_1, 6 to Bravedex_2 and 17 to
			// Bravedex_11. A slot not listed leaves text empty, so the path becomes Path_to_Save +
			// "/bravedex_saveEB3.txt".
			if (this.Load_Custom_Slot == 4)
			{
				text = "Bravedex_1";
			}
			if (this.Load_Custom_Slot == 6)
			{
				text = "Bravedex_2";
			}
			if (this.Load_Custom_Slot == 8)
			{
				text = "Bravedex_3";
			}
			if (this.Load_Custom_Slot == 9)
			{
				text = "Bravedex_4";
			}
			if (this.Load_Custom_Slot == 10)
			{
				text = "Bravedex_5";
			}
			if (this.Load_Custom_Slot == 11)
			{
				text = "Bravedex_6";
			}
			if (this.Load_Custom_Slot == 12)
			{
				text = "Bravedex_7";
			}
			if (this.Load_Custom_Slot == 13)
			{
				text = "Bravedex_8";
			}
			if (this.Load_Custom_Slot == 14)
			{
				text = "Bravedex_9";
			}
			if (this.Load_Custom_Slot == 15)
			{
				text = "Bravedex_10";
			}
			if (this.Load_Custom_Slot == 17)
			{
				text = "Bravedex_11";
			}
			if (this.Load_Custom_Slot == 19)
			{
				text = "Bravedex_12";
			}
			if (this.Load_Custom_Slot == 21)
			{
				text = "Bravedex_13";
			}
			// Path_to_Save is joined to the folder name with no separator added, so any separator
			// must already be part of Path_to_Save. For example, slot 9 with id 2 reads
			// Path_to_Save + "Bravedex_4/bravedex_saveEB4.txt".
			if (id == 1)
			{
				string text2 = this.Path_to_Save + text + "/bravedex_saveEB3.txt";
				if (ES3.FileExists(text2))
				{
					this.mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", text2);
					flag = true;
				}
			}
			else if (id == 2)
			{
				string text3 = this.Path_to_Save + text + "/bravedex_saveEB4.txt";
				if (ES3.FileExists(text3))
				{
					this.mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", text3);
					flag = true;
				}
			}
			else if (id == 3)
			{
				string text4 = this.Path_to_Save + text + "/bravedex_saveEB5.txt";
				if (ES3.FileExists(text4))
				{
					this.mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", text4);
					flag = true;
				}
			}
		}
		if (flag)
		{
			// Every ExplosiveBarrel in the loaded scene is checked against the whole saved list.
			array = UnityEngine.Object.FindObjectsOfType<ExplosiveBarrel>();
			foreach (ExplosiveBarrel explosiveBarrel in array)
			{
				// GetComponent returns the first ExplosiveBarrel on the same GameObject. That is
				// the barrel being iterated unless the object carries more than one.
				ExplosiveBarrel component = explosiveBarrel.GetComponent<ExplosiveBarrel>();
				// The saved array is laid out as pairs [ID, state], for example {7, 1, 9, 0} means
				// barrel 7 exploded and barrel 9 did not. The loop reads up to index 289 after the
				// increment, so the loaded array needs at least 290 entries.
				for (int j = 0; j < 290; j++)
				{
					// Only even indexes are compared with the ID. On a match, j is bumped to the
					// state index, and the loop's own increment then lands on the next ID. A miss
					// makes j odd, so the next pass is skipped by the parity test.
					if (j % 2 == 0 && this.mySaveBarrelExplode[j] == component.ID)
					{
						j++;
						// A state other than 1 leaves the barrel as it already is in the scene.
						// Loading never turns an exploded barrel back.
						if (this.mySaveBarrelExplode[j] == 1)
						{
							component.setExplode();
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Restores cabinets for the given slot from [ID, state] pairs, where state 1 opens the
	/// cabinet. If the cabinet has a pick1 item, the pickup with the matching SaveID is also marked
	/// as inside or outside the locker and rebound to the cabinet.
	/// </summary>
	public void LoadLockers(int id)
	{
		bool flag = false;
		Cabinet1[] array2;
		// Uses the same slot-to-file and custom-folder rules as LoadBarrelsExplode, with the
		// bravedex_saveCa3 to Ca5 files and the BENEATH_Cabinets key.
		if (!this.Load_Custom_Level)
		{
			if (id == 1)
			{
				if (ES3.FileExists("MySave/bravedex_saveCa3.txt"))
				{
					this.mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/bravedex_saveCa3.txt");
					flag = true;
				}
			}
			else if (id == 2)
			{
				if (ES3.FileExists("MySave/bravedex_saveCa4.txt"))
				{
					this.mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/bravedex_saveCa4.txt");
					flag = true;
				}
			}
			else if (id == 3 && ES3.FileExists("MySave/bravedex_saveCa5.txt"))
			{
				this.mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/bravedex_saveCa5.txt");
				flag = true;
			}
		}
		else
		{
			// Same Load_Custom_Slot to folder mapping as in LoadBarrelsExplode. An unlisted slot
			// leaves the folder part empty.
			string text = "";
			if (this.Load_Custom_Slot == 4)
			{
				text = "Bravedex_1";
			}
			if (this.Load_Custom_Slot == 6)
			{
				text = "Bravedex_2";
			}
			if (this.Load_Custom_Slot == 8)
			{
				text = "Bravedex_3";
			}
			if (this.Load_Custom_Slot == 9)
			{
				text = "Bravedex_4";
			}
			if (this.Load_Custom_Slot == 10)
			{
				text = "Bravedex_5";
			}
			if (this.Load_Custom_Slot == 11)
			{
				text = "Bravedex_6";
			}
			if (this.Load_Custom_Slot == 12)
			{
				text = "Bravedex_7";
			}
			if (this.Load_Custom_Slot == 13)
			{
				text = "Bravedex_8";
			}
			if (this.Load_Custom_Slot == 14)
			{
				text = "Bravedex_9";
			}
			if (this.Load_Custom_Slot == 15)
			{
				text = "Bravedex_10";
			}
			if (this.Load_Custom_Slot == 17)
			{
				text = "Bravedex_11";
			}
			if (this.Load_Custom_Slot == 19)
			{
				text = "Bravedex_12";
			}
			if (this.Load_Custom_Slot == 21)
			{
				text = "Bravedex_13";
			}
			if (id == 1)
			{
				string text2 = this.Path_to_Save + text + "/bravedex_saveCa3.txt";
				if (ES3.FileExists(text2))
				{
					this.mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", text2);
					flag = true;
				}
			}
			else if (id == 2)
			{
				string text3 = this.Path_to_Save + text + "/bravedex_saveCa4.txt";
				if (ES3.FileExists(text3))
				{
					this.mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", text3);
					flag = true;
				}
			}
			else if (id == 3)
			{
				string text4 = this.Path_to_Save + text + "/bravedex_saveCa5.txt";
				if (ES3.FileExists(text4))
				{
					this.mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", text4);
					flag = true;
				}
			}
		}
		if (flag)
		{
			// Each Cabinet1 in the scene is looked up in the pair list. The loop steps over state
			// entries the same way as the barrel loop.
			array2 = UnityEngine.Object.FindObjectsOfType<Cabinet1>();
			foreach (Cabinet1 cabinet1 in array2)
			{
				Cabinet1 cabinet = cabinet1.GetComponent<Cabinet1>();
				// Reads up to index 189 after the increment, so the loaded array needs at least
				// 190 entries.
				for (int j = 0; j < 190; j++)
				{
					if (j % 2 == 0 && this.mySaveCabinets[j] == cabinet.ID)
					{
						j++;
						if (this.mySaveCabinets[j] == 1)
						{
							cabinet.setOpen();
						}
						// The pickup is only handled when a pick1 reference is already set in the
						// scene. The saved SaveID then re-finds the ItemsPick instance to bind.
						if (cabinet.pick1 != null)
						{
							// Setup_PickUp leaves myItemPick unchanged when no item has this
							// SaveID, so it is cleared first and stays null when nothing matches.
							this.myItemPick = null;
							this.Setup_PickUp(cabinet.pick1_saveID);
							if (this.myItemPick != null)
							{
								// State 0, meaning the locker is still closed, marks the item as
								// inside the locker. For example, the pair {12, 0} for cabinet 12
								// with pick1_saveID 40 leaves the cabinet shut and sets
								// InsideLocker to true on the pickup with SaveID 40.
								if (this.mySaveCabinets[j] == 0)
								{
									this.myItemPick.InsideLocker = true;
								}
								else
								{
									this.myItemPick.InsideLocker = false;
								}
								// pick1 is replaced with the instance found by SaveID, so the
								// cabinet refers to the same pickup whose InsideLocker flag was
								// just set.
								cabinet.pick1 = this.myItemPick;
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Searches every ItemsPick in the scene for one whose SaveID equals s_id and stores it in
	/// myItemPick for the caller to read. Callers such as LoadLockers must clear myItemPick first
	/// to tell a miss from an earlier result.
	/// </summary>
	public void Setup_PickUp(int s_id)
	{
		bool flag = false;
		ItemsPick[] array = UnityEngine.Object.FindObjectsOfType<ItemsPick>();
		ItemsPick itemsPick;
		foreach (ItemsPick itemsPick2 in array)
		{
			// After the first match the flag stops any later assignment, so with duplicate SaveIDs
			// the first object in FindObjectsOfType order wins. The loop still runs over the whole
			// array.
			if (!flag)
			{
				itemsPick = itemsPick2.GetComponent<ItemsPick>();
				if (itemsPick.SaveID == s_id)
				{
					this.myItemPick = itemsPick;
					flag = true;
				}
			}
		}
	}
	
	/// <summary>
	/// Restores destroyed monitors for the given slot. It reads [ID, state] pairs from the
	/// bravedex_saveMo3 to Mo5 files under the BENEATH_Monitors key and calls setDestroyed where
	/// the state is 1.
	/// </summary>
	public void LoadMonitors(int id)
	{
		bool flag = false;
		Monitor_Impact[] array;
		if (!this.Load_Custom_Level)
		{
			if (id == 1)
			{
				if (ES3.FileExists("MySave/bravedex_saveMo3.txt"))
				{
					this.mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/bravedex_saveMo3.txt");
					flag = true;
				}
			}
			else if (id == 2)
			{
				if (ES3.FileExists("MySave/bravedex_saveMo4.txt"))
				{
					flag = true;
					this.mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/bravedex_saveMo4.txt");
				}
			}
			else if (id == 3 && ES3.FileExists("MySave/bravedex_saveMo5.txt"))
			{
				flag = true;
				this.mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/bravedex_saveMo5.txt");
			}
		}
		else
		{
			string text = "";
			if (this.Load_Custom_Slot == 4)
			{
				text = "Bravedex_1";
			}
			if (this.Load_Custom_Slot == 6)
			{
				text = "Bravedex_2";
			}
			if (this.Load_Custom_Slot == 8)
			{
				text = "Bravedex_3";
			}
			if (this.Load_Custom_Slot == 9)
			{
				text = "Bravedex_4";
			}
			if (this.Load_Custom_Slot == 10)
			{
				text = "Bravedex_5";
			}
			if (this.Load_Custom_Slot == 11)
			{
				text = "Bravedex_6";
			}
			if (this.Load_Custom_Slot == 12)
			{
				text = "Bravedex_7";
			}
			if (this.Load_Custom_Slot == 13)
			{
				text = "Bravedex_8";
			}
			if (this.Load_Custom_Slot == 14)
			{
				text = "Bravedex_9";
			}
			if (this.Load_Custom_Slot == 15)
			{
				text = "Bravedex_10";
			}
			if (this.Load_Custom_Slot == 17)
			{
				text = "Bravedex_11";
			}
			if (this.Load_Custom_Slot == 19)
			{
				text = "Bravedex_12";
			}
			if (this.Load_Custom_Slot == 21)
			{
				text = "Bravedex_13";
			}
			if (id == 1)
			{
				string text2 = this.Path_to_Save + text + "/bravedex_saveMo3.txt";
				if (ES3.FileExists(text2))
				{
					this.mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", text2);
					flag = true;
				}
			}
			else if (id == 2)
			{
				string text3 = this.Path_to_Save + text + "/bravedex_saveMo4.txt";
				if (ES3.FileExists(text3))
				{
					this.mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", text3);
					flag = true;
				}
			}
			else if (id == 3)
			{
				string text4 = this.Path_to_Save + text + "/bravedex_saveMo5.txt";
				if (ES3.FileExists(text4))
				{
					this.mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", text4);
					flag = true;
				}
			}
		}
		if (flag)
		{
			// Each Monitor_Impact is compared only at even indexes, so for example the saved {5,
			// 1, 8, 0} destroys monitor 5 and leaves monitor 8 alone.
			array = UnityEngine.Object.FindObjectsOfType<Monitor_Impact>();
			foreach (Monitor_Impact monitor_Impact in array)
			{
				Monitor_Impact component = monitor_Impact.GetComponent<Monitor_Impact>();
				// Reads up to index 989 after the increment, so the loaded array needs at least
				// 990 entries.
				for (int j = 0; j < 990; j++)
				{
					if (j % 2 == 0 && this.mySaveMonitors[j] == component.ID)
					{
						j++;
						if (this.mySaveMonitors[j] == 1)
						{
							component.setDestroyed();
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Records the IDs of Glass-tagged objects that have lost their Renderer as a flat list in
	/// myGlass. It then writes the list to the MySave file for slot idd and, when currentSaveID
	/// maps to a Bravedex folder, writes a second copy there.
	/// </summary>
	public void SaveGlass(int idd)
	{
		int num = 0;
		foreach (GameObject gameObject in GameObject.FindGameObjectsWithTag("Glass"))
		{
			// A Glass object counts as broken once it has no Renderer. LoadGlass produces this
			// same state by destroying the Renderer.
			if (gameObject.GetComponent<Renderer>() == null)
			{
				// Every rendererless Glass object must carry an id component, because its ID is
				// read without a null check.
				id id = gameObject.GetComponent<id>();
				// Writing beyond myGlass's length throws.
				this.myGlass[num] = id.ID;
				num++;
			}
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for (int k = num; k < this.myGlass.Length; k++)
		{
			this.myGlass[k] = int.MinValue;
		}
		// idd 1, 2 and 3 write bravedex_saveGl3, Gl4 and Gl5 in MySave. Any other idd writes
		// neither this copy nor the folder copy below.
		if (idd == 1)
		{
			ES3.Save<int[]>("BENEATH_Glass", this.myGlass, "MySave/bravedex_saveGl3.txt");
		}
		else if (idd == 2)
		{
			ES3.Save<int[]>("BENEATH_Glass", this.myGlass, "MySave/bravedex_saveGl4.txt");
		}
		else if (idd == 3)
		{
			ES3.Save<int[]>("BENEATH_Glass", this.myGlass, "MySave/bravedex_saveGl5.txt");
		}
		// The folder for the extra copy comes from currentSaveID, not from Load_Custom_Slot, but
		// it uses the same number-to-Bravedex mapping that the loaders read back.
		string text = "";
		if (this.currentSaveID == 4)
		{
			text = "Bravedex_1";
		}
		if (this.currentSaveID == 6)
		{
			text = "Bravedex_2";
		}
		if (this.currentSaveID == 8)
		{
			text = "Bravedex_3";
		}
		if (this.currentSaveID == 9)
		{
			text = "Bravedex_4";
		}
		if (this.currentSaveID == 10)
		{
			text = "Bravedex_5";
		}
		if (this.currentSaveID == 11)
		{
			text = "Bravedex_6";
		}
		if (this.currentSaveID == 12)
		{
			text = "Bravedex_7";
		}
		if (this.currentSaveID == 13)
		{
			text = "Bravedex_8";
		}
		if (this.currentSaveID == 14)
		{
			text = "Bravedex_9";
		}
		if (this.currentSaveID == 15)
		{
			text = "Bravedex_10";
		}
		if (this.currentSaveID == 17)
		{
			text = "Bravedex_11";
		}
		if (this.currentSaveID == 19)
		{
			text = "Bravedex_12";
		}
		if (this.currentSaveID == 21)
		{
			text = "Bravedex_13";
		}
		// An unmapped currentSaveID leaves text empty and skips the extra copy. For example, idd 2
		// with currentSaveID 9 writes MySave/bravedex_saveGl4.txt and then Path_to_Save +
		// "Bravedex_4/bravedex_saveGl4.txt".
		if (text != "")
		{
			if (idd == 1)
			{
				string text2 = this.Path_to_Save + text + "/bravedex_saveGl3.txt";
				ES3.Save<int[]>("BENEATH_Glass", this.myGlass, text2);
				return;
			}
			if (idd == 2)
			{
				string text3 = this.Path_to_Save + text + "/bravedex_saveGl4.txt";
				ES3.Save<int[]>("BENEATH_Glass", this.myGlass, text3);
				return;
			}
			if (idd == 3)
			{
				string text4 = this.Path_to_Save + text + "/bravedex_saveGl5.txt";
				ES3.Save<int[]>("BENEATH_Glass", this.myGlass, text4);
			}
		}
	}
	
	/// <summary>
	/// Records the IDs of Wood-tagged objects that have no Renderer into myWoodd. It saves the list
	/// under BENEATH_Wood to the MySave file for slot idd and then to the folder picked by
	/// currentSaveID.
	/// </summary>
	public void SaveWood(int idd)
	{
		int num = 0;
		foreach (GameObject gameObject in GameObject.FindGameObjectsWithTag("Wood"))
		{
			// As with glass, a missing Renderer marks a broken piece, and that object must carry
			// an id component.
			if (gameObject.GetComponent<Renderer>() == null)
			{
				id id = gameObject.GetComponent<id>();
				this.myWoodd[num] = id.ID;
				num++;
			}
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for (int k = num; k < this.myWoodd.Length; k++)
		{
			this.myWoodd[k] = int.MinValue;
		}
		// idd 1, 2 and 3 select bravedex_saveW3, W4 and W5.
		if (idd == 1)
		{
			ES3.Save<int[]>("BENEATH_Wood", this.myWoodd, "MySave/bravedex_saveW3.txt");
		}
		else if (idd == 2)
		{
			ES3.Save<int[]>("BENEATH_Wood", this.myWoodd, "MySave/bravedex_saveW4.txt");
		}
		else if (idd == 3)
		{
			ES3.Save<int[]>("BENEATH_Wood", this.myWoodd, "MySave/bravedex_saveW5.txt");
		}
		string text = "";
		// currentSaveID 35 writes a custom copy into the Cysatro_1 folder, and the Bravedex slots
		// into their own folders. LoadWood
		// reads the custom copy from the Bravedex folders.
		if (this.currentSaveID == 35)
		{
			text = "Cysatro_1";
		}
		if (this.currentSaveID == 4)
		{
			text = "Bravedex_1";
		}
		if (this.currentSaveID == 6)
		{
			text = "Bravedex_2";
		}
		if (this.currentSaveID == 8)
		{
			text = "Bravedex_3";
		}
		if (this.currentSaveID == 9)
		{
			text = "Bravedex_4";
		}
		if (this.currentSaveID == 10)
		{
			text = "Bravedex_5";
		}
		if (this.currentSaveID == 11)
		{
			text = "Bravedex_6";
		}
		if (this.currentSaveID == 12)
		{
			text = "Bravedex_7";
		}
		if (this.currentSaveID == 13)
		{
			text = "Bravedex_8";
		}
		if (this.currentSaveID == 14)
		{
			text = "Bravedex_9";
		}
		if (this.currentSaveID == 15)
		{
			text = "Bravedex_10";
		}
		if (this.currentSaveID == 17)
		{
			text = "Bravedex_11";
		}
		if (this.currentSaveID == 19)
		{
			text = "Bravedex_12";
		}
		if (this.currentSaveID == 21)
		{
			text = "Bravedex_13";
		}
		// The folder copy is written only when currentSaveID matched one of the listed values,
		// including 35.
		if (text != "")
		{
			if (idd == 1)
			{
				string text2 = this.Path_to_Save + text + "/bravedex_saveW3.txt";
				ES3.Save<int[]>("BENEATH_Wood", this.myWoodd, text2);
				return;
			}
			if (idd == 2)
			{
				string text3 = this.Path_to_Save + text + "/bravedex_saveW4.txt";
				ES3.Save<int[]>("BENEATH_Wood", this.myWoodd, text3);
				return;
			}
			if (idd == 3)
			{
				string text4 = this.Path_to_Save + text + "/bravedex_saveW5.txt";
				ES3.Save<int[]>("BENEATH_Wood", this.myWoodd, text4);
			}
		}
	}
	
	/// <summary>
	/// Loads the broken-wood list for slot idd and strips the Rigidbody, Collider, culling tag and
	/// Renderer from every Wood object whose ID is in the list. This leaves each such object
	/// without a Renderer, which is the state SaveWood looks for.
	/// </summary>
	public void LoadWood(int idd)
	{
		bool flag = false;
		if (!this.Load_Custom_Level)
		{
			if (idd == 1)
			{
				if (ES3.FileExists("MySave/bravedex_saveW3.txt"))
				{
					this.myWoodd = ES3.Load<int[]>("BENEATH_Wood", "MySave/bravedex_saveW3.txt");
					flag = true;
				}
			}
			else if (idd == 2)
			{
				if (ES3.FileExists("MySave/bravedex_saveW4.txt"))
				{
					this.myWoodd = ES3.Load<int[]>("BENEATH_Wood", "MySave/bravedex_saveW4.txt");
					flag = true;
				}
			}
			else if (idd == 3 && ES3.FileExists("MySave/bravedex_saveW5.txt"))
			{
				this.myWoodd = ES3.Load<int[]>("BENEATH_Wood", "MySave/bravedex_saveW5.txt");
				flag = true;
			}
		}
		else
		{
			// Same Load_Custom_Slot mapping as the other loaders. Load_Custom_Slot has no
			// Cysatro_1 entry.
			string text = "";
			if (this.Load_Custom_Slot == 4)
			{
				text = "Bravedex_1";
			}
			if (this.Load_Custom_Slot == 6)
			{
				text = "Bravedex_2";
			}
			if (this.Load_Custom_Slot == 8)
			{
				text = "Bravedex_3";
			}
			if (this.Load_Custom_Slot == 9)
			{
				text = "Bravedex_4";
			}
			if (this.Load_Custom_Slot == 10)
			{
				text = "Bravedex_5";
			}
			if (this.Load_Custom_Slot == 11)
			{
				text = "Bravedex_6";
			}
			if (this.Load_Custom_Slot == 12)
			{
				text = "Bravedex_7";
			}
			if (this.Load_Custom_Slot == 13)
			{
				text = "Bravedex_8";
			}
			if (this.Load_Custom_Slot == 14)
			{
				text = "Bravedex_9";
			}
			if (this.Load_Custom_Slot == 15)
			{
				text = "Bravedex_10";
			}
			if (this.Load_Custom_Slot == 17)
			{
				text = "Bravedex_11";
			}
			if (this.Load_Custom_Slot == 19)
			{
				text = "Bravedex_12";
			}
			if (this.Load_Custom_Slot == 21)
			{
				text = "Bravedex_13";
			}
			if (idd == 1)
			{
				string text2 = this.Path_to_Save + text + "/bravedex_saveW3.txt";
				if (ES3.FileExists(text2))
				{
					this.myWoodd = ES3.Load<int[]>("BENEATH_Wood", text2);
					flag = true;
				}
			}
			else if (idd == 2)
			{
				string text3 = this.Path_to_Save + text + "/bravedex_saveW4.txt";
				if (ES3.FileExists(text3))
				{
					this.myWoodd = ES3.Load<int[]>("BENEATH_Wood", text3);
					flag = true;
				}
			}
			else if (idd == 3)
			{
				string text4 = this.Path_to_Save + text + "/bravedex_saveW5.txt";
				if (ES3.FileExists(text4))
				{
					this.myWoodd = ES3.Load<int[]>("BENEATH_Wood", text4);
					flag = true;
				}
			}
		}
		if (flag)
		{
			foreach (GameObject gameObject in GameObject.FindGameObjectsWithTag("Wood"))
			{
				id component = gameObject.GetComponent<id>();
				// Wood objects without an id component are skipped here, unlike in LoadGlass and
				// SaveWood.
				if (component != null)
				{
					// The loaded array must have at least 600 entries. Every entry is compared,
					// since the list is flat. The extra j++ after a match only skips the entry
					// that follows.
					for (int j = 0; j < 600; j++)
					{
						if (this.myWoodd[j] == component.ID)
						{
							// Object.Destroy takes effect only at the end of the current frame.
							// That lets each later line still reach the Collider's GameObject
							// after the Collider itself is queued for destruction. A matched
							// object must have a Collider.
							UnityEngine.Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
							UnityEngine.Object.Destroy(component.GetComponent<Collider>());
							UnityEngine.Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<PerfectCullingRendererTag>());
							UnityEngine.Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
							j++;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Loads the broken-glass list for slot idd. For every Glass object whose ID is listed, it
	/// destroys the Collider, culling tag and Renderer but leaves any Rigidbody in place.
	/// </summary>
	public void LoadGlass(int idd)
	{
		bool flag = false;
		GameObject[] array;
		if (!this.Load_Custom_Level)
		{
			if (idd == 1)
			{
				if (ES3.FileExists("MySave/bravedex_saveGl3.txt"))
				{
					this.myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/bravedex_saveGl3.txt");
					flag = true;
				}
			}
			else if (idd == 2)
			{
				if (ES3.FileExists("MySave/bravedex_saveGl4.txt"))
				{
					this.myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/bravedex_saveGl4.txt");
					flag = true;
				}
			}
			else if (idd == 3 && ES3.FileExists("MySave/bravedex_saveGl5.txt"))
			{
				this.myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/bravedex_saveGl5.txt");
				flag = true;
			}
		}
		else
		{
			string text = "";
			if (this.Load_Custom_Slot == 4)
			{
				text = "Bravedex_1";
			}
			if (this.Load_Custom_Slot == 6)
			{
				text = "Bravedex_2";
			}
			if (this.Load_Custom_Slot == 8)
			{
				text = "Bravedex_3";
			}
			if (this.Load_Custom_Slot == 9)
			{
				text = "Bravedex_4";
			}
			if (this.Load_Custom_Slot == 10)
			{
				text = "Bravedex_5";
			}
			if (this.Load_Custom_Slot == 11)
			{
				text = "Bravedex_6";
			}
			if (this.Load_Custom_Slot == 12)
			{
				text = "Bravedex_7";
			}
			if (this.Load_Custom_Slot == 13)
			{
				text = "Bravedex_8";
			}
			if (this.Load_Custom_Slot == 14)
			{
				text = "Bravedex_9";
			}
			if (this.Load_Custom_Slot == 15)
			{
				text = "Bravedex_10";
			}
			if (this.Load_Custom_Slot == 17)
			{
				text = "Bravedex_11";
			}
			if (this.Load_Custom_Slot == 19)
			{
				text = "Bravedex_12";
			}
			if (this.Load_Custom_Slot == 21)
			{
				text = "Bravedex_13";
			}
			if (idd == 1)
			{
				string text2 = this.Path_to_Save + text + "/bravedex_saveGl3.txt";
				if (ES3.FileExists(text2))
				{
					this.myGlass = ES3.Load<int[]>("BENEATH_Glass", text2);
					flag = true;
				}
			}
			else if (idd == 2)
			{
				string text3 = this.Path_to_Save + text + "/bravedex_saveGl4.txt";
				if (ES3.FileExists(text3))
				{
					this.myGlass = ES3.Load<int[]>("BENEATH_Glass", text3);
					flag = true;
				}
			}
			else if (idd == 3)
			{
				string text4 = this.Path_to_Save + text + "/bravedex_saveGl5.txt";
				if (ES3.FileExists(text4))
				{
					this.myGlass = ES3.Load<int[]>("BENEATH_Glass", text4);
					flag = true;
				}
			}
		}
		if (flag)
		{
			// Each Glass-tagged object must carry an id component, because component.ID is read
			// without a null check.
			array = GameObject.FindGameObjectsWithTag("Glass");
			foreach (GameObject gameObject in array)
			{
				id component = gameObject.GetComponent<id>();
				// The loaded array must have at least 590 entries. All of them are compared,
				// because this list is flat rather than paired.
				for (int j = 0; j < 590; j++)
				{
					if (this.myGlass[j] == component.ID)
					{
						// Destroy is deferred to the end of the frame, so the Collider queued here
						// is still returned by the GetComponent calls on the next two lines.
						UnityEngine.Object.Destroy(component.GetComponent<Collider>());
						UnityEngine.Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<PerfectCullingRendererTag>());
						UnityEngine.Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
						j++;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Loads the broken-cement list for slot idd from the bravedex_saveCementB3 to B5 files under
	/// BENEATH_Cement. It strips the Rigidbody, Collider, culling tag and Renderer from every
	/// object whose id component's ID is in the list.
	/// </summary>
	public void LoadCE_Break(int idd)
	{
		bool flag = false;
		id[] array2;
		if (!this.Load_Custom_Level)
		{
			if (idd == 1)
			{
				if (ES3.FileExists("MySave/bravedex_saveCementB3.txt"))
				{
					this.myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/bravedex_saveCementB3.txt");
					flag = true;
				}
			}
			else if (idd == 2)
			{
				if (ES3.FileExists("MySave/bravedex_saveCementB4.txt"))
				{
					this.myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/bravedex_saveCementB4.txt");
					flag = true;
				}
			}
			else if (idd == 3 && ES3.FileExists("MySave/bravedex_saveCementB5.txt"))
			{
				this.myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/bravedex_saveCementB5.txt");
				flag = true;
			}
		}
		else
		{
			string text = "";
			if (this.Load_Custom_Slot == 4)
			{
				text = "Bravedex_1";
			}
			if (this.Load_Custom_Slot == 6)
			{
				text = "Bravedex_2";
			}
			if (this.Load_Custom_Slot == 8)
			{
				text = "Bravedex_3";
			}
			if (this.Load_Custom_Slot == 9)
			{
				text = "Bravedex_4";
			}
			if (this.Load_Custom_Slot == 10)
			{
				text = "Bravedex_5";
			}
			if (this.Load_Custom_Slot == 11)
			{
				text = "Bravedex_6";
			}
			if (this.Load_Custom_Slot == 12)
			{
				text = "Bravedex_7";
			}
			if (this.Load_Custom_Slot == 13)
			{
				text = "Bravedex_8";
			}
			if (this.Load_Custom_Slot == 14)
			{
				text = "Bravedex_9";
			}
			if (this.Load_Custom_Slot == 15)
			{
				text = "Bravedex_10";
			}
			if (this.Load_Custom_Slot == 17)
			{
				text = "Bravedex_11";
			}
			if (this.Load_Custom_Slot == 19)
			{
				text = "Bravedex_12";
			}
			if (this.Load_Custom_Slot == 21)
			{
				text = "Bravedex_13";
			}
			if (idd == 1)
			{
				string text2 = this.Path_to_Save + text + "/bravedex_saveCementB3.txt";
				if (ES3.FileExists(text2))
				{
					this.myCementBreak = ES3.Load<int[]>("BENEATH_Cement", text2);
					flag = true;
				}
			}
			else if (idd == 2)
			{
				string text3 = this.Path_to_Save + text + "/bravedex_saveCementB4.txt";
				if (ES3.FileExists(text3))
				{
					this.myCementBreak = ES3.Load<int[]>("BENEATH_Cement", text3);
					flag = true;
				}
			}
			else if (idd == 3)
			{
				string text4 = this.Path_to_Save + text + "/bravedex_saveCementB5.txt";
				if (ES3.FileExists(text4))
				{
					this.myCementBreak = ES3.Load<int[]>("BENEATH_Cement", text4);
					flag = true;
				}
			}
		}
		if (flag)
		{
			// Every id component in the scene is checked, not only those named cement_break, so
			// these IDs must not be shared with other objects carrying id.
			array2 = UnityEngine.Object.FindObjectsOfType<id>();
			foreach (id id in array2)
			{
				id component = id.GetComponent<id>();
				// The loaded array must have at least 290 entries. The int.MinValue padding
				// written by SaveCE_Break fills the unused ones.
				for (int j = 0; j < 290; j++)
				{
					if (this.myCementBreak[j] == component.ID)
					{
						// The order works because Destroy is deferred: the Collider queued on the
						// next line can still be fetched to reach its GameObject for the later
						// removals.
						UnityEngine.Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
						UnityEngine.Object.Destroy(component.GetComponent<Collider>());
						UnityEngine.Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<PerfectCullingRendererTag>());
						UnityEngine.Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
						j++;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Records the IDs of cement pieces named "cement_break" whose Renderer is gone, as a flat
	/// list. The rest of the array is marked unused with int.MinValue.
	/// </summary>
	public void SaveCE_Break(int idd)
	{
		int num = 0;
		id[] array = UnityEngine.Object.FindObjectsOfType<id>();
		foreach (id id in array)
		{
			// id2.name is the GameObject's name, so only objects named exactly cement_break are
			// recorded. A broken piece counts only once its Renderer is gone.
			id id2 = id.GetComponent<id>();
			if (id2.name == "cement_break" && id.GetComponent<Renderer>() == null)
			{
				// Writing beyond myCementBreak's length throws, so the array must be at least as
				// long as the number of broken pieces.
				this.myCementBreak[num] = id2.ID;
				num++;
			}
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for (int k = num; k < this.myCementBreak.Length; k++)
		{
			this.myCementBreak[k] = int.MinValue;
		}
		// idd 1, 2 and 3 select bravedex_saveCementB3, B4 and B5 in MySave. The extra folder copy
		// is then chosen by currentSaveID, as in SaveGlass.
		if (idd == 1)
		{
			ES3.Save<int[]>("BENEATH_Cement", this.myCementBreak, "MySave/bravedex_saveCementB3.txt");
		}
		else if (idd == 2)
		{
			ES3.Save<int[]>("BENEATH_Cement", this.myCementBreak, "MySave/bravedex_saveCementB4.txt");
		}
		else if (idd == 3)
		{
			ES3.Save<int[]>("BENEATH_Cement", this.myCementBreak, "MySave/bravedex_saveCementB5.txt");
		}
		string text = "";
		if (this.currentSaveID == 4)
		{
			text = "Bravedex_1";
		}
		if (this.currentSaveID == 6)
		{
			text = "Bravedex_2";
		}
		if (this.currentSaveID == 8)
		{
			text = "Bravedex_3";
		}
		if (this.currentSaveID == 9)
		{
			text = "Bravedex_4";
		}
		if (this.currentSaveID == 10)
		{
			text = "Bravedex_5";
		}
		if (this.currentSaveID == 11)
		{
			text = "Bravedex_6";
		}
		if (this.currentSaveID == 12)
		{
			text = "Bravedex_7";
		}
		if (this.currentSaveID == 13)
		{
			text = "Bravedex_8";
		}
		if (this.currentSaveID == 14)
		{
			text = "Bravedex_9";
		}
		if (this.currentSaveID == 15)
		{
			text = "Bravedex_10";
		}
		if (this.currentSaveID == 17)
		{
			text = "Bravedex_11";
		}
		if (this.currentSaveID == 19)
		{
			text = "Bravedex_12";
		}
		if (this.currentSaveID == 21)
		{
			text = "Bravedex_13";
		}
		if (text != "")
		{
			if (idd == 1)
			{
				string text2 = this.Path_to_Save + text + "/bravedex_saveCementB3.txt";
				ES3.Save<int[]>("BENEATH_Cement", this.myCementBreak, text2);
				return;
			}
			if (idd == 2)
			{
				string text3 = this.Path_to_Save + text + "/bravedex_saveCementB4.txt";
				ES3.Save<int[]>("BENEATH_Cement", this.myCementBreak, text3);
				return;
			}
			if (idd == 3)
			{
				string text4 = this.Path_to_Save + text + "/bravedex_saveCementB5.txt";
				ES3.Save<int[]>("BENEATH_Cement", this.myCementBreak, text4);
			}
		}
	}
	
	/// <summary>
	/// Opens the safe if the first flag in bravedex_safes.txt is set. This is skipped when no safe is
	/// assigned or no file exists. The file is shared by all slots and campaigns.
	/// </summary>
	public void LoadSafe()
	{
		if (this.mySafe)
		{
			if (ES3.FileExists("MySave/bravedex_safes.txt"))
			{
				// Loading replaces mySafes with the stored array, and only index 0 is read.
				this.mySafes = ES3.Load<bool[]>("BENEATH_Safe", "MySave/bravedex_safes.txt");
				if (this.mySafes[0])
				{
					this.mySafe.Open_Safe_From_Save();
				}
			}
		}
	}
	
	/// <summary>
	/// Records an open safe by setting mySafes[0] and writing the shared bravedex_safes.txt file.
	/// </summary>
	public void SaveSafe()
	{
		if (this.mySafe)
		{
			// Only an open door is written. A closed door leaves the file as it is, so a true
			// already on disk is never cleared here.
			if (this.mySafe.Door_Open)
			{
				this.mySafes[0] = true;
				ES3.Save<bool[]>("BENEATH_Safe", this.mySafes, "MySave/bravedex_safes.txt");
			}
		}
	}
	
	/// <summary>
	/// Writes an [ID, state] pair for every Monitor_Impact in the scene, with state 1 when done is
	/// set and 0 otherwise. The pairs go to the MySave file for slot id and then to the folder copy
	/// for currentSaveID.
	/// </summary>
	public void SaveMonitors(int id)
	{
		int num = 0;
		Monitor_Impact[] array = UnityEngine.Object.FindObjectsOfType<Monitor_Impact>();
		foreach (Monitor_Impact monitor_Impact in array)
		{
			Monitor_Impact component = monitor_Impact.GetComponent<Monitor_Impact>();
			// Pairs fill the array from index 0 in FindObjectsOfType order. For example, monitors
			// 5 (done) and 8 (not done) give {5, 1, 8, 0}. Entries past the last pair keep their
			// earlier values, and the array must hold twice as many entries as there are monitors.
			this.mySaveMonitors[num] = component.ID;
			num++;
			if (component.done)
			{
				this.mySaveMonitors[num] = 1;
			}
			else
			{
				this.mySaveMonitors[num] = 0;
			}
			num++;
		}
		// id 1, 2 and 3 select bravedex_saveMo3, Mo4 and Mo5. These are the same files
		// LoadMonitors reads for those slots.
		if (id == 1)
		{
			ES3.Save<int[]>("BENEATH_Monitors", this.mySaveMonitors, "MySave/bravedex_saveMo3.txt");
		}
		else if (id == 2)
		{
			ES3.Save<int[]>("BENEATH_Monitors", this.mySaveMonitors, "MySave/bravedex_saveMo4.txt");
		}
		else if (id == 3)
		{
			ES3.Save<int[]>("BENEATH_Monitors", this.mySaveMonitors, "MySave/bravedex_saveMo5.txt");
		}
		string text = "";
		if (this.currentSaveID == 4)
		{
			text = "Bravedex_1";
		}
		if (this.currentSaveID == 6)
		{
			text = "Bravedex_2";
		}
		if (this.currentSaveID == 8)
		{
			text = "Bravedex_3";
		}
		if (this.currentSaveID == 9)
		{
			text = "Bravedex_4";
		}
		if (this.currentSaveID == 10)
		{
			text = "Bravedex_5";
		}
		if (this.currentSaveID == 11)
		{
			text = "Bravedex_6";
		}
		if (this.currentSaveID == 12)
		{
			text = "Bravedex_7";
		}
		if (this.currentSaveID == 13)
		{
			text = "Bravedex_8";
		}
		if (this.currentSaveID == 14)
		{
			text = "Bravedex_9";
		}
		if (this.currentSaveID == 15)
		{
			text = "Bravedex_10";
		}
		if (this.currentSaveID == 17)
		{
			text = "Bravedex_11";
		}
		if (this.currentSaveID == 19)
		{
			text = "Bravedex_12";
		}
		if (this.currentSaveID == 21)
		{
			text = "Bravedex_13";
		}
		// The folder copy uses the same currentSaveID mapping as the other Save methods and is
		// skipped when that ID is not listed.
		if (text != "")
		{
			if (id == 1)
			{
				string text2 = this.Path_to_Save + text + "/bravedex_saveMo3.txt";
				ES3.Save<int[]>("BENEATH_Monitors", this.mySaveMonitors, text2);
				return;
			}
			if (id == 2)
			{
				string text3 = this.Path_to_Save + text + "/bravedex_saveMo4.txt";
				ES3.Save<int[]>("BENEATH_Monitors", this.mySaveMonitors, text3);
				return;
			}
			if (id == 3)
			{
				string text4 = this.Path_to_Save + text + "/bravedex_saveMo5.txt";
				ES3.Save<int[]>("BENEATH_Monitors", this.mySaveMonitors, text4);
			}
		}
	}
}
