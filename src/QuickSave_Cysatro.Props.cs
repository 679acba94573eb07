/*
 * Saves and restores the state of breakable or changeable level props (cement pieces, wood,
 * cabinets and their pickups, explosive barrels, a safe and monitors) with ES3 files. Each save
 * method scans the live scene and fills a shared array field: a plain ID list for cement and wood,
 * or [ID, flag] pairs for cabinets and barrels. It writes that array under MySave, picked by idd 1
 * to 3, and writes a second copy into a Path_to_Save slot folder when currentSaveID is in the slot
 * table. Each load method takes its file from MySave, or from the Load_Custom_Slot folder when
 * Load_Custom_Level is set. It then matches the entries against the scene by ID and applies them.
 * Prep_Level2 is switched on around most scans, and the value it had before is put back
 * afterwards.
 */
using UnityEngine;
using Koenigz.PerfectCulling;

public partial class QuickSave_Cysatro : MonoBehaviour
{
	/// <summary>
	/// Records the IDs of cement_break objects into myCementBreak from index 0 and writes the array
	/// to one fixed MySave file whatever idd is. The slot copy is written as well when
	/// currentSaveID maps to a slot.
	/// </summary>
	public void SaveCE_Break (int idd)
	{
		id myID;
		int g = 0;
		bool alreadyactive = false;
		// The value Prep_Level2.active had before is kept here so that the end of the method can
		// put it back.
		alreadyactive = Prep_Level2.active;
		Prep_Level2.active = true;
		
		// FindObjectsOfType returns only active objects, and in no guaranteed order, so an entry's
		// position in the array means nothing; only the ID stored in it does.
		foreach (id myie in FindObjectsOfType (typeof(id)) as id[]) {
			myID = myie.GetComponent<id> ();
			if (myID.name == "cement_break") {
				// Net effect of the nested checks: a piece is recorded when it has no Collider, or
				// has a Collider but no Renderer. With both it is skipped, because the inner null
				// test cannot pass once y is non-null. Collider plus Renderer gives not recorded;
				// Collider only gives recorded; neither gives recorded.
				if (myie.GetComponent<Collider> ()) {
					Renderer y = myie.GetComponent<Renderer>();
					if(y)
					{
					if (myie.GetComponent<Renderer> () == null) {
						// g counts the pieces recorded so far. If more are found than
						// myCementBreak holds, this write throws IndexOutOfRangeException, nothing
						// is saved, and Prep_Level2 stays forced on.
						myCementBreak [g] = myID.ID;
						g++;
					}
					}
					else
					{
						myCementBreak [g] = myID.ID;
						g++;
					}
				} else {
					myCementBreak [g] = myID.ID;
					g++;
				}
			}
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for (int k = g; k < myCementBreak.Length; k++) {
			myCementBreak [k] = int.MinValue;
		}
		// This MySave write happens on every call; the slot write below is an extra copy.
		ES3.Save<int[]> ("BENEATH_Cement", myCementBreak, "MySave/cysatro_saveCementB1.txt");
		// Only these currentSaveID values map to a folder under Path_to_Save, for example 35 gives
		// "Cysatro_1" and 61 gives "Cysatro_18". Any other value leaves the name empty, and the
		// slot copy is skipped.
		string mySlotName = "";
		if (currentSaveID == 35) {
			mySlotName = "Cysatro_1";
		}
		if (currentSaveID == 37) {
			mySlotName = "Cysatro_2";
		}
		if (currentSaveID == 40) {
			mySlotName = "Cysatro_3";
		}
		if (currentSaveID == 41) {
			mySlotName = "Cysatro_4";
		}
		if (currentSaveID == 43) {
			mySlotName = "Cysatro_5";
		}
		if (currentSaveID == 46) {
			mySlotName = "Cysatro_6";
		}
		if (currentSaveID == 48) {
			mySlotName = "Cysatro_7";
		}
		if (currentSaveID == 49) {
			mySlotName = "Cysatro_8";
		}
		if (currentSaveID == 50) {
			mySlotName = "Cysatro_9";
		}
		if (currentSaveID == 53) {
			mySlotName = "Cysatro_10";
		}
		if (currentSaveID == 54) {
			mySlotName = "Cysatro_11";
		}
		if (currentSaveID == 55) {
			mySlotName = "Cysatro_12";
		}
		if (currentSaveID == 56) {
			mySlotName = "Cysatro_13";
		}
		if (currentSaveID == 57) {
			mySlotName = "Cysatro_14";
		}
		if (currentSaveID == 58) {
			mySlotName = "Cysatro_15";
		}
		if (currentSaveID == 59) {
			mySlotName = "Cysatro_16";
		}
		if (currentSaveID == 60) {
			mySlotName = "Cysatro_17";
		}
		if (currentSaveID == 61) {
			mySlotName = "Cysatro_18";
		}
		// The slot name is appended straight after Path_to_Save with nothing in between, so any
		// path separator has to be part of Path_to_Save itself.
		if (mySlotName != "") {
			string mys = Path_to_Save + mySlotName + "/cysatro_saveCementB1.txt";
			ES3.Save<int[]> ("BENEATH_Cement", myCementBreak, mys);
		}
		// Puts back the state captured at the start, so a caller that had Prep_Level2 off gets it
		// back off.
		if (alreadyactive) {
			Prep_Level2.active = true;
		} else {
			Prep_Level2.active = false;
		}
	}

	/// <summary>
	/// Saves the IDs of Wood-tagged objects that no longer have a Renderer, which is the state
	/// LoadWood leaves a matched object in. idd 1 to 3 picks the file suffix W1 to W3. Any other
	/// idd still refills myWood but writes no file, neither in MySave nor in the slot folder.
	/// </summary>
	public void SaveWood (int idd)
	{
		id myID;
		int g = 0;
		bool alreadyactive = false;
		alreadyactive = Prep_Level2.active;
		Prep_Level2.active = true;
		// FindGameObjectsWithTag returns only active objects, and in no guaranteed order.
		foreach (GameObject a in GameObject.FindGameObjectsWithTag("Wood")) {
			if (a.GetComponent<Renderer> () == null) {
				// An object that has no Renderer and also no id component gives a null myID, and
				// reading ID from it then throws.
				myID = a.GetComponent<id> ();
				myWood [g] = myID.ID;
				g++;
			}
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for (int k = g; k < myWood.Length; k++) {
			myWood [k] = int.MinValue;
		}
		if (idd == 1) {
			ES3.Save<int[]> ("BENEATH_Wood", myWood, "MySave/cysatro_saveW1.txt");
		} else if (idd == 2) {
			ES3.Save<int[]> ("BENEATH_Wood", myWood, "MySave/cysatro_saveW2.txt");
		} else if (idd == 3) {
			ES3.Save<int[]> ("BENEATH_Wood", myWood, "MySave/cysatro_saveW3.txt");
		}

		string mySlotName = "";
		if (currentSaveID == 35) {
			mySlotName = "Cysatro_1";
		}
		if (currentSaveID == 37) {
			mySlotName = "Cysatro_2";
		}
		if (currentSaveID == 40) {
			mySlotName = "Cysatro_3";
		}
		if (currentSaveID == 41) {
			mySlotName = "Cysatro_4";
		}
		if (currentSaveID == 43) {
			mySlotName = "Cysatro_5";
		}
		if (currentSaveID == 46) {
			mySlotName = "Cysatro_6";
		}
		if (currentSaveID == 48) {
			mySlotName = "Cysatro_7";
		}
		if (currentSaveID == 49) {
			mySlotName = "Cysatro_8";
		}
		if (currentSaveID == 50) {
			mySlotName = "Cysatro_9";
		}
		if (currentSaveID == 53) {
			mySlotName = "Cysatro_10";
		}
		if (currentSaveID == 54) {
			mySlotName = "Cysatro_11";
		}
		if (currentSaveID == 55) {
			mySlotName = "Cysatro_12";
		}
		if (currentSaveID == 56) {
			mySlotName = "Cysatro_13";
		}
		if (currentSaveID == 57) {
			mySlotName = "Cysatro_14";
		}
		if (currentSaveID == 58) {
			mySlotName = "Cysatro_15";
		}
		if (currentSaveID == 59) {
			mySlotName = "Cysatro_16";
		}
		if (currentSaveID == 60) {
			mySlotName = "Cysatro_17";
		}
		if (currentSaveID == 61) {
			mySlotName = "Cysatro_18";
		}
		if (mySlotName != "") {
			if (idd == 1) {
				string mys = Path_to_Save + mySlotName + "/cysatro_saveW1.txt";
				ES3.Save<int[]> ("BENEATH_Wood", myWood, mys);
			} else if (idd == 2) {
				string mys = Path_to_Save + mySlotName + "/cysatro_saveW2.txt";
				ES3.Save<int[]> ("BENEATH_Wood", myWood, mys);
			} else if (idd == 3) {
				string mys = Path_to_Save + mySlotName + "/cysatro_saveW3.txt";
				ES3.Save<int[]> ("BENEATH_Wood", myWood, mys);
			}
		}
		if (alreadyactive) {
			Prep_Level2.active = true;
		} else {
			Prep_Level2.active = false;
		}
	}

	/// <summary>
	/// Reads myWood from MySave when Load_Custom_Level is false, or from the Load_Custom_Slot
	/// folder otherwise. It then strips the physics and rendering components from every Wood-tagged
	/// object whose ID is listed. If no file exists for the chosen idd, myWood and the scene stay
	/// as they were.
	/// </summary>
	public void LoadWood (int idd)
	{
		id myID;
		bool loadgame = false;
		bool alreadyactive = false;
		
		alreadyactive = Prep_Level2.active;
		Prep_Level2.active = true;
		
		if (!Load_Custom_Level) {
			
			if (idd == 1) {
				if (ES3.FileExists ("MySave/cysatro_saveW1.txt")) {
					
					
					// The loaded array replaces myWood outright, so its length becomes whatever
					// was saved.
					myWood = ES3.Load<int[]> ("BENEATH_Wood", "MySave/cysatro_saveW1.txt");
					loadgame = true;
				}
				
				
			} else if (idd == 2) {
				if (ES3.FileExists ("MySave/cysatro_saveW2.txt")) {
					
					
					myWood = ES3.Load<int[]> ("BENEATH_Wood", "MySave/cysatro_saveW2.txt");
					loadgame = true;
				}
			}else if (idd == 3) {
				if (ES3.FileExists ("MySave/cysatro_saveW3.txt")) {
					
					myWood = ES3.Load<int[]> ("BENEATH_Wood", "MySave/cysatro_saveW3.txt");
					loadgame = true;
				}
			}
		} else {

			string mySlotName = "";
			// If Load_Custom_Slot is not in this table, the path becomes Path_to_Save +
			// "/cysatro_saveW*.txt". The load then only happens if such a file exists.
			if (Load_Custom_Slot == 35) {
				mySlotName = "Cysatro_1";
			}
			if (Load_Custom_Slot == 37) {
				mySlotName = "Cysatro_2";
			}
			if (Load_Custom_Slot == 40) {
				mySlotName = "Cysatro_3";
			}
			if (Load_Custom_Slot == 41) {
				mySlotName = "Cysatro_4";
			}
			if (Load_Custom_Slot == 43) {
				mySlotName = "Cysatro_5";
			}
			if (Load_Custom_Slot == 46) {
				mySlotName = "Cysatro_6";
			}
			if (Load_Custom_Slot == 48) {
				mySlotName = "Cysatro_7";
			}
			if (Load_Custom_Slot == 49) {
				mySlotName = "Cysatro_8";
			}
			if (Load_Custom_Slot == 50) {
				mySlotName = "Cysatro_9";
			}
			if (Load_Custom_Slot == 53) {
				mySlotName = "Cysatro_10";
			}
			if (Load_Custom_Slot == 54) {
				mySlotName = "Cysatro_11";
			}
			if (Load_Custom_Slot == 55) {
				mySlotName = "Cysatro_12";
			}
			if (Load_Custom_Slot == 56) {
				mySlotName = "Cysatro_13";
			}
			if (Load_Custom_Slot == 57) {
				mySlotName = "Cysatro_14";
			}
			if (Load_Custom_Slot == 58) {
				mySlotName = "Cysatro_15";
			}
			if (Load_Custom_Slot == 59) {
				mySlotName = "Cysatro_16";
			}
			if (Load_Custom_Slot == 60) {
				mySlotName = "Cysatro_17";
			}
			if (Load_Custom_Slot == 61) {
				mySlotName = "Cysatro_18";
			}

			if (idd == 1) {
				string mys = Path_to_Save + mySlotName + "/cysatro_saveW1.txt";
				if (ES3.FileExists (mys)) {
					
					myWood = ES3.Load<int[]> ("BENEATH_Wood", mys);
					
					loadgame = true;
				}
				
				
			} else if (idd == 2) {
				string mys = Path_to_Save + mySlotName + "/cysatro_saveW2.txt";
				if (ES3.FileExists (mys)) {
					
					
					myWood = ES3.Load<int[]> ("BENEATH_Wood", mys);
					loadgame = true;
				}
			}else if (idd == 3) {
				string mys = Path_to_Save + mySlotName + "/cysatro_saveW3.txt";
				if (ES3.FileExists (mys)) {
					
					
					myWood = ES3.Load<int[]> ("BENEATH_Wood", mys);
					loadgame = true;
				}
			}
		}
		if (loadgame) {
			foreach (GameObject a in GameObject.FindGameObjectsWithTag("Wood")) {
				
				myID = a.GetComponent<id> ();
				if(myID != null)
				{
				// Scans a fixed 590 entries. A loaded array shorter than 590 throws
				// IndexOutOfRangeException, and entries past 590 are never checked.
				for (int d = 0; d < 590; d++) {
					int f = myWood [d];
					if (myWood [d] == myID.ID) {	
						
						// A matched object must carry a Collider, because each of these lines
						// reaches the GameObject through it. With no Collider, GetComponent
						// returns null and the member access throws.
						Destroy (myID.GetComponent<Collider> ().gameObject.GetComponent<Rigidbody> ());
						// Destroy only takes effect at the end of the frame, so the Collider
						// passed to Destroy here is still returned by GetComponent on the next two
						// lines.
						Destroy (myID.GetComponent<Collider> ());
						Destroy (myID.GetComponent<Collider> ().gameObject.GetComponent<PerfectCullingRendererTag> ());
						Destroy (myID.GetComponent<Collider> ().gameObject.GetComponent<Renderer> ());
						// Moves past the entry that follows a match, so that entry is never
						// compared against this object.
						d++;
					}
				}
				}
			}
		}
		
		if (alreadyactive) {
			Prep_Level2.active = true;
		} else {
			Prep_Level2.active = false;
		}
	}

	/// <summary>
	/// Searches all active ItemsPick components for one whose SaveID equals s_id and keeps the
	/// first match in myItemPick. With no match, myItemPick keeps what it held before, which is why
	/// LoadLockers sets it to null before calling. The loop still walks the whole array;
	/// foundpickup only stops later items from replacing the first match.
	/// </summary>
	public void Setup_PickUp (int s_id)
	{
		ItemsPick myie;
		bool foundpickup = false;
		foreach (ItemsPick myP in FindObjectsOfType (typeof(ItemsPick)) as ItemsPick[]) {
			if (!foundpickup) {
				
				myie = myP.GetComponent<ItemsPick> ();
				
				
				if (myie.SaveID == s_id) {
					myItemPick = myie;
					foundpickup = true;
				}
			}
		}
	}

	/// <summary>
	/// Only element 0 of mySafes is read. When the file exists and that element is true, the safe
	/// is opened through Open_Safe_From_Save. A missing file or an unset mySafe leaves the safe
	/// untouched.
	/// </summary>
	public void LoadSafe ()
	{
		if (mySafe) {
			if (ES3.FileExists ("MySave/cysatro_safes.txt")) {
				
				mySafes = ES3.Load<bool[]> ("BENEATH_Safe", "MySave/cysatro_safes.txt");
				if (mySafes [0]) {
					mySafe.Open_Safe_From_Save ();
				}
			}
		}
	}

	/// <summary>
	/// Writes only while the door is open and only ever sets element 0 to true. A closed door
	/// therefore never writes false over an earlier save.
	/// </summary>
	public void SaveSafe ()
	{
		if (mySafe) {
			if (mySafe.Door_Open) {
				mySafes [0] = true;
				ES3.Save<bool[]> ("BENEATH_Safe", mySafes, "MySave/cysatro_safes.txt");
			}
		}
	}

	/// <summary>
	/// Packs each cabinet as an [ID, flag] pair, with flag 1 when the cabinet's tag is Untagged and
	/// 0 otherwise. For cabinets 7 (Untagged) and 9 (tagged) the array starts 7, 1, 9, 0. Unlike
	/// the wood and cement saves, entries after the last pair are not cleared, so they keep values
	/// from an earlier save or load.
	/// </summary>
	public void SaveLockers (int id)
	{
		Cabinet1 myie;
		int g = 0;
		bool alreadyactive = false;
		
		alreadyactive = Prep_Level2.active;
		Prep_Level2.active = true;
		
		
		
		foreach (Cabinet1 myC in FindObjectsOfType (typeof(Cabinet1)) as Cabinet1[]) {
			
			myie = myC.GetComponent<Cabinet1> ();
			// Each cabinet takes two entries, so mySaveCabinets needs at least twice as many slots
			// as there are cabinets, or the write throws.
			mySaveCabinets [g] = myie.ID;
			g++;
			
			if (myie.tag == "Untagged") {
				mySaveCabinets [g] = 1;
			} else {
				mySaveCabinets [g] = 0;
			}
			g++;
		}
		// id 1 to 3 picks the file; any other value writes nothing, here or in the slot folder.
		if (id == 1) {
			
			ES3.Save<int[]> ("BENEATH_Cabinets", mySaveCabinets, "MySave/cysatro_saveCa1.txt");
		} else if (id == 2) {
			
			ES3.Save<int[]> ("BENEATH_Cabinets", mySaveCabinets, "MySave/cysatro_saveCa2.txt");
		} else if (id == 3) {
			
			ES3.Save<int[]> ("BENEATH_Cabinets", mySaveCabinets, "MySave/cysatro_saveCa3.txt");
		}



		string mySlotName = "";
		if (currentSaveID == 35) {
			mySlotName = "Cysatro_1";
		}
		if (currentSaveID == 37) {
			mySlotName = "Cysatro_2";
		}
		if (currentSaveID == 40) {
			mySlotName = "Cysatro_3";
		}
		if (currentSaveID == 41) {
			mySlotName = "Cysatro_4";
		}
		if (currentSaveID == 43) {
			mySlotName = "Cysatro_5";
		}
		if (currentSaveID == 46) {
			mySlotName = "Cysatro_6";
		}
		if (currentSaveID == 48) {
			mySlotName = "Cysatro_7";
		}
		if (currentSaveID == 49) {
			mySlotName = "Cysatro_8";
		}
		if (currentSaveID == 50) {
			mySlotName = "Cysatro_9";
		}
		if (currentSaveID == 53) {
			mySlotName = "Cysatro_10";
		}
		if (currentSaveID == 54) {
			mySlotName = "Cysatro_11";
		}
		if (currentSaveID == 55) {
			mySlotName = "Cysatro_12";
		}
		if (currentSaveID == 56) {
			mySlotName = "Cysatro_13";
		}
		if (currentSaveID == 57) {
			mySlotName = "Cysatro_14";
		}
		if (currentSaveID == 58) {
			mySlotName = "Cysatro_15";
		}
		if (currentSaveID == 59) {
			mySlotName = "Cysatro_16";
		}
		if (currentSaveID == 60) {
			mySlotName = "Cysatro_17";
		}
		if (currentSaveID == 61) {
			mySlotName = "Cysatro_18";
		}
		if (mySlotName != "") {
			if (id == 1) {
				
				string mys = Path_to_Save + mySlotName + "/cysatro_saveCa1.txt";
				ES3.Save<int[]> ("BENEATH_Cabinets", mySaveCabinets, mys);
			} else if (id == 2) {
				
				string mys = Path_to_Save + mySlotName + "/cysatro_saveCa2.txt";
				ES3.Save<int[]> ("BENEATH_Cabinets", mySaveCabinets, mys);
			} else if (id == 3) {
				
				string mys = Path_to_Save + mySlotName + "/cysatro_saveCa3.txt";
				ES3.Save<int[]> ("BENEATH_Cabinets", mySaveCabinets, mys);
			}
		}
		if (alreadyactive) {
			Prep_Level2.active = true;
		} else {
			Prep_Level2.active = false;
		}
	}

	/// <summary>
	/// Loads the [ID, flag] pairs written by SaveLockers, from MySave or from the Load_Custom_Slot
	/// folder when Load_Custom_Level is set, and applies them to every active Cabinet1.
	/// </summary>
	public void LoadLockers (int idd)
	{
		Cabinet1 myie;
		bool loadgame = false;
		bool alreadyactive = false;
		
		alreadyactive = Prep_Level2.active;
		Prep_Level2.active = true;
		
		if (!Load_Custom_Level) {
			
			if (idd == 1) {
				if (ES3.FileExists ("MySave/cysatro_saveCa1.txt")) {
					
					mySaveCabinets = ES3.Load<int[]> ("BENEATH_Cabinets", "MySave/cysatro_saveCa1.txt");
					loadgame = true;
				}
				
				
			} else if (idd == 2) {
				if (ES3.FileExists ("MySave/cysatro_saveCa2.txt")) {
					
					mySaveCabinets = ES3.Load<int[]> ("BENEATH_Cabinets", "MySave/cysatro_saveCa2.txt");
					loadgame = true;
				}
			}else if (idd == 3) {
				if (ES3.FileExists ("MySave/cysatro_saveCa3.txt")) {
					
					mySaveCabinets = ES3.Load<int[]> ("BENEATH_Cabinets", "MySave/cysatro_saveCa3.txt");
					loadgame = true;
				}
			}
		} else {
			string mySlotName = "";
			if (Load_Custom_Slot == 35) {
				mySlotName = "Cysatro_1";
			}
			if (Load_Custom_Slot == 37) {
				mySlotName = "Cysatro_2";
			}
			if (Load_Custom_Slot == 40) {
				mySlotName = "Cysatro_3";
			}
			if (Load_Custom_Slot == 41) {
				mySlotName = "Cysatro_4";
			}
			if (Load_Custom_Slot == 43) {
				mySlotName = "Cysatro_5";
			}
			if (Load_Custom_Slot == 46) {
				mySlotName = "Cysatro_6";
			}
			if (Load_Custom_Slot == 48) {
				mySlotName = "Cysatro_7";
			}
			if (Load_Custom_Slot == 49) {
				mySlotName = "Cysatro_8";
			}
			if (Load_Custom_Slot == 50) {
				mySlotName = "Cysatro_9";
			}
			if (Load_Custom_Slot == 53) {
				mySlotName = "Cysatro_10";
			}
			if (Load_Custom_Slot == 54) {
				mySlotName = "Cysatro_11";
			}
			if (Load_Custom_Slot == 55) {
				mySlotName = "Cysatro_12";
			}
			if (Load_Custom_Slot == 56) {
				mySlotName = "Cysatro_13";
			}
			if (Load_Custom_Slot == 57) {
				mySlotName = "Cysatro_14";
			}
			if (Load_Custom_Slot == 58) {
				mySlotName = "Cysatro_15";
			}
			if (Load_Custom_Slot == 59) {
				mySlotName = "Cysatro_16";
			}
			if (Load_Custom_Slot == 60) {
				mySlotName = "Cysatro_17";
			}
			if (Load_Custom_Slot == 61) {
				mySlotName = "Cysatro_18";
			}

			if (idd == 1) {
				string mys = Path_to_Save + mySlotName + "/cysatro_saveCa1.txt";
				if (ES3.FileExists (mys)) {
					
					mySaveCabinets = ES3.Load<int[]> ("BENEATH_Cabinets", mys);
					
					loadgame = true;
				}
				
				
			} else if (idd == 2) {
				string mys = Path_to_Save + mySlotName + "/cysatro_saveCa2.txt";
				if (ES3.FileExists (mys)) {
					
					mySaveCabinets = ES3.Load<int[]> ("BENEATH_Cabinets", mys);
					loadgame = true;
				}
			}else if (idd == 3) {
				string mys = Path_to_Save + mySlotName + "/cysatro_saveCa3.txt";
				if (ES3.FileExists (mys)) {
					
					mySaveCabinets = ES3.Load<int[]> ("BENEATH_Cabinets", mys);
					loadgame = true;
				}
			}
		}		
		if (loadgame) {
			foreach (Cabinet1 myC in FindObjectsOfType (typeof(Cabinet1)) as Cabinet1[]) {
				
				myie = myC.GetComponent<Cabinet1> ();
				// Walks the first 190 entries, so a shorter array throws. Only even indices hold
				// IDs, so a flag value that happens to equal an ID is never taken as a match.
				for (int I = 0; I < 190; I++) {
					if (I % 2 == 0 && mySaveCabinets [I] == myie.ID) {
						// Steps onto the flag, and the loop's own increment then lands on the next
						// even index. Example: the array starts 7, 1 and the cabinet's ID is 7.
						// The match is at 0, flag 1 is read at 1, setOpen is called, and the scan
						// resumes at 2.
						I++;
						if (mySaveCabinets [I] == 1) {
							myie.setOpen ();
						}
						// When the cabinet points at a pickup, the live ItemsPick with the same
						// save ID gets InsideLocker true for flag 0 and false otherwise, and pick1
						// is repointed to it. If no ItemsPick has that ID, pick1 stays as it was.
						if (myie.pick1 != null) {
							myItemPick = null;
							Setup_PickUp (myie.pick1_saveID);
							if (myItemPick != null) {
								if (mySaveCabinets [I] == 0) {
									myItemPick.InsideLocker = true;
								} else {
									myItemPick.InsideLocker = false;
								}
								myie.pick1 = myItemPick;
							}
						}
					}
				}
			}
		}
		
		if (alreadyactive) {
			Prep_Level2.active = true;
		} else {
			Prep_Level2.active = false;
		}
	}

	/// <summary>
	/// Packs each barrel as an [ID, flag] pair, with flag 1 when its GameObject is named Exploded,
	/// and writes the array for idd 1 to 3. As in SaveLockers, entries after the last pair keep
	/// their earlier values.
	/// </summary>
	public void SaveBarrelExplode (int idd)
	{
		ExplosiveBarrel myie;
		int g = 0;
		bool alreadyactive = false;
		
		alreadyactive = Prep_Level2.active;
		Prep_Level2.active = true;
		
		// EnableAll_Lights is sent to myCulling before the barrel scan and EnableCulling after the
		// writes, so the scan runs between the two messages.
		myCulling.SendMessage ("EnableAll_Lights");


		
		foreach (ExplosiveBarrel myC in FindObjectsOfType (typeof(ExplosiveBarrel)) as ExplosiveBarrel[]) {
			
			myie = myC.GetComponent<ExplosiveBarrel> ();
			mySaveBarrelExplode [g] = myie.ID;
			g++;
			
			if (myie.name == "Exploded") {
				mySaveBarrelExplode [g] = 1;
			} else {
				mySaveBarrelExplode [g] = 0;
			}
			g++;
		}
		if (idd == 1) {
			ES3.Save<int[]> ("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/cysatro_saveEB1.txt");
		} else if (idd == 2) {
			ES3.Save<int[]> ("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/cysatro_saveEB2.txt");
		} else if (idd == 3) {
			ES3.Save<int[]> ("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/cysatro_saveEB3.txt");
		}
		string mySlotName = "";
		if (currentSaveID == 35) {
			mySlotName = "Cysatro_1";
		}
		if (currentSaveID == 37) {
			mySlotName = "Cysatro_2";
		}
		if (currentSaveID == 40) {
			mySlotName = "Cysatro_3";
		}
		if (currentSaveID == 41) {
			mySlotName = "Cysatro_4";
		}
		if (currentSaveID == 43) {
			mySlotName = "Cysatro_5";
		}
		if (currentSaveID == 46) {
			mySlotName = "Cysatro_6";
		}
		if (currentSaveID == 48) {
			mySlotName = "Cysatro_7";
		}
		if (currentSaveID == 49) {
			mySlotName = "Cysatro_8";
		}
		if (currentSaveID == 50) {
			mySlotName = "Cysatro_9";
		}
		if (currentSaveID == 53) {
			mySlotName = "Cysatro_10";
		}
		if (currentSaveID == 54) {
			mySlotName = "Cysatro_11";
		}
		if (currentSaveID == 55) {
			mySlotName = "Cysatro_12";
		}
		if (currentSaveID == 56) {
			mySlotName = "Cysatro_13";
		}
		if (currentSaveID == 57) {
			mySlotName = "Cysatro_14";
		}
		if (currentSaveID == 58) {
			mySlotName = "Cysatro_15";
		}
		if (currentSaveID == 59) {
			mySlotName = "Cysatro_16";
		}
		if (currentSaveID == 60) {
			mySlotName = "Cysatro_17";
		}
		if (currentSaveID == 61) {
			mySlotName = "Cysatro_18";
		}
		if (mySlotName != "") {
			if (idd == 1) {
				
				string mys = Path_to_Save + mySlotName + "/cysatro_saveEB1.txt";
				ES3.Save<int[]> ("BENEATH_EBarrels", mySaveBarrelExplode, mys);
			} else if (idd == 2) {
				
				string mys = Path_to_Save + mySlotName + "/cysatro_saveEB2.txt";
				ES3.Save<int[]> ("BENEATH_EBarrels", mySaveBarrelExplode, mys);
			} else if (idd == 3) {
				
				string mys = Path_to_Save + mySlotName + "/cysatro_saveEB3.txt";
				ES3.Save<int[]> ("BENEATH_EBarrels", mySaveBarrelExplode, mys);
			}
		}
		myCulling.SendMessage ("EnableCulling");
		if (alreadyactive) {
			Prep_Level2.active = true;
		} else {
			Prep_Level2.active = false;
		}
	}

	/// <summary>
	/// Loads the barrel pairs from MySave or from the Load_Custom_Slot folder and calls setExplode
	/// on each active barrel whose pair has flag 1. Here Prep_Level2 is restored before
	/// EnableCulling is sent, the reverse of the order in SaveBarrelExplode.
	/// </summary>
	public void LoadBarrelsExplode (int idd)
	{
		ExplosiveBarrel myii;
		bool loadgame = false;
		bool alreadyactive = false;
		
		alreadyactive = Prep_Level2.active;
		Prep_Level2.active = true;
		
		myCulling.SendMessage ("EnableAll_Lights");


		
		if (!Load_Custom_Level) {
			
			if (idd == 1) {
				if (ES3.FileExists ("MySave/cysatro_saveEB1.txt")) {
					
					mySaveBarrelExplode = ES3.Load<int[]> ("BENEATH_EBarrels", "MySave/cysatro_saveEB1.txt");
					loadgame = true;
				}
				
				
			} else if (idd == 2) {
				if (ES3.FileExists ("MySave/cysatro_saveEB2.txt")) {
					
					mySaveBarrelExplode = ES3.Load<int[]> ("BENEATH_EBarrels", "MySave/cysatro_saveEB2.txt");
					loadgame = true;
				}
			}else if (idd == 3) {
				if (ES3.FileExists ("MySave/cysatro_saveEB3.txt")) {
					
					mySaveBarrelExplode = ES3.Load<int[]> ("BENEATH_EBarrels", "MySave/cysatro_saveEB3.txt");
					loadgame = true;
				}
			}
		} else {
			string mySlotName = "";
			if (Load_Custom_Slot == 35) {
				mySlotName = "Cysatro_1";
			}
			if (Load_Custom_Slot == 37) {
				mySlotName = "Cysatro_2";
			}
			if (Load_Custom_Slot == 40) {
				mySlotName = "Cysatro_3";
			}
			if (Load_Custom_Slot == 41) {
				mySlotName = "Cysatro_4";
			}
			if (Load_Custom_Slot == 43) {
				mySlotName = "Cysatro_5";
			}
			if (Load_Custom_Slot == 46) {
				mySlotName = "Cysatro_6";
			}
			if (Load_Custom_Slot == 48) {
				mySlotName = "Cysatro_7";
			}
			if (Load_Custom_Slot == 49) {
				mySlotName = "Cysatro_8";
			}
			if (Load_Custom_Slot == 50) {
				mySlotName = "Cysatro_9";
			}
			if (Load_Custom_Slot == 53) {
				mySlotName = "Cysatro_10";
			}
			if (Load_Custom_Slot == 54) {
				mySlotName = "Cysatro_11";
			}
			if (Load_Custom_Slot == 55) {
				mySlotName = "Cysatro_12";
			}
			if (Load_Custom_Slot == 56) {
				mySlotName = "Cysatro_13";
			}
			if (Load_Custom_Slot == 57) {
				mySlotName = "Cysatro_14";
			}
			if (Load_Custom_Slot == 58) {
				mySlotName = "Cysatro_15";
			}
			if (Load_Custom_Slot == 59) {
				mySlotName = "Cysatro_16";
			}
			if (Load_Custom_Slot == 60) {
				mySlotName = "Cysatro_17";
			}
			if (Load_Custom_Slot == 61) {
				mySlotName = "Cysatro_18";
			}

			if (idd == 1) {
				string mys = Path_to_Save + mySlotName + "/cysatro_saveEB1.txt";
				if (ES3.FileExists (mys)) {
					
					mySaveBarrelExplode = ES3.Load<int[]> ("BENEATH_EBarrels", mys);
					
					loadgame = true;
				}
				
				
			} else if (idd == 2) {
				string mys = Path_to_Save + mySlotName + "/cysatro_saveEB2.txt";
				if (ES3.FileExists (mys)) {
					
					mySaveBarrelExplode = ES3.Load<int[]> ("BENEATH_EBarrels", mys);
					loadgame = true;
				}
			}else if (idd == 3) {
				string mys = Path_to_Save + mySlotName + "/cysatro_saveEB3.txt";
				if (ES3.FileExists (mys)) {
					
					mySaveBarrelExplode = ES3.Load<int[]> ("BENEATH_EBarrels", mys);
					loadgame = true;
				}
			}
		}
		if (loadgame) {
			foreach (ExplosiveBarrel myp in FindObjectsOfType (typeof(ExplosiveBarrel)) as ExplosiveBarrel[]) {
				
				myii = myp.GetComponent<ExplosiveBarrel> ();
				// Scans a fixed 290 entries with the same even-index pairing as LoadLockers, so a
				// shorter array throws. A barrel with flag 0 is left as it is, not reset.
				for (int G = 0; G < 290; G++) {
					if (G % 2 == 0 && mySaveBarrelExplode [G] == myii.ID) {
						G++;
						if (mySaveBarrelExplode [G] == 1) {
							myii.setExplode ();
						}
					}
				}
			}
		}
		
		if (alreadyactive) {
			Prep_Level2.active = true;
		} else {
			Prep_Level2.active = false;
		}
		myCulling.SendMessage ("EnableCulling");
	}

	/// <summary>
	/// Monitors load as [ID, flag] pairs and call setDestroyed when the flag is 1. This method
	/// forces Prep_Level2 active during the search and restores its earlier state afterwards.
	/// </summary>
	public void LoadMonitors (int idd)
	{
		Monitor_Impact myie;
		bool loadgame = false;
		
		// The file is chosen the same way as in LoadWood: MySave by idd, unless Load_Custom_Level
		// is set, in which case the Load_Custom_Slot folder is used.
		if (!Load_Custom_Level) {
			
			if (idd == 1) {
				if (ES3.FileExists ("MySave/cysatro_saveMo1.txt")) {
					
					mySaveMonitors = ES3.Load<int[]> ("BENEATH_Monitors", "MySave/cysatro_saveMo1.txt");
					loadgame = true;
				}
				
				
			} else if (idd == 2) {
				if (ES3.FileExists ("MySave/cysatro_saveMo2.txt")) {
					
					mySaveMonitors = ES3.Load<int[]> ("BENEATH_Monitors", "MySave/cysatro_saveMo2.txt");
					loadgame = true;
				}
			}else if (idd == 3) {
				
				if (ES3.FileExists ("MySave/cysatro_saveMo3.txt")) {
					mySaveMonitors = ES3.Load<int[]> ("BENEATH_Monitors", "MySave/cysatro_saveMo3.txt");
					loadgame = true;
				}
			}
		} else {

			string mySlotName = "";
			if (Load_Custom_Slot == 35) {
				mySlotName = "Cysatro_1";
			}
			if (Load_Custom_Slot == 37) {
				mySlotName = "Cysatro_2";
			}
			if (Load_Custom_Slot == 40) {
				mySlotName = "Cysatro_3";
			}
			if (Load_Custom_Slot == 41) {
				mySlotName = "Cysatro_4";
			}
			if (Load_Custom_Slot == 43) {
				mySlotName = "Cysatro_5";
			}
			if (Load_Custom_Slot == 46) {
				mySlotName = "Cysatro_6";
			}
			if (Load_Custom_Slot == 48) {
				mySlotName = "Cysatro_7";
			}
			if (Load_Custom_Slot == 49) {
				mySlotName = "Cysatro_8";
			}
			if (Load_Custom_Slot == 50) {
				mySlotName = "Cysatro_9";
			}
			if (Load_Custom_Slot == 53) {
				mySlotName = "Cysatro_10";
			}
			if (Load_Custom_Slot == 54) {
				mySlotName = "Cysatro_11";
			}
			if (Load_Custom_Slot == 55) {
				mySlotName = "Cysatro_12";
			}
			if (Load_Custom_Slot == 56) {
				mySlotName = "Cysatro_13";
			}
			if (Load_Custom_Slot == 57) {
				mySlotName = "Cysatro_14";
			}
			if (Load_Custom_Slot == 58) {
				mySlotName = "Cysatro_15";
			}
			if (Load_Custom_Slot == 59) {
				mySlotName = "Cysatro_16";
			}
			if (Load_Custom_Slot == 60) {
				mySlotName = "Cysatro_17";
			}
			if (Load_Custom_Slot == 61) {
				mySlotName = "Cysatro_18";
			}
		
			if (idd == 1) {
				
				string mys = Path_to_Save + mySlotName + "/cysatro_saveMo1.txt";
				if (ES3.FileExists (mys)) {
					
					mySaveMonitors = ES3.Load<int[]> ("BENEATH_Monitors", mys);
					
					loadgame = true;
				}
				
				
			} else if (idd == 2) {
				
				string mys = Path_to_Save + mySlotName + "/cysatro_saveMo2.txt";
				if (ES3.FileExists (mys)) {
					
					mySaveMonitors = ES3.Load<int[]> ("BENEATH_Monitors", mys);
					loadgame = true;
				}
			}else if (idd == 3) {
				string mys = Path_to_Save + mySlotName + "/cysatro_saveMo3.txt";
				if (ES3.FileExists (mys)) {
					
					mySaveMonitors = ES3.Load<int[]> ("BENEATH_Monitors", mys);
					loadgame = true;
				}
			}
		}
		
		if (loadgame) {
			// Unlike the other methods, Prep_Level2 is touched only after a file has loaded, so a
			// missing file leaves it alone.
			bool alreadyactive = Prep_Level2.active;
			Prep_Level2.active = true;
			foreach (Monitor_Impact myp in FindObjectsOfType (typeof(Monitor_Impact)) as Monitor_Impact[]) {
				
				myie = myp.GetComponent<Monitor_Impact> ();
				// Scans 990 entries in even-index pairs, so the loaded array needs at least 990
				// entries. A flag of 0 leaves the monitor as it is.
				for (int G = 0; G < 990; G++) {
					if (G % 2 == 0 && mySaveMonitors [G] == myie.ID) {
						G++;
						if (mySaveMonitors [G] == 1) {
							myie.setDestroyed ();
						}
					}
				}
			}
			// Assigns the saved value back directly, which has the same effect as the if/else the
			// other methods use.
			Prep_Level2.active = alreadyactive;
		}
	}

}
