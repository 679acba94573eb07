/*
 * Records which glass panes are broken and writes that list to disk. SaveGlass scans every object
 * tagged Glass and puts the ID of each pane without a Renderer at the front of myGlass. It marks
 * the remaining entries, then saves the array under the key BENEATH_Glass twice: once to a fixed
 * MySave file and once into a folder under Path_to_Save chosen by currentSaveID. The slot
 * argument, 1 to 3, picks the file name in both places.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

public partial class QuickSave_Bauer : MonoBehaviour
{
    /// <summary>
    /// Fixed-size buffers; each length caps how many entries it can hold.
    /// </summary>
    public int[] mySaveLights = new int[600];
    public int[] mySaveBarrelExplode = new int[300];
    public int[] mySaveCabinets = new int[200];
    public int[] mySaveMonitors = new int[1000];
    public float[] mySavePipes = new float[5000];
    public int[] myCementBreak = new int[300];
    public int[] myTentacles = new int[100];
    public int[] myGlass = new int[600];
    public int[] myWood = new int[600];
    public int[] myWoodBreak = new int[300];
    public float[] myAI = new float[200];
    public int[] myGameLogic = new int[20];
    public float[] myPickups = new float[400];

    /// <summary>
    /// Base folder for the per-save copies; a folder named from currentSaveID is appended to it.
    /// </summary>
    public string Path_to_Save = "MySaves/Bauer/";
    int Load_Custom_Slot = -1;

    //-------------------------------------------- GLASS --------------------------------------------
    public void SaveGlass(int id)
    {
        id myID;
        int n = 0;
        GameObject[] go;
        go = GameObject.FindGameObjectsWithTag("Glass");

        foreach (GameObject g in go)
        {
            // A pane with no Renderer component counts as broken; panes that still render are
            // skipped.
            if (g.GetComponent<Renderer>() == null)
            {
                myID = g.GetComponent<id>();
                // More than 600 broken panes overflows myGlass.
                myGlass[n] = myID.ID;
                n++;
            }
            
        }
        // Entries past the broken panes found now are marked unused, so no pane matches them.
        for (int k = n; k < myGlass.Length; k++)
        {
            myGlass[k] = int.MinValue;
        }

        // Any slot other than 1, 2 or 3 writes nothing here or below, though the scan above still
        // runs.
        if(id == 1)
            ES3.Save("BENEATH_Glass", myGlass, "MySave/Bauer_saveGl1.txt"); // FIRST
        else if (id == 2)
            ES3.Save("BENEATH_Glass", myGlass, "MySave/Bauer_saveGl2.txt");
        else if (id == 3)
            ES3.Save("BENEATH_Glass", myGlass, "MySave/Bauer_saveGl3.txt");

        string sis = "";

        // Only IDs 1, 3, 4, 5, 7, 8, 9 and 10 name a folder, and any other value leaves sis empty.
        // Example: currentSaveID 4 with slot 2 writes MySaves/Bauer/Bauer_4/Bauer_saveGl2.txt.
        if (currentSaveID == 1)
            sis = "Bauer_1";
        if (currentSaveID == 3)
            sis = "Bauer_3";
        if (currentSaveID == 4)
            sis = "Bauer_4";
        if (currentSaveID == 5)
            sis = "Bauer_5";
        if (currentSaveID == 7)
            sis = "Bauer_7";
        if (currentSaveID == 8)
            sis = "Bauer_8";
        if (currentSaveID == 9)
            sis = "Bauer_9";
        if (currentSaveID == 10)
            sis = "Bauer_10";

        if(id == 1)
        {
            string mys = (Path_to_Save + sis + "/Bauer_saveGl1.txt");
            ES3.Save("BENEATH_Glass", myGlass, mys);
        }
        else if (id == 2)
        {
            string mys = (Path_to_Save + sis + "/Bauer_saveGl2.txt");
            ES3.Save("BENEATH_Glass", myGlass, mys);
        }
        else if (id == 3)
        {
            string mys = (Path_to_Save + sis + "/Bauer_saveGl3.txt");
            ES3.Save("BENEATH_Glass", myGlass, mys);
        }
    }
}
