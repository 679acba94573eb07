using ES3Internal;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Rewired;
using DG.Tweening;
using UnityEngine.Rendering.PostProcessing;
using TMPro;
using Koenigz.PerfectCulling;

/// <summary>
/// Saves and restores per-level state for levels 3, 4 and 5. Each save writes the default file
/// under MySave and, when currentSaveID is a known slot, a second copy under Path_to_Save. Level
/// ids other than 3, 4 and 5 read and write no file.
/// </summary>
public partial class QuickSave : MonoBehaviour
{
	/// <summary>
	/// Pickup parents for each level. SavePickups hides the two folders of the other levels while
	/// it collects, then shows all three again.
	/// </summary>
	public GameObject myLevel3PickupFolder;
	public GameObject myLevel4PickupFolder;
	public GameObject myLevel5PickupFolder;

	/// <summary>
	/// Only 1, 3, 5, 7, 8, 9, 11 and 12 map to a slot folder. Any other value writes just the
	/// default MySave file.
	/// </summary>
	public int currentSaveID;


	/// <summary>
	/// These buffers are filled by index and never resized, so each must be long enough for
	/// everything written into it. Entries past the last one written keep whatever an earlier save
	/// or load left there, except in myCementBreak, where SaveCE_Break marks them as unused.
	/// </summary>
	public int[] myCementBreak;
	/// <summary>
	/// Must hold 8 floats per pickup; SavePickups pads the rest up to its last index.
	/// </summary>
	public float[] myPickups;



	/// <summary>
	/// Loads the list of broken glass IDs for the level, then hides every tagged glass piece whose
	/// ID is in that list.
	/// </summary>
	public void LoadGlass(int id)
	{

	// When false, the level file is read from MySave. Otherwise the file is read from the folder
	// for Load_Custom_Slot.
	if(Load_Custom_Level == false)
	{
		if(id == 3)
		{
		//LOAD STUFF
		myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/mivazo_saveGl3.txt");
		//LOAD STUFF
		}
//level 4
		if(id == 4)
		{
		//LOAD STUFF
		myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/mivazo_saveGl4.txt");
		//LOAD STUFF
		}
//level 5
		if(id == 5)
		{
		//LOAD STUFF
		myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/mivazo_saveGl5.txt");
		//LOAD STUFF
		}
	}
	else
	{

		// Custom slots use the same numbers as the save side: 1, 3, 5, 7, 8, 9, 11 and 12. Any
		// other slot or level loads nothing, and myGlass keeps its previous contents.
		if(id == 3)
		{
			if(Load_Custom_Slot == 1)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_1/mivazo_saveGl3.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 3)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_3/mivazo_saveGl3.txt");
			//LOAD STUFF
			}
	
			if(Load_Custom_Slot == 5)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_5/mivazo_saveGl3.txt");
			//LOAD STUFF
			}
		
			if(Load_Custom_Slot == 7)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_7/mivazo_saveGl3.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 8)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_8/mivazo_saveGl3.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 9)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_9/mivazo_saveGl3.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 11)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_11/mivazo_saveGl3.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 12)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_12/mivazo_saveGl3.txt");
			//LOAD STUFF
			}
		}
//level 4
		if(id == 4)
		{
			if(Load_Custom_Slot == 1)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_1/mivazo_saveGl4.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 3)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_3/mivazo_saveGl4.txt");
			//LOAD STUFF
			}
	
			if(Load_Custom_Slot == 5)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_5/mivazo_saveGl4.txt");
			//LOAD STUFF
			}
		
			if(Load_Custom_Slot == 7)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_7/mivazo_saveGl4.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 8)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_8/mivazo_saveGl4.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 9)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_9/mivazo_saveGl4.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 11)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_11/mivazo_saveGl4.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 12)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_12/mivazo_saveGl4.txt");
			//LOAD STUFF
			}
		}
