/*
 * Records and restores which level props are broken, exploded or dead, keyed by each prop's ID.
 * Each Save method scans the scene by component type or tag and packs IDs, sometimes with flags,
 * into a fixed int array. It writes that array with ES3 to a file under MySave, and most of them
 * also copy it to a per-slot folder under Path_to_Save chosen by currentSaveID. Each Load method
 * reads the default file, or the slot folder chosen by Load_Custom_Slot when Load_Custom_Level is
 * set, and only when that file exists applies the state to scene objects with matching IDs. A Save
 * and its Load share key and file name, so their array layouts must stay in step.
 */
using System;
using DG.Tweening;
using Koenigz.PerfectCulling;
using TMPro;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using XInputDotNetPure;

public partial class QuickSave_Lost : MonoBehaviour
{
	/// <summary>
	/// Save ID whose slot folder the Load methods read when Load_Custom_Level is set; -1 matches
	/// none of the ten folder mappings.
	/// </summary>
	private int Load_Custom_Slot = -1;

	/// <summary>
	/// A slot file path is this root, then the folder name, then "/" and the file name; for
	/// example, save ID 83 gives MySaves/LostCity/LostCity_2/LostCity_Statues.txt.
	/// </summary>
	public string Path_to_Save = "MySaves/LostCity/";

	public int[] mySave = new int[100];

	/// <summary>
	/// Holds ID and exploded-flag pairs, so it fits 150 barrels; a scene with more makes
	/// SaveBarrelExplode throw IndexOutOfRangeException.
	/// </summary>
	public int[] mySaveBarrelExplode = new int[300];

	/// <summary>
	/// Holds ID and destroyed-flag pairs, at most 300 statues.
	/// </summary>
	public int[] myStatues = new int[600];

	/// <summary>
	/// Holds one ID per broken cement piece, with the rest set to int.MinValue by SaveCE_Break.
	/// </summary>
	public int[] myCementBreak = new int[300];

	/// <summary>
	/// Holds ID and dead-flag pairs, at most 50 tentacles.
	/// </summary>
	public int[] myTentacles = new int[100];

	public int[] myWood = new int[600];

	/// <summary>
	/// Holds triplets of ID, joint1 flag and joint2 flag, at most 100 tables.
	/// </summary>
	public int[] myWoodBreak = new int[300];

	public float[] myAI = new float[200];

	public int[] myGameLogic = new int[20];

	public float[] myPickups = new float[5000];

	public bool canPickup = true;

	public void SaveStatues(int idd)
	{
		// Next free index; each recorded statue writes two entries, its ID and then 1 if destroyed
		// or 0 if not.
		int num = 0;
		Destroyed_s[] array = UnityEngine.Object.FindObjectsOfType<Destroyed_s>();
		foreach (Destroyed_s destroyed_s in array)
		{
			Destroyed_s component = destroyed_s.GetComponent<Destroyed_s>();
			// Only objects named exactly creature_statue_pieces are recorded; other Destroyed_s
			// objects are skipped.
			if (component.name == "creature_statue_pieces")
			{
				myStatues[num] = component.ID;
				num++;
				if (!component.Destroyed_n)
				{
					myStatues[num] = 0;
				}
				else
				{
					myStatues[num] = 1;
				}
				num++;
			}
		}
		ES3.Save("BENEATH_Statues", myStatues, "MySave/LostCity_Statues.txt");
		string text = "";
		// These chained checks map the current save ID to one of ten slot folders; any other ID
		// leaves text empty and only the default file is written.
		text = ((currentSaveID == 82) ? "LostCity_1" : text);
		text = ((currentSaveID == 83) ? "LostCity_2" : text);
		text = ((currentSaveID == 88) ? "LostCity_3" : text);
		text = ((currentSaveID == 90) ? "LostCity_4" : text);
		text = ((currentSaveID == 91) ? "LostCity_5" : text);
		text = ((currentSaveID == 92) ? "LostCity_6" : text);
		text = ((currentSaveID == 96) ? "LostCity_7" : text);
		text = ((currentSaveID == 98) ? "LostCity_8" : text);
		text = ((currentSaveID == 100) ? "LostCity_9" : text);
		text = ((currentSaveID == 102) ? "LostCity_10" : text);
		if (text != "")
		{
			string filePath = Path_to_Save + text + "/LostCity_Statues.txt";
			ES3.Save("BENEATH_Statues", myStatues, filePath);
		}
	}

