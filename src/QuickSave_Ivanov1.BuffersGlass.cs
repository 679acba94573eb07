/*
 * Saves and restores which glass panes in the scene are broken, as an int array of their IDs
 * stored with ES3 under the key "BENEATH_Glass". SaveGlass counts every Glass-tagged object
 * without a Renderer as broken and fills myGlass with their IDs, padding the rest with -1. It
 * writes that array to the file chosen by id 3, 4 or 5, and writes a copy under Path_to_Save for
 * the current slot. LoadGlass reads the array back, from the fixed MySave file or, when
 * Load_Custom_Level is set, from the folder for Load_Custom_Slot. It then strips the collider,
 * culling tag and renderer from each matching pane, which leaves it in the state SaveGlass counts
 * as broken.
 */
using System;
using DS;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using ES3Internal;
using Koenigz.PerfectCulling;
using TMPro;
using UnityEngine.Rendering.PostProcessing;
using WhiteHardwareLibrary;
using XInputDotNetPure;

public partial class QuickSave_Ivanov1 : MonoBehaviour
{
  public int[] mySave = new int[100];
  public int[] mySaveLights = new int[600];
  public int[] mySaveBarrelExplode = new int[300];
  public int[] mySaveCabinets = new int[200];
  public int[] mySaveMonitors = new int[1000];
  public float[] mySavePipes = new float[5000];
  public int[] myCementBreak = new int[300];
  public int[] myTentacles = new int[100];
  /// <summary>
  /// Broken-pane IDs, filled from the front by SaveGlass and padded with -1; LoadGlass replaces the
  /// whole array with the saved one.
  /// </summary>
  public int[] myGlass = new int[600];
  public int[] myWood = new int[600];
  public float[] myAI = new float[200];
  public int[] myGameLogic = new int[20];
	  public void LoadGlass(int id) 
{
	
	// Set only when a file was chosen; for an id other than 3, 4 or 5, or a missing MySave file,
	// the scene is left untouched.
	Boolean All_Is_Done = false;
	
	if(Load_Custom_Level == false)
	{
		if(id==3 && ES3.FileExists("MySave/ivanov_saveGl3.txt"))
		{
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/ivanov_saveGl3.txt");
			All_Is_Done = true;
		}
		else
		if(id==4 && ES3.FileExists("MySave/ivanov_saveGl4.txt"))
		{
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/ivanov_saveGl4.txt");
			All_Is_Done = true;
		}
		else
		if(id==5 && ES3.FileExists("MySave/ivanov_saveGl5.txt"))
		{
			myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/ivanov_saveGl5.txt");
			All_Is_Done = true;
		}
	}
	else
	{
		//CUSTOM
		if(id==3)
		{
			// If Load_Custom_Slot is none of 1, 3, 5 or 6, myGlass keeps its current contents and
			// the panes are still matched against it.
			if(Load_Custom_Slot == 1) {myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_1/ivanov_saveGl3.txt");}
			if(Load_Custom_Slot == 3) {myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_3/ivanov_saveGl3.txt");}
			if(Load_Custom_Slot == 5) {myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_5/ivanov_saveGl3.txt");}
			if(Load_Custom_Slot == 6) {myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_6/ivanov_saveGl3.txt");}
			
			All_Is_Done = true;
		}
		else
		if(id==4)
		{
			if(Load_Custom_Slot == 1) {myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_1/ivanov_saveGl4.txt");}
			if(Load_Custom_Slot == 3) {myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_3/ivanov_saveGl4.txt");}
			if(Load_Custom_Slot == 5) {myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_5/ivanov_saveGl4.txt");}
			if(Load_Custom_Slot == 6) {myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_6/ivanov_saveGl4.txt");}
			
			All_Is_Done = true;
		}
		else
		if(id==5)
		{
			if(Load_Custom_Slot == 1) {myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_1/ivanov_saveGl5.txt");}
			if(Load_Custom_Slot == 3) {myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_3/ivanov_saveGl5.txt");}
			if(Load_Custom_Slot == 5) {myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_5/ivanov_saveGl5.txt");}
			if(Load_Custom_Slot == 6) {myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_6/ivanov_saveGl5.txt");}
			All_Is_Done = true;
		}
		
		//==========================================
	}
	
		
	if(All_Is_Done)
	{
		id ObjectID;
		GameObject[] GlassObjects = GameObject.FindGameObjectsWithTag("Glass");
		foreach (GameObject Glass in GlassObjects)
		{
			ObjectID = Glass.GetComponent<id>();
			for(int j = 0; j < 590; j++)
			{
				if(myGlass[j] == ObjectID.ID)
				{
						// Unity's Destroy only takes effect at the end of the frame, so the next
						// two lines can still reach the GameObject through the same Collider.
						Destroy(ObjectID.GetComponent<Collider>());
						Destroy(ObjectID.GetComponent<Collider>().gameObject.GetComponent<PerfectCullingRendererTag>());
						Destroy(ObjectID.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
					j++;
				}
			}
		}
	}
}

public void SaveGlass(int id) 
{
	// Counts the broken panes written so far; entries at and past this index are set to -1 after
	// the scan.
	int num = 0;
	
	id ObjectID;
	GameObject[] AllObjects = GameObject.FindGameObjectsWithTag("Glass");
	foreach (GameObject g in AllObjects)
	{
		// A missing Renderer is exactly what LoadGlass leaves behind, so a save after a load keeps
		// those panes broken.
		if (g.GetComponent<Renderer>() == null) 
		{ 
				ObjectID = g.GetComponent<id>();
				myGlass[num] = ObjectID.ID;
				num++;
		}
	}
	// Without this, IDs from an earlier save with more broken panes would stay in the reused array
	// and be written again.
	for(int k = num; k < myGlass.Length; k++)
	{
		myGlass[k] = -1;
	}
	
	
	
	// Any other id still rebuilds myGlass but writes no file, either here or in the slot copy
	// below.
	if(id == 3)
	{
		ES3.Save<int[]>("BENEATH_Glass", myGlass, "MySave/ivanov_saveGl3.txt");
		
	}
	else
	if(id == 4)
	{
		ES3.Save<int[]>("BENEATH_Glass", myGlass, "MySave/ivanov_saveGl4.txt");
		
	}
	else
	if(id == 5)
	{
		ES3.Save<int[]>("BENEATH_Glass", myGlass, "MySave/ivanov_saveGl5.txt");
		
	}
	
	
	
	//========================
	//НОВОЕ СОХРАНЕНИЕ
	
	
	//проверяю, нужно ли мне сохранить это в другое место
	
	
	
	String myCurrentSlot = "";
		// Only slots 1, 3, 5 and 6 get a second copy; any other currentSaveID leaves myCurrentSlot
		// empty and skips it.
		if(currentSaveID == 1) {myCurrentSlot = "Ivanov_1";}
		if(currentSaveID == 3) {myCurrentSlot = "Ivanov_3";}
		if(currentSaveID == 5) {myCurrentSlot = "Ivanov_5";}
		if(currentSaveID == 6) {myCurrentSlot = "Ivanov_6";}
	
	if(myCurrentSlot != "")
	{
		if(id == 3)
		{
			// Path_to_Save is joined directly to the slot name, so it must end in a separator for
			// the file to land inside that slot's folder.
			string myPath = Path_to_Save + myCurrentSlot + "/ivanov_saveGl3.txt";
			ES3.Save<int[]>("BENEATH_Glass", myGlass, myPath);
			
		}
		else
		if(id == 4)
		{
			string myPath = Path_to_Save + myCurrentSlot + "/ivanov_saveGl4.txt";
			ES3.Save<int[]>("BENEATH_Glass", myGlass, myPath);
		}
		else
		if(id == 5)
		{
			string myPath = Path_to_Save + myCurrentSlot + "/ivanov_saveGl5.txt";
			ES3.Save<int[]>("BENEATH_Glass", myGlass, myPath);
		}
		
	}
	
	//========================
		
		
			
}
}