//level 5
		if(id == 5)
		{
			if(Load_Custom_Slot == 1)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_1/mivazo_saveGl5.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 3)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_3/mivazo_saveGl5.txt");
			//LOAD STUFF
			}
	
			if(Load_Custom_Slot == 5)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_5/mivazo_saveGl5.txt");
			//LOAD STUFF
			}
		
			if(Load_Custom_Slot == 7)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_7/mivazo_saveGl5.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 8)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_8/mivazo_saveGl5.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 9)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_9/mivazo_saveGl5.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 11)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_11/mivazo_saveGl5.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 12)
			{
			//LOAD STUFF
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_12/mivazo_saveGl5.txt");
			//LOAD STUFF
			}


		}

	}


		id t;
		// Glass is found by its "Glass" tag. Each tagged object must carry an id component, or t
		// is null.
		GameObject[] cementBreak = GameObject.FindGameObjectsWithTag("Glass");
		for(int i = 0; i < cementBreak.Length; i++)  
		{
			t = cementBreak[i].GetComponent<id>();
			// Only the first 590 entries are checked, so the loaded array must have at least 590
			// elements or indexing throws.
			for(int p = 0; p < 590; p++)
			{
				// A matching piece loses its collider, its culling tag and its renderer, so it
				// stays in the scene but can neither be seen nor hit.
				if(myGlass[p] == t.ID)
				{
				Destroy(t.GetComponent<Collider>());
				Destroy(t.GetComponent<Collider>().gameObject.GetComponent<PerfectCullingRendererTag>());
				Destroy(t.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
				p++;
				}
			}
		}

	}

	/// <summary>
	/// Loads the broken cement IDs for the level, then strips physics and rendering from every
	/// matching piece.
	/// </summary>
	public void LoadCE_Break(int id)
	{

	if(Load_Custom_Level == false)
	{
		if(id == 3)
		{
		//LOAD STUFF
		myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/mivazo_saveCementB3.txt");
		//LOAD STUFF
		}
//level 4
		if(id == 4)
		{
		//LOAD STUFF
		myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/mivazo_saveCementB4.txt");
		//LOAD STUFF
		}
//level 5
		if(id == 5)
		{
		//LOAD STUFF
		myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/mivazo_saveCementB5.txt");
		//LOAD STUFF
		}
	}
	else
	{
		if(id == 3)
		{
			if(Load_Custom_Slot == 1)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_1/mivazo_saveCementB3.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 3)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_3/mivazo_saveCementB3.txt");
			//LOAD STUFF
			}
	
			if(Load_Custom_Slot == 5)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_5/mivazo_saveCementB3.txt");
			//LOAD STUFF
			}
		
			if(Load_Custom_Slot == 7)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_7/mivazo_saveCementB3.txt");
			//LOAD STUFF
			}
		
			if(Load_Custom_Slot == 8)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_8/mivazo_saveCementB3.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 9)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_9/mivazo_saveCementB3.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 11)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_11/mivazo_saveCementB3.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 12)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_12/mivazo_saveCementB3.txt");
			//LOAD STUFF
			}
		}
//level 4
		if(id == 4)
		{
			if(Load_Custom_Slot == 1)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_1/mivazo_saveCementB4.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 3)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_3/mivazo_saveCementB4.txt");
			//LOAD STUFF
			}
	
			if(Load_Custom_Slot == 5)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_5/mivazo_saveCementB4.txt");
			//LOAD STUFF
			}
		
			if(Load_Custom_Slot == 7)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_7/mivazo_saveCementB4.txt");
			//LOAD STUFF
			}
		
			if(Load_Custom_Slot == 8)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_8/mivazo_saveCementB4.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 9)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_9/mivazo_saveCementB4.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 11)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_11/mivazo_saveCementB4.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 12)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_12/mivazo_saveCementB4.txt");
			//LOAD STUFF
			}
		}