	public void LoadStatues(int idd)
	{
		bool flag = false;
		// Load_Custom_Level selects the source: the default MySave file, or the slot folder mapped
		// from Load_Custom_Slot by the same table the Save methods use.
		if (!Load_Custom_Level)
		{
			if (ES3.FileExists("MySave/LostCity_Statues.txt"))
			{
				myStatues = ES3.Load<int[]>("BENEATH_Statues", "MySave/LostCity_Statues.txt");
				flag = true;
			}
		}
		else
		{
			string text = "";
			text = ((Load_Custom_Slot == 82) ? "LostCity_1" : text);
			text = ((Load_Custom_Slot == 83) ? "LostCity_2" : text);
			text = ((Load_Custom_Slot == 88) ? "LostCity_3" : text);
			text = ((Load_Custom_Slot == 90) ? "LostCity_4" : text);
			text = ((Load_Custom_Slot == 91) ? "LostCity_5" : text);
			text = ((Load_Custom_Slot == 92) ? "LostCity_6" : text);
			text = ((Load_Custom_Slot == 96) ? "LostCity_7" : text);
			text = ((Load_Custom_Slot == 98) ? "LostCity_8" : text);
			text = ((Load_Custom_Slot == 100) ? "LostCity_9" : text);
			text = ((Load_Custom_Slot == 102) ? "LostCity_10" : text);
			string text2 = Path_to_Save + text + "/LostCity_Statues.txt";
			if (ES3.FileExists(text2))
			{
				myStatues = ES3.Load<int[]>("BENEATH_Statues", text2);
				flag = true;
			}
		}
		// The scene is only changed when a file was found; otherwise myStatues keeps its current
		// contents.
		if (flag)
		{
			Destroyed_s[] array = UnityEngine.Object.FindObjectsOfType<Destroyed_s>();
			int num = default(int);
			foreach (Destroyed_s destroyed_s in array)
			{
				Destroyed_s component = destroyed_s.GetComponent<Destroyed_s>();
				// Even indices hold IDs and the next odd index holds the flag. For example, with
				// myStatues starting 7,1,9,0, ID 7 matches index 0 and reads 1, so it gets
				// Breakit, while ID 9 reads 0 and stays whole. Every Destroyed_s is checked here,
				// whatever its name.
				for (num = 0; num < 599; num++)
				{
					if (num % 2 == 0 && myStatues[num] == component.ID)
					{
						num++;
						if (myStatues[num] == 1)
						{
							component.SendMessage("Breakit");
						}
					}
				}
			}
		}
	}