//level 5
		if(id == 5)
		{
			if(Load_Custom_Slot == 1)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_1/mivazo_saveCementB5.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 3)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_3/mivazo_saveCementB5.txt");
			//LOAD STUFF
			}
	
			if(Load_Custom_Slot == 5)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_5/mivazo_saveCementB5.txt");
			//LOAD STUFF
			}
		
			if(Load_Custom_Slot == 7)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_7/mivazo_saveCementB5.txt");
			//LOAD STUFF
			}
		
			if(Load_Custom_Slot == 8)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_8/mivazo_saveCementB5.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 9)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_9/mivazo_saveCementB5.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 11)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_11/mivazo_saveCementB5.txt");
			//LOAD STUFF
			}

			if(Load_Custom_Slot == 12)
			{
			//LOAD STUFF
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_12/mivazo_saveCementB5.txt");
			//LOAD STUFF
			}


		}

	}

		id t;
		// Every object with an id component is a candidate here, not only cement. Any object whose
		// ID appears in the list is stripped.
		id[] cementBreak = GameObject.FindObjectsOfType<id>();
		for(int i = 0; i < cementBreak.Length; i++)  
		{
			t = cementBreak[i].GetComponent<id>();
			// Only the first 290 loaded entries are compared, so the saved array must be at least
			// that long.
			for(int p = 0; p < 290; p++)
			{
				if(myCementBreak[p] == t.ID)
				{
				// The Rigidbody is removed first, so the broken piece no longer simulates physics.
				Destroy(t.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
				Destroy(t.GetComponent<Collider>());
				Destroy(t.GetComponent<Collider>().gameObject.GetComponent<PerfectCullingRendererTag>());
				Destroy(t.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
				p++;
				}
			}
		}

	}
	/// <summary>
	/// Collects broken cement pieces and writes their IDs to the default file and the slot copy.
	/// </summary>
	public void SaveCE_Break(int id)
	{
		id t;
		int LoopCount = 0;

		foreach (id cemBreak in GameObject.FindObjectsOfType<id>())
		{
			t = cemBreak.GetComponent<id>();
			// A piece counts as broken when it is named "cement_break" and has no Renderer. Pieces
			// stripped by LoadCE_Break therefore save as broken again on the next save.
			if(t.name == "cement_break" && cemBreak.GetComponent<Renderer>() == null)
			{
			// If there are more broken pieces than the array length, this line throws.
			myCementBreak[LoopCount] = t.ID;
			LoopCount ++;
			}
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for(int i = LoopCount; i < myCementBreak.Length; i ++)
		{
			myCementBreak[i] = int.MinValue;
		}

		if(id == 3)
		{
		//SAVE STUFF
		ES3.Save<int[]>("BENEATH_Cement", myCementBreak, "MySave/mivazo_saveCementB3.txt");
		//SAVE STUFF
		}
//level 4
		if(id == 4)
		{
		//SAVE STUFF
		ES3.Save<int[]>("BENEATH_Cement", myCementBreak, "MySave/mivazo_saveCementB4.txt");
		//SAVE STUFF
		}
//level 5
		if(id == 5)
		{
		//SAVE STUFF
		ES3.Save<int[]>("BENEATH_Cement", myCementBreak, "MySave/mivazo_saveCementB5.txt");
		//SAVE STUFF
		}

		// An empty Save_ID means the slot copy below is skipped.
		string Save_ID = "";

		if(currentSaveID == 1)
		{
		Save_ID = "Mivazo_1";
		}
		if(currentSaveID == 3)
		{
		Save_ID = "Mivazo_3";
		}
		if(currentSaveID == 5)
		{
		Save_ID = "Mivazo_5";
		}
		if(currentSaveID == 7)
		{
		Save_ID = "Mivazo_7";
		}
		if(currentSaveID == 8)
		{
		Save_ID = "Mivazo_8";
		}
		if(currentSaveID == 9)
		{
		Save_ID = "Mivazo_9";
		}
		if(currentSaveID == 11)
		{
		Save_ID = "Mivazo_11";
		}
		if(currentSaveID == 12)
		{
		Save_ID = "Mivazo_12";
		}

		if(Save_ID != "")
		{
		if(id == 3)
		{
		//SAVE STUFF
		string Save1 = Path_to_Save + Save_ID + "/mivazo_saveCementB3.txt";
		ES3.Save<int[]>("BENEATH_Cement", myCementBreak, Save1);
		//SAVE STUFF
		}
//level 4
		if(id == 4)
		{
		//SAVE STUFF
		string Save2 = Path_to_Save + Save_ID + "/mivazo_saveCementB4.txt";
		ES3.Save<int[]>("BENEATH_Cement", myCementBreak, Save2);
		//SAVE STUFF
		}
//level 5
		if(id == 5)
		{
		//SAVE STUFF
		string Save3 = Path_to_Save + Save_ID + "/mivazo_saveCementB5.txt";
		ES3.Save<int[]>("BENEATH_Cement", myCementBreak, Save3);
		//SAVE STUFF
		}
		}
	}

		/// <summary>
		/// Stores each monitor as a pair: its ID, then 1 if done or 0 if not. For example, monitor
		/// 7 done and monitor 9 not done gives [7, 1, 9, 0].
		/// </summary>
		public void SaveMonitors(int id)
	{

		
		  Monitor_Impact t;
		int mySaveMonitorsLoopCount = 0;

		//check each monitor
		foreach (Monitor_Impact cab in GameObject.FindObjectsOfType<Monitor_Impact>())
		{
			
			t = cab.GetComponent<Monitor_Impact>();

			// This needs two slots per monitor, so the array must be at least twice the monitor
			// count.
			mySaveMonitors[mySaveMonitorsLoopCount] = t.ID;
			mySaveMonitorsLoopCount ++;
			if(t.done == true)
			{
			mySaveMonitors[mySaveMonitorsLoopCount] = 1;
			}
			else
			{
			mySaveMonitors[mySaveMonitorsLoopCount] = 0;
			}
			mySaveMonitorsLoopCount ++;
		}
		if(id == 3)
		{
		//SAVE STUFF
		ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/mivazo_saveMo3.txt");
		//SAVE STUFF
		}
//level 4
		if(id == 4)
		{
		//SAVE STUFF
		ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/mivazo_saveMo4.txt");
		//SAVE STUFF
		}
//level 5
		if(id == 5)
		{
		//SAVE STUFF
		ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/mivazo_saveMo5.txt");
		//SAVE STUFF
		}

		string Save_ID = "";

		if(currentSaveID == 1)
		{
		Save_ID = "Mivazo_1";
		}
		if(currentSaveID == 3)
		{
		Save_ID = "Mivazo_3";
		}
		if(currentSaveID == 5)
		{
		Save_ID = "Mivazo_5";
		}
		if(currentSaveID == 7)
		{
		Save_ID = "Mivazo_7";
		}
		if(currentSaveID == 8)
		{
		Save_ID = "Mivazo_8";
		}
		if(currentSaveID == 9)
		{
		Save_ID = "Mivazo_9";
		}
		if(currentSaveID == 11)
		{
		Save_ID = "Mivazo_11";
		}
		if(currentSaveID == 12)
		{
		Save_ID = "Mivazo_12";
		}

		if(Save_ID != "")
		{
		if(id == 3)
		{
		//SAVE STUFF
		string Save1 = Path_to_Save + Save_ID + "/mivazo_saveMo3.txt";
		ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, Save1);
		//SAVE STUFF
		}
//level 4
		if(id == 4)
		{
		//SAVE STUFF
		string Save2 = Path_to_Save + Save_ID + "/mivazo_saveMo4.txt";
		ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, Save2);
		//SAVE STUFF
		}
//level 5
		if(id == 5)
		{
		//SAVE STUFF
		string Save3 = Path_to_Save + Save_ID + "/mivazo_saveMo5.txt";
		ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, Save3);
		//SAVE STUFF
		}
		}
	}

	public void SaveGameLogic(int id)
	{

	}

	public void LoadGameLogic(int id)
	{

	}

	/// <summary>
	/// Stores each cabinet as a pair: its ID, then a flag.
	/// </summary>
	public void SaveLockers(int id)
	{

		
		Cabinet1 t;
		int mySaveCabinetsLoopCount = 0;

		//check each cabinet
		foreach (Cabinet1 cab in GameObject.FindObjectsOfType<Cabinet1>())
		{
			
			t = cab.GetComponent<Cabinet1>();

			mySaveCabinets[mySaveCabinetsLoopCount] = t.ID;
			mySaveCabinetsLoopCount ++;
			// A cabinet whose tag is "Untagged" is recorded as 1. Any other tag is recorded as 0.
			if(t.gameObject.tag == "Untagged")
			{
			mySaveCabinets[mySaveCabinetsLoopCount] = 1;
			}
			else
			{
			mySaveCabinets[mySaveCabinetsLoopCount] = 0;
			}
			mySaveCabinetsLoopCount ++;
		}
		if(id == 3)
		{
		//SAVE STUFF
		ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/mivazo_saveCa3.txt");
		//SAVE STUFF
		}
//level 4
		if(id == 4)
		{
		//SAVE STUFF
		ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/mivazo_saveCa4.txt");
		//SAVE STUFF
		}
//level 5
		if(id == 5)
		{
		//SAVE STUFF
		ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/mivazo_saveCa5.txt");
		//SAVE STUFF
		}

		string Save_ID = "";

		if(currentSaveID == 1)
		{
		Save_ID = "Mivazo_1";
		}
		if(currentSaveID == 3)
		{
		Save_ID = "Mivazo_3";
		}
		if(currentSaveID == 5)
		{
		Save_ID = "Mivazo_5";
		}
		if(currentSaveID == 7)
		{
		Save_ID = "Mivazo_7";
		}
		if(currentSaveID == 8)
		{
		Save_ID = "Mivazo_8";
		}
		if(currentSaveID == 9)
		{
		Save_ID = "Mivazo_9";
		}
		if(currentSaveID == 11)
		{
		Save_ID = "Mivazo_11";
		}
		if(currentSaveID == 12)
		{
		Save_ID = "Mivazo_12";
		}

		if(Save_ID != "")
		{
		if(id == 3)
		{
		//SAVE STUFF
		string Save1 = Path_to_Save + Save_ID + "/mivazo_saveCa3.txt";
		ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, Save1);
		//SAVE STUFF
		}
//level 4
		if(id == 4)
		{
		//SAVE STUFF
		string Save2 = Path_to_Save + Save_ID + "/mivazo_saveCa4.txt";
		ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, Save2);
		//SAVE STUFF
		}