	public void SaveWoodenTables(int id)
	{
		int num = 0;
		BreakTable[] array = UnityEngine.Object.FindObjectsOfType<BreakTable>();
		foreach (BreakTable breakTable in array)
		{
			BreakTable component = breakTable.GetComponent<BreakTable>();
			// Skips a piece unless it is named rigidB and has lost at least one joint, so only
			// tables with a broken side are recorded.
			if (!(component.name == "rigidB") || (!(component.joint1 == null) && !(component.joint2 == null)))
			{
				continue;
			}
			myWoodBreak[num] = component.ID;
			num++;
			// A flag of 1 means the joint is still attached and 0 means it is gone.
			if (component.joint1 == null)
			{
				myWoodBreak[num] = 0;
			}
			else
			{
				myWoodBreak[num] = 1;
			}
			num++;
			if (component.joint2 == null)
			{
				myWoodBreak[num] = 0;
			}
			else
			{
				myWoodBreak[num] = 1;
			}
			num++;
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for (int k = num; k < myWoodBreak.Length; k++)
		{
			myWoodBreak[k] = int.MinValue;
		}
		// Written only to the default file; no slot copy is made for tables.
		ES3.Save("BENEATH_Tables", myWoodBreak, "MySave/LostCity_saveTb.txt");
	}

	public void LoadCE_Break(int idd)
	{
		bool flag = false;
		if (!Load_Custom_Level)
		{
			if (ES3.FileExists("MySave/LostCity_saveCementB3.txt"))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/LostCity_saveCementB3.txt");
				flag = true;
			}
		}
		else
		{
			string text = "";
			text = ((Load_Custom_Slot == 82) ? "LostCity_1" : text);
			text = ((Load_Custom_Slot == 83) ? "LostCity_2" : text);
			text = ((Load_Custom_Slot == 88) ? "LostCity_3" : text);
			text = ((Load_Custom_Slot == 90) ? "LostCity_4" : text);
			text = ((Load_Custom_Slot == 91) ? "LostCity_5" : text);
			text = ((Load_Custom_Slot == 92) ? "LostCity_6" : text);
			text = ((Load_Custom_Slot == 96) ? "LostCity_7" : text);
			text = ((Load_Custom_Slot == 98) ? "LostCity_8" : text);
			text = ((Load_Custom_Slot == 100) ? "LostCity_9" : text);
			text = ((Load_Custom_Slot == 102) ? "LostCity_10" : text);
			string text2 = Path_to_Save + text + "/LostCity_saveCementB3.txt";
			if (ES3.FileExists(text2))
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", text2);
				flag = true;
			}
		}
		if (flag)
		{
			id[] array = UnityEngine.Object.FindObjectsOfType<id>();
			int num = default(int);
			foreach (id id in array)
			{
				id component = id.GetComponent<id>();
				// Every loaded entry below index 290 is compared with this component's ID.
				for (num = 0; num < 290; num++)
				{
					if (myCementBreak[num] == component.ID)
					{
						// Object.Destroy is deferred to the end of the frame, so the following
						// lines can still reach the GameObject through the Collider destroyed just
						// above.
						UnityEngine.Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
						UnityEngine.Object.Destroy(component.GetComponent<Collider>());
						UnityEngine.Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<PerfectCullingRendererTag>());
						UnityEngine.Object.Destroy(component.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
						num++;
					}
				}
			}
		}
	}

	/// <summary>
	/// A cement piece counts as broken when it is named cement_break and has no Renderer, which
	/// matches the state LoadCE_Break leaves behind. The entries past the broken pieces are marked
	/// unused with int.MinValue.
	/// </summary>
	public void SaveCE_Break(int idd)
	{
		id[] array = UnityEngine.Object.FindObjectsOfType<id>();
		int num = 0;
		foreach (id id in array)
		{
			id component = id.GetComponent<id>();
			if (component.name == "cement_break" && id.GetComponent<Renderer>() == null)
			{
				myCementBreak[num] = component.ID;
				num++;
			}
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for (int k = num; k < myCementBreak.Length; k++)
		{
			myCementBreak[k] = int.MinValue;
		}
		ES3.Save("BENEATH_Cement", myCementBreak, "MySave/LostCity_saveCementB3.txt");
		string text = "";
		text = ((currentSaveID == 82) ? "LostCity_1" : text);
		text = ((currentSaveID == 83) ? "LostCity_2" : text);
		text = ((currentSaveID == 88) ? "LostCity_3" : text);
		text = ((currentSaveID == 90) ? "LostCity_4" : text);
		text = ((currentSaveID == 91) ? "LostCity_5" : text);
		text = ((currentSaveID == 92) ? "LostCity_6" : text);
		text = ((currentSaveID == 96) ? "LostCity_7" : text);
		text = ((currentSaveID == 98) ? "LostCity_8" : text);
		text = ((currentSaveID == 100) ? "LostCity_9" : text);
		text = ((currentSaveID == 102) ? "LostCity_10" : text);
		if (text != "")
		{
			string filePath = Path_to_Save + text + "/LostCity_saveCementB3.txt";
			ES3.Save("BENEATH_Cement", myCementBreak, filePath);
		}
	}

	public void SaveWood(int idd)
	{
		int num = 0;
		// A Wood-tagged object without a Renderer counts as broken, which is the state LoadWood
		// leaves behind by destroying it.
		GameObject[] array = GameObject.FindGameObjectsWithTag("Wood");
		foreach (GameObject gameObject in array)
		{
			if (gameObject.GetComponent<Renderer>() == null)
			{
				id component = gameObject.GetComponent<id>();
				myWood[num] = component.ID;
				num++;
			}
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for (int k = num; k < myWood.Length; k++)
		{
			myWood[k] = int.MinValue;
		}
		ES3.Save("BENEATH_Wood", myWood, "MySave/LostCity_saveW3.txt");
		string text = "";
		text = ((currentSaveID == 82) ? "LostCity_1" : text);
		text = ((currentSaveID == 83) ? "LostCity_2" : text);
		text = ((currentSaveID == 88) ? "LostCity_3" : text);
		text = ((currentSaveID == 90) ? "LostCity_4" : text);
		text = ((currentSaveID == 91) ? "LostCity_5" : text);
		text = ((currentSaveID == 92) ? "LostCity_6" : text);
		text = ((currentSaveID == 96) ? "LostCity_7" : text);
		text = ((currentSaveID == 98) ? "LostCity_8" : text);
		text = ((currentSaveID == 100) ? "LostCity_9" : text);
		text = ((currentSaveID == 102) ? "LostCity_10" : text);
		if (text != "")
		{
			string filePath = Path_to_Save + text + "/LostCity_saveW3.txt";
			ES3.Save("BENEATH_Wood", myWood, filePath);
		}
	}

	public void LoadWood(int idd)
	{
		bool flag = false;
		if (!Load_Custom_Level)
		{
			if (ES3.FileExists("MySave/LostCity_saveW3.txt"))
			{
				flag = true;
				myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/LostCity_saveW3.txt");
			}
		}
		else
		{
			string text = "";
			text = ((Load_Custom_Slot == 82) ? "LostCity_1" : text);
			text = ((Load_Custom_Slot == 83) ? "LostCity_2" : text);
			text = ((Load_Custom_Slot == 88) ? "LostCity_3" : text);
			text = ((Load_Custom_Slot == 90) ? "LostCity_4" : text);
			text = ((Load_Custom_Slot == 91) ? "LostCity_5" : text);
			text = ((Load_Custom_Slot == 92) ? "LostCity_6" : text);
			text = ((Load_Custom_Slot == 96) ? "LostCity_7" : text);
			text = ((Load_Custom_Slot == 98) ? "LostCity_8" : text);
			text = ((Load_Custom_Slot == 100) ? "LostCity_9" : text);
			text = ((Load_Custom_Slot == 102) ? "LostCity_10" : text);
			string text2 = Path_to_Save + text + "/LostCity_saveW3.txt";
			if (ES3.FileExists(text2))
			{
				myWood = ES3.Load<int[]>("BENEATH_Wood", text2);
				flag = true;
			}
		}
		// Without a loaded file, no wood in the scene is touched.
		if (!flag)
		{
			return;
		}
		GameObject[] array = GameObject.FindGameObjectsWithTag("Wood");
		foreach (GameObject gameObject in array)
		{
			id id2 = gameObject.GetComponent<id>();
			// Wood-tagged objects without an id component are skipped.
			if (!(id2 != null))
			{
				continue;
			}
			// A match strips the Rigidbody, Collider, PerfectCullingRendererTag and Renderer, in
			// that order, relying on the deferred destroy to keep the Collider reachable.
			for (int num = 0; num < 590; num++)
			{
				if (myWood[num] == id2.ID)
				{
					UnityEngine.Object.Destroy(id2.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
					UnityEngine.Object.Destroy(id2.GetComponent<Collider>());
					UnityEngine.Object.Destroy(id2.GetComponent<Collider>().gameObject.GetComponent<PerfectCullingRendererTag>());
					UnityEngine.Object.Destroy(id2.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
					num++;
				}
			}
		}
	}

	public void Setup_PickUp(int s_id)
	{
		bool flag = false;
		ItemsPick[] array = UnityEngine.Object.FindObjectsOfType<ItemsPick>();
		foreach (ItemsPick itemsPick in array)
		{
			// Only the first ItemsPick whose SaveID equals s_id is kept; later matches are
			// ignored. If none matches, myItemPick keeps its previous value.
			if (!flag)
			{
				ItemsPick component = itemsPick.GetComponent<ItemsPick>();
				if (component.SaveID == s_id)
				{
					myItemPick = component;
					flag = true;
				}
			}
		}
	}

	public void SaveBarrelExplode(int id)
	{
		ExplosiveBarrel[] array = UnityEngine.Object.FindObjectsOfType<ExplosiveBarrel>();
		int num = 0;
		// All lights are enabled here, after FindObjectsOfType has already run. Culling is turned
		// back on after the save.
		if ((bool)myCulling)
		{
			myCulling.SendMessage("EnableAll_Lights");
		}
		foreach (ExplosiveBarrel explosiveBarrel in array)
		{
			ExplosiveBarrel component = explosiveBarrel.GetComponent<ExplosiveBarrel>();
			// Each barrel writes its ID followed by 1 when the object is named Exploded, otherwise
			// 0.
			mySaveBarrelExplode[num] = component.ID;
			num++;
			if (component.name == "Exploded")
			{
				mySaveBarrelExplode[num] = 1;
			}
			else
			{
				mySaveBarrelExplode[num] = 0;
			}
			num++;
		}
		// Saved to the default file before the optional slot copy, and culling is switched back on
		// only after both writes.
		ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/LostCity_saveEB3.txt");
		string text = "";
		text = ((currentSaveID == 82) ? "LostCity_1" : text);
		text = ((currentSaveID == 83) ? "LostCity_2" : text);
		text = ((currentSaveID == 88) ? "LostCity_3" : text);
		text = ((currentSaveID == 90) ? "LostCity_4" : text);
		text = ((currentSaveID == 91) ? "LostCity_5" : text);
		text = ((currentSaveID == 92) ? "LostCity_6" : text);
		text = ((currentSaveID == 96) ? "LostCity_7" : text);
		text = ((currentSaveID == 98) ? "LostCity_8" : text);
		text = ((currentSaveID == 100) ? "LostCity_9" : text);
		text = ((currentSaveID == 102) ? "LostCity_10" : text);
		if (text != "")
		{
			string filePath = Path_to_Save + text + "/LostCity_saveEB3.txt";
			ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, filePath);
		}
		if ((bool)myCulling)
		{
			myCulling.SendMessage("EnableCulling");
		}
	}

	public void LoadBarrelsExplode(int idd)
	{
		// The lights are enabled before the file is read and the barrels are searched, and culling
		// is re-enabled at the end whether or not a file was found.
		if ((bool)myCulling)
		{
			myCulling.SendMessage("EnableAll_Lights");
		}
		bool flag = false;
		if (!Load_Custom_Level)
		{
			if (ES3.FileExists("MySave/LostCity_saveEB3.txt"))
			{
				flag = true;
				mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/LostCity_saveEB3.txt");
			}
		}
		else
		{
			string text = "";
			text = ((Load_Custom_Slot == 82) ? "LostCity_1" : text);
			text = ((Load_Custom_Slot == 83) ? "LostCity_2" : text);
			text = ((Load_Custom_Slot == 88) ? "LostCity_3" : text);
			text = ((Load_Custom_Slot == 90) ? "LostCity_4" : text);
			text = ((Load_Custom_Slot == 91) ? "LostCity_5" : text);
			text = ((Load_Custom_Slot == 92) ? "LostCity_6" : text);
			text = ((Load_Custom_Slot == 96) ? "LostCity_7" : text);
			text = ((Load_Custom_Slot == 98) ? "LostCity_8" : text);
			text = ((Load_Custom_Slot == 100) ? "LostCity_9" : text);
			text = ((Load_Custom_Slot == 102) ? "LostCity_10" : text);
			string text2 = Path_to_Save + text + "/LostCity_saveEB3.txt";
			if (ES3.FileExists(text2))
			{
				mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", text2);
				flag = true;
			}
		}
		if (flag)
		{
			ExplosiveBarrel[] array = UnityEngine.Object.FindObjectsOfType<ExplosiveBarrel>();
			int num;
			foreach (ExplosiveBarrel explosiveBarrel in array)
			{
				ExplosiveBarrel component = explosiveBarrel.GetComponent<ExplosiveBarrel>();
				for (num = 0; num < 290; num++)
				{
					// For example, entries 12,1 make the barrel with ID 12 call setExplode, while
					// 12,0 leave it intact.
					if (num % 2 == 0 && mySaveBarrelExplode[num] == component.ID)
					{
						num++;
						if (mySaveBarrelExplode[num] == 1)
						{
							component.setExplode();
						}
					}
				}
			}
		}
		if ((bool)myCulling)
		{
			myCulling.SendMessage("EnableCulling");
		}
	}

	public void SaveHostile_Tentacles(int id)
	{
		int num = 0;
		if ((bool)myCulling)
		{
			myCulling.SendMessage("EnableAll_Lights");
		}
		// Each object tagged Tentacles must carry a CDistance; one without it throws
		// NullReferenceException when its ID is read.
		GameObject[] array = GameObject.FindGameObjectsWithTag("Tentacles");
		foreach (GameObject gameObject in array)
		{
			CDistance component = gameObject.GetComponent<CDistance>();
			myTentacles[num] = component.ID;
			num++;
			// Writes 1 for a dead tentacle and 0 for a live one, after its ID.
			if (component.Dead)
			{
				myTentacles[num] = 1;
			}
			else
			{
				myTentacles[num] = 0;
			}
			num++;
		}
		// Written only to the default file; no slot copy is made for tentacles.
		ES3.Save("BENEATH_H_Tentacles", myTentacles, "MySave/LostCity_saveTent3.txt");
		if ((bool)myCulling)
		{
			myCulling.SendMessage("EnableCulling");
		}
	}
}