//level 5
		if(id == 5)
		{
		//SAVE STUFF
		string Save3 = Path_to_Save + Save_ID + "/mivazo_saveCa5.txt";
		ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, Save3);
		//SAVE STUFF
		}
		}
	}

	/// <summary>
	/// Writes eight floats per pickup, then pads the rest of the buffer with -100.
	/// </summary>
	public void SavePickups(int id)
	{
		ItemsPick t;
		int mySavePickupsLoopCount = 0;

	// FindObjectsOfType skips inactive objects, so hiding the other levels' folders keeps their
	// pickups out of this level's save.
	if(id == 5)
	{
		myLevel4PickupFolder.active = false;
		myLevel3PickupFolder.active = false;
	}
	if(id == 4)
	{
		myLevel5PickupFolder.active = false;
		myLevel3PickupFolder.active = false;
	}
	if(id == 3)
	{
		myLevel4PickupFolder.active = false;
		myLevel5PickupFolder.active = false;
	}

		//check each pickup
		foreach (ItemsPick pup in GameObject.FindObjectsOfType<ItemsPick>())
		{
			
			t = pup.GetComponent<ItemsPick>();

			// Each record is laid out as id, SaveID, position x, y, z, then euler angles x, y, z.
			// With three pickups, indices 0 to 23 are records and 24 to 4999 are padding.
			myPickups[mySavePickupsLoopCount] = t.id;
			mySavePickupsLoopCount ++;
			myPickups[mySavePickupsLoopCount] = t.SaveID;
			mySavePickupsLoopCount ++;
			myPickups[mySavePickupsLoopCount] = t.transform.position.x;
			mySavePickupsLoopCount ++;
			myPickups[mySavePickupsLoopCount] = t.transform.position.y;
			mySavePickupsLoopCount ++;
			myPickups[mySavePickupsLoopCount] = t.transform.position.z;
			mySavePickupsLoopCount ++;
			myPickups[mySavePickupsLoopCount] = t.transform.eulerAngles.x;
			mySavePickupsLoopCount ++;
			myPickups[mySavePickupsLoopCount] = t.transform.eulerAngles.y;
			mySavePickupsLoopCount ++;
			myPickups[mySavePickupsLoopCount] = t.transform.eulerAngles.z;
			mySavePickupsLoopCount ++;

		}
		// -100 marks unused slots up to the end of the buffer. More pickups than the buffer holds
		// at 8 floats each would index past the end.
		for(int i = mySavePickupsLoopCount; i < myPickups.Length; i ++)
		{
			myPickups[i] = -100;
		}
		if(id == 3)
		{
		//SAVE STUFF
		ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/mivazo_Pup3.txt");
		//SAVE STUFF
		}
//level 4
		if(id == 4)
		{
		//SAVE STUFF
		ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/mivazo_Pup4.txt");
		//SAVE STUFF
		}
//level 5
		if(id == 5)
		{
		//SAVE STUFF
		ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/mivazo_Pup5.txt");
		//SAVE STUFF
		}

		string Save_ID = "";

		if(currentSaveID == 1)
		{
		Save_ID = "Mivazo_1";
		}
		if(currentSaveID == 3)
		{
		Save_ID = "Mivazo_3";
		}
		if(currentSaveID == 5)
		{
		Save_ID = "Mivazo_5";
		}
		if(currentSaveID == 7)
		{
		Save_ID = "Mivazo_7";
		}
		if(currentSaveID == 8)
		{
		Save_ID = "Mivazo_8";
		}
		if(currentSaveID == 9)
		{
		Save_ID = "Mivazo_9";
		}
		if(currentSaveID == 11)
		{
		Save_ID = "Mivazo_11";
		}
		if(currentSaveID == 12)
		{
		Save_ID = "Mivazo_12";
		}

		if(Save_ID != "")
		{
		if(id == 3)
		{
		//SAVE STUFF
		string Save1 = Path_to_Save + Save_ID + "/mivazo_Pup3.txt";
		ES3.Save<float[]>("BENEATH_Pickup", myPickups, Save1);
		//SAVE STUFF
		}
//level 4
		if(id == 4)
		{
		//SAVE STUFF
		string Save2 = Path_to_Save + Save_ID + "/mivazo_Pup4.txt";
		ES3.Save<float[]>("BENEATH_Pickup", myPickups, Save2);
		//SAVE STUFF
		}
//level 5
		if(id == 5)
		{
		//SAVE STUFF
		string Save3 = Path_to_Save + Save_ID + "/mivazo_Pup5.txt";
		ES3.Save<float[]>("BENEATH_Pickup", myPickups, Save3);
		//SAVE STUFF
		}
		}
 		// The folders are shown again only after both writes. An exception earlier in this method
 		// leaves them hidden.
 		myLevel3PickupFolder.active = true;
		myLevel4PickupFolder.active = true;
		myLevel5PickupFolder.active = true;
		
	}
}
