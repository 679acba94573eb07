/*
 * Snapshots the player's progress into the shared int array mySave and stores it with Easy Save 3
 * under the key "BENEATH" in MySave/save.txt, then saves per-floor world state through the class's
 * other Save* methods. The steps run in a fixed order: load the existing file, fill fixed slots,
 * write the main file, notify WorkBench_Save and save safes, write any checkpoint copy, then save
 * the current floor. QuickSaveN writes only when the current checkpoint counts as progress and can
 * also write numbered copies for chosen checkpoint IDs. QuickSaveN_begin runs the same fill and
 * floor saves but always writes and never makes copies.
 */
using System;
using UnityEngine;
using TMPro;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.AI;
using XInputDotNetPure;




public partial class QuickSave_Velledex : MonoBehaviour {


   /// <summary>
   /// Fixed-size buffers for per-object world state. Because they are public, Unity serializes
   /// them, so an array size stored in the scene replaces the size given here.
   /// </summary>
   public int[] mySaveLights = new int[600];
   public int[] mySaveBarrelExplode = new int[300];
   public int[] mySaveCabinets = new int[200];
   public int[] mySaveMonitors = new int[1000];
   public float[] mySavePipes = new float[5000];

   public int[] myCementBreak = new int[300];
   public int[] myGlass = new int[600];


   public int[] myWood = new int[600];
   public int[] myWoodBreak = new int[300];




   /// <summary>
   /// Unlike most of the buffers, AI and pickup state are stored as floats rather than ints.
   /// </summary>
   public float[] myAI = new float[200];
   public int[] myGameLogic = new int[20];
   public float[] myPickups = new float[400];



   public bool[] mySafes = new bool[10];
   /// <summary>
   /// Starts at -1. Being private, it is not serialized, so the scene cannot change this starting
   /// value.
   /// </summary>
   private int Load_Custom_Slot = -1;
   /// <summary>
   /// Folder names are appended straight onto this prefix, so it must end with a slash. For
   /// example, it yields "MySaves/Velledex/Velledex_3/save.txt". Being public, a value set in the
   /// scene replaces it.
   /// </summary>
   public string Path_to_Save = "MySaves/Velledex/";



     public bool canPickup = true;


   /// <summary>
   /// Writes a save only when advance ends up true. Slots that are never assigned below (45–49,
   /// 52–59, 65–69, 72–89) keep the values just loaded from the file, or the in-memory values when
   /// no file exists.
   /// </summary>
   public void QuickSaveN()
 {
     advance = false;
     // Loading first means the comparison below uses the last saved checkpoint and unwritten slots
     // carry over. This replaces the mySave array with the loaded one, so its length is whatever
     // was saved.
     if (ES3.FileExists("MySave/save.txt") == true)
 {
     mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
 }
     else
     {
         // With no file, the stored ID is treated as 0, so any positive currentSaveID counts as
         // progress.
         mySave[2] = 0;
     }


     Debug.Log(currentSaveID);

     Debug.Log(mySave[2]);
     Debug.Log(mySave[0]);

     // For example, with a stored ID of 9, checkpoint 11 saves but checkpoint 7 does not, unless
     // one of the two checks below forces it.
     if (currentSaveID > mySave[2])
 {
     advance = true;
 }

 // A stored level of 1 forces a save whatever the checkpoint ID.
 if (mySave[0] == 1)
 {
     advance = true;
 }



         // fromZero also forces a save, even when currentSaveID is lower than the stored ID.
         if (fromZero == true)
     {
         advance = true;
     }



     if (advance == true)
 {
     // The icon is shown before any file work, so it appears even if a later step fails.
     SavingIcon.active = true;
         StartCoroutine(_HideSaveIcon());
     Debug.Log("quick saving");


     // Slots 0–2 hold level, floor and checkpoint ID. Slot 2 is the value the next call compares
     // against.
     mySave[0] = currentLevel;
     mySave[1] = currentFloor;
     mySave[2] = currentSaveID;

     // Slots 3–17 each hold 1 or 0 for one weapon flag. Loading code must read the same index for
     // each weapon.
     if (PlayerDetails.SmallSMG == true)
 {
     mySave[3] = 1;
 }
     else
     {
         mySave[3] = 0;
     }

     if (PlayerDetails.PistolGunP == true)
 {
     mySave[4] = 1;
 }
     else
     {
         mySave[4] = 0;
     }

     if (PlayerDetails.Glock_Active == true)
 {
     mySave[5] = 1;
 }
     else
     {
         mySave[5] = 0;
     }

     if (PlayerDetails.Beretta_Active == true)
 {
     mySave[6] = 1;
 }
     else
     {
         mySave[6] = 0;
     }

     if (PlayerDetails.Magnum_Active == true)
 {
     mySave[7] = 1;
 }
     else
     {
         mySave[7] = 0;
     }

     if (PlayerDetails.MachineGunP == true)
 {
     mySave[8] = 1;
 }
     else
     {
         mySave[8] = 0;
     }


       if (PlayerDetails.ShotGunP == true)
 {
     mySave[9] = 1;
 }
     else
     {
         mySave[9] = 0;
     }


           if (PlayerDetails.DoubleS_Active == true)
 {
     mySave[10] = 1;
 }
     else
     {
         mySave[10] = 0;
     }


  if (PlayerDetails.SingleS_Active == true)
 {
     mySave[11] = 1;
 }
     else
     {
         mySave[11] = 0;
     }


  if (PlayerDetails.Scar_Active == true)
 {
     mySave[12] = 1;
 }
     else
     {
         mySave[12] = 0;
     }


  if (PlayerDetails.HK416_Active == true)
 {
     mySave[13] = 1;
 }
     else
     {
         mySave[13] = 0;
     }


   if (PlayerDetails.AK15_Active == true)
 {
     mySave[14] = 1;
 }
     else
     {
         mySave[14] = 0;
     }


      if (PlayerDetails.MP9_Active == true)
 {
     mySave[15] = 1;
 }
     else
     {
         mySave[15] = 0;
     }


   if (PlayerDetails.MP5_Active == true)
 {
     mySave[16] = 1;
 }
     else
     {
         mySave[16] = 0;
     }


   if (PlayerDetails.Uzi_Active == true)
 {
     mySave[17] = 1;
 }
     else
     {
         mySave[17] = 0;
     }





     // Slots 18–28 store the First_Time flags in the same 1 or 0 form.
     if (PlayerDetails.First_Time_Glock == true)
 {
     mySave[18] = 1;
 }
     else
     {
         mySave[18] = 0;
     }

     if (PlayerDetails.First_Time_Beretta == true)
 {
     mySave[19] = 1;
 }
     else
     {
         mySave[19] = 0;
     }

     if (PlayerDetails.First_Time_Magnum == true)
 {
     mySave[20] = 1;
 }
     else
     {
         mySave[20] = 0;
     }

     if (PlayerDetails.First_Time_DoubleShotgun == true)
 {
     mySave[21] = 1;
 }
     else
     {
         mySave[21] = 0;
     }

     if (PlayerDetails.First_Time_Shotgun == true)
 {
     mySave[22] = 1;
 }
     else
     {
         mySave[22] = 0;
     }



     if (PlayerDetails.First_Time_HK416 == true)
 {
     mySave[23] = 1;
 }
     else
     {
         mySave[23] = 0;
     }

     if (PlayerDetails.First_Time_AK15 == true)
 {
     mySave[24] = 1;
 }
     else
     {
         mySave[24] = 0;
     }


     if (PlayerDetails.First_Time_Scar == true)
 {
     mySave[25] = 1;
 }
     else
     {
         mySave[25] = 0;
     }

     if (PlayerDetails.First_Time_MP9 == true)
 {
     mySave[26] = 1;
 }
     else
     {
         mySave[26] = 0;
     }

     if (PlayerDetails.First_Time_MP15 == true)
 {
     mySave[27] = 1;
 }
     else
     {
         mySave[27] = 0;
     }


     if (PlayerDetails.First_Time_Uzi == true)
 {
     mySave[28] = 1;
 }
     else
     {
         mySave[28] = 0;
     }








     // Slots 29–40 hold pairs of total ammo and clip counts. The smg9 and magnum pairs are stored
     // clip first, the reverse of the pairs above them.
     mySave[29] = PlayerDetails.MachineGun_Total_Ammo_762;
     mySave[30] = PlayerDetails.MachineGun_Current_Clip_762;

     mySave[31] = PlayerDetails.MachineGun_Total_Ammo;
     mySave[32] = PlayerDetails.MachineGun_Current_Clip;

     mySave[33] = PlayerDetails.Pistol_Total_Ammo;
     mySave[34] = PlayerDetails.Pistol_Current_Clip;

     mySave[35] = PlayerDetails.Shotgun_Total_Ammo;
     mySave[36] = PlayerDetails.Shotgun_Current_Clip;

     mySave[37] = PlayerDetails.smg9_current_clip;
     mySave[38] = PlayerDetails.smg9_total_clip;

     mySave[39] = PlayerDetails.magnum_current_clip;
     mySave[40] = PlayerDetails.magnum_total_clip;

     mySave[41] = PlayerDetails.numGrenades;

     // The cast drops any fractional part, so health 37.9 is stored as 37.
     mySave[42] = (int)PlayerDetails.myHealth;


     mySave[43] = PlayerDetails.ActiveGun;


     mySave[44] = PlayerDetails.Medic_amt;


   // Slots 50 and 51 hold the weapon and paint part counts.
   mySave[50] = PlayerDetails._WeaponParts;

   mySave[51] = PlayerDetails._PaintParts;


     // Local time, stored as separate numbers: day, month 1–12, the full year, hour 0–23 and
     // minute. Seconds are not kept.
     System.DateTime theDate = System.DateTime.Now;

     mySave[60] = theDate.Day;
     mySave[61] = theDate.Month;
     mySave[62] = theDate.Year;
     mySave[63] = theDate.Hour;
     mySave[64] = theDate.Minute;


         mySave[70] = PlayerDetails.mySanity;

         mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;

         // Slots 90–98 hold the running counters.
         mySave[90] = PlayerDetails._A_killedSoldiers;
         mySave[91] = PlayerDetails._A_killedZombies;
         mySave[92] = PlayerDetails._A_killedMonsters;
         mySave[93] = PlayerDetails._A_audioLogs_read;
         mySave[94] = PlayerDetails._A_weaponUpgrade;
         mySave[95] = PlayerDetails._A_weapontPaint;
         mySave[96] = PlayerDetails._A_Grenades;
         mySave[97] = PlayerDetails._A_CrowbarKills;
         mySave[98] = PlayerDetails._A_Safes;



     // The main file is written before the copies below, so each copy has the same contents and
     // key as this file.
     ES3.Save<int[]>("BENEATH",mySave,"MySave/save.txt");



     // Unity's SendMessage calls a method with this name on every component of that GameObject.
     WorkBench_Save.SendMessage("SaveWeapons");
       SaveSafe();




    // Selected checkpoint IDs also get a numbered copy of the save. The copies are kept so a
    // checkpoint can be chosen later. The IDs do not go up by a fixed step (2, 4, 7, 9, 11, then
    // odd numbers up to 21, then 24, 25, 26), so each copy index is tied to one exact ID. The
    // number sent with SaveWeapons_Velledex runs from 17 to 28, one per copy, in step with
    // Velledex_1 to Velledex_12.
    if (currentSaveID == 2) {
       string path = Path_to_Save + "Velledex_1/save.txt";
     ES3.Save<int[]>("BENEATH",mySave,path);
       WorkBench_Save.SendMessage("SaveWeapons_Velledex",17);
        // SaveSafeN gets the checkpoint ID itself, for example 7 and not the copy index 3.
        SaveSafeN(currentSaveID);
   }
       if (currentSaveID == 4) {
       string path = Path_to_Save + "Velledex_2/save.txt";
     ES3.Save<int[]>("BENEATH",mySave,path);
       WorkBench_Save.SendMessage("SaveWeapons_Velledex",18);
        SaveSafeN(currentSaveID);
   }
       if (currentSaveID == 7) {
       string path = Path_to_Save + "Velledex_3/save.txt";
     ES3.Save<int[]>("BENEATH",mySave,path);
       WorkBench_Save.SendMessage("SaveWeapons_Velledex",19);
        SaveSafeN(currentSaveID);
   }
       if (currentSaveID == 9) {
       string path = Path_to_Save + "Velledex_4/save.txt";
     ES3.Save<int[]>("BENEATH",mySave,path);
     WorkBench_Save.SendMessage("SaveWeapons_Velledex",20);
        SaveSafeN(currentSaveID);
   }
       if (currentSaveID == 11) {
       string path = Path_to_Save + "Velledex_5/save.txt";
     ES3.Save<int[]>("BENEATH",mySave,path);
     WorkBench_Save.SendMessage("SaveWeapons_Velledex",21);
        SaveSafeN(currentSaveID);
   }
       if (currentSaveID == 13) {
       string path = Path_to_Save + "Velledex_6/save.txt";
     ES3.Save<int[]>("BENEATH",mySave,path);
       WorkBench_Save.SendMessage("SaveWeapons_Velledex",22);
        SaveSafeN(currentSaveID);
   }
       if (currentSaveID == 15) {
       string path = Path_to_Save + "Velledex_7/save.txt";
     ES3.Save<int[]>("BENEATH",mySave,path);
       WorkBench_Save.SendMessage("SaveWeapons_Velledex",23);
        SaveSafeN(currentSaveID);
   }
       if (currentSaveID == 17) {
       string path = Path_to_Save + "Velledex_8/save.txt";
     ES3.Save<int[]>("BENEATH",mySave,path);
       WorkBench_Save.SendMessage("SaveWeapons_Velledex",24);
        SaveSafeN(currentSaveID);
   }
       if (currentSaveID == 19) {
       string path = Path_to_Save + "Velledex_9/save.txt";
     ES3.Save<int[]>("BENEATH",mySave,path);
       WorkBench_Save.SendMessage("SaveWeapons_Velledex",25);
        SaveSafeN(currentSaveID);
   }
       if (currentSaveID == 21) {
       string path = Path_to_Save + "Velledex_10/save.txt";
     ES3.Save<int[]>("BENEATH",mySave,path);
       WorkBench_Save.SendMessage("SaveWeapons_Velledex",26);
        SaveSafeN(currentSaveID);
   }
      if (currentSaveID == 24) {
       string path = Path_to_Save + "Velledex_11/save.txt";
     ES3.Save<int[]>("BENEATH",mySave,path);
       WorkBench_Save.SendMessage("SaveWeapons_Velledex",27);
        SaveSafeN(currentSaveID);
   }
       if (currentSaveID == 25) {
       string path = Path_to_Save + "Velledex_12/save.txt";
     ES3.Save<int[]>("BENEATH",mySave,path);
       WorkBench_Save.SendMessage("SaveWeapons_Velledex",28);
        SaveSafeN(currentSaveID);
   }
       // ID 26 writes the first save of the Sierra path and sends SaveWeapons_Sierra instead.
       // Unlike the Velledex copies, it does not call SaveSafeN.
       if (currentSaveID == 26) {
       // This path is fixed and does not use Path_to_Save, so changing that prefix does not move
       // this file.
       string path = "MySaves/Sierra/Sierra_0/save.txt";
     ES3.Save<int[]>("BENEATH",mySave,path);
       WorkBench_Save.SendMessage("SaveWeapons_Sierra",26);
   }

     // Only floors 1, 2 and 3 have world-state saves. For any other floor value, just the main
     // file, the weapon message and the safe save are written.
     if (currentFloor == 1)
     {

                     // On floor 1, the five saves that follow run while myCulling_lv3 has been
                     // told EnableAll_Lights, and EnableCulling is sent only after them. Moving a
                     // save across either message changes the culling state it runs under.
                     myCulling_lv3.SendMessage("EnableAll_Lights");




       SaveLights(1);
       SaveGlass(1);
       SavePipes(1);
       SaveMonitors(1);
       SaveBarrelExplode(1);

        myCulling_lv3.SendMessage("EnableCulling");

       SaveLockers(1);
       SaveWood(1);
       SaveCE_Break(1);
       SaveWoodenTables(1);
       SavePickups(1);
       // SaveAI is the only call given currentFloor and currentSaveID rather than a literal floor
       // number. Inside this branch, currentFloor equals 1.
       SaveAI(currentFloor,currentSaveID);
       // Only the floor 1 branch calls SaveGameLogic.
       SaveGameLogic(1);
     }

     else if (currentFloor == 2)
     {




       // Floor 2 sends no culling messages and does not call SaveGameLogic.
       SaveLights(2);
       SaveGlass(2);
       SavePipes(2);
       SaveMonitors(2);
       SaveBarrelExplode(2);

       SaveLockers(2);
       SaveWood(2);
       SaveCE_Break(2);
       SaveWoodenTables(2);
       SavePickups(2);
       SaveAI(currentFloor,currentSaveID);
     }

     else if (currentFloor == 3)
     {




       // Floor 3 repeats the floor 2 sequence with 3.
       SaveLights(3);
       SaveGlass(3);
       SavePipes(3);
       SaveMonitors(3);
       SaveBarrelExplode(3);

       SaveLockers(3);
       SaveWood(3);
       SaveCE_Break(3);
       SaveWoodenTables(3);
       SavePickups(3);
       SaveAI(currentFloor,currentSaveID);
     }

 }

   }

   /// <summary>
   /// Same snapshot as QuickSaveN, but it always writes, even when currentSaveID is lower than the
   /// stored ID. It also writes no Velledex or Sierra checkpoint copies.
   /// </summary>
   public void QuickSaveN_begin()
 {
     advance = false;
     // The load still matters here because it supplies every slot that is not assigned below.
     if (ES3.FileExists("MySave/save.txt") == true)
 {
     mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
 }
     else
     {
         // Setting mySave[2] to 0 has no effect on the outcome here, because advance is set to
         // true right after and slot 2 is overwritten.
         mySave[2] = 0;
     }


     Debug.Log(currentSaveID);

     Debug.Log(mySave[2]);
     Debug.Log(mySave[0]);



     // advance is always true at this point, so the check below always passes.
     advance = true;




     if (advance == true)
 {
     SavingIcon.active = true;
         StartCoroutine(_HideSaveIcon());
     Debug.Log("quick saving");


     // The slot layout must match QuickSaveN exactly, because both methods write the same file.
     mySave[0] = currentLevel;
     mySave[1] = currentFloor;
     mySave[2] = currentSaveID;

     if (PlayerDetails.SmallSMG == true)
 {
     mySave[3] = 1;
 }
     else
     {
         mySave[3] = 0;
     }

     if (PlayerDetails.PistolGunP == true)
 {
     mySave[4] = 1;
 }
     else
     {
         mySave[4] = 0;
     }

     if (PlayerDetails.Glock_Active == true)
 {
     mySave[5] = 1;
 }
     else
     {
         mySave[5] = 0;
     }

     if (PlayerDetails.Beretta_Active == true)
 {
     mySave[6] = 1;
 }
     else
     {
         mySave[6] = 0;
     }

     if (PlayerDetails.Magnum_Active == true)
 {
     mySave[7] = 1;
 }
     else
     {
         mySave[7] = 0;
     }

     if (PlayerDetails.MachineGunP == true)
 {
     mySave[8] = 1;
 }
     else
     {
         mySave[8] = 0;
     }


       if (PlayerDetails.ShotGunP == true)
 {
     mySave[9] = 1;
 }
     else
     {
         mySave[9] = 0;
     }


           if (PlayerDetails.DoubleS_Active == true)
 {
     mySave[10] = 1;
 }
     else
     {
         mySave[10] = 0;
     }


  if (PlayerDetails.SingleS_Active == true)
 {
     mySave[11] = 1;
 }
     else
     {
         mySave[11] = 0;
     }


  if (PlayerDetails.Scar_Active == true)
 {
     mySave[12] = 1;
 }
     else
     {
         mySave[12] = 0;
     }


  if (PlayerDetails.HK416_Active == true)
 {
     mySave[13] = 1;
 }
     else
     {
         mySave[13] = 0;
     }


   if (PlayerDetails.AK15_Active == true)
 {
     mySave[14] = 1;
 }
     else
     {
         mySave[14] = 0;
     }


      if (PlayerDetails.MP9_Active == true)
 {
     mySave[15] = 1;
 }
     else
     {
         mySave[15] = 0;
     }


   if (PlayerDetails.MP5_Active == true)
 {
     mySave[16] = 1;
 }
     else
     {
         mySave[16] = 0;
     }


   if (PlayerDetails.Uzi_Active == true)
 {
     mySave[17] = 1;
 }
     else
     {
         mySave[17] = 0;
     }





     if (PlayerDetails.First_Time_Glock == true)
 {
     mySave[18] = 1;
 }
     else
     {
         mySave[18] = 0;
     }

     if (PlayerDetails.First_Time_Beretta == true)
 {
     mySave[19] = 1;
 }
     else
     {
         mySave[19] = 0;
     }

     if (PlayerDetails.First_Time_Magnum == true)
 {
     mySave[20] = 1;
 }
     else
     {
         mySave[20] = 0;
     }

     if (PlayerDetails.First_Time_DoubleShotgun == true)
 {
     mySave[21] = 1;
 }
     else
     {
         mySave[21] = 0;
     }

     if (PlayerDetails.First_Time_Shotgun == true)
 {
     mySave[22] = 1;
 }
     else
     {
         mySave[22] = 0;
     }



     if (PlayerDetails.First_Time_HK416 == true)
 {
     mySave[23] = 1;
 }
     else
     {
         mySave[23] = 0;
     }

     if (PlayerDetails.First_Time_AK15 == true)
 {
     mySave[24] = 1;
 }
     else
     {
         mySave[24] = 0;
     }


     if (PlayerDetails.First_Time_Scar == true)
 {
     mySave[25] = 1;
 }
     else
     {
         mySave[25] = 0;
     }

     if (PlayerDetails.First_Time_MP9 == true)
 {
     mySave[26] = 1;
 }
     else
     {
         mySave[26] = 0;
     }

     if (PlayerDetails.First_Time_MP15 == true)
 {
     mySave[27] = 1;
 }
     else
     {
         mySave[27] = 0;
     }


     if (PlayerDetails.First_Time_Uzi == true)
 {
     mySave[28] = 1;
 }
     else
     {
         mySave[28] = 0;
     }








     mySave[29] = PlayerDetails.MachineGun_Total_Ammo_762;
     mySave[30] = PlayerDetails.MachineGun_Current_Clip_762;

     mySave[31] = PlayerDetails.MachineGun_Total_Ammo;
     mySave[32] = PlayerDetails.MachineGun_Current_Clip;

     mySave[33] = PlayerDetails.Pistol_Total_Ammo;
     mySave[34] = PlayerDetails.Pistol_Current_Clip;

     mySave[35] = PlayerDetails.Shotgun_Total_Ammo;
     mySave[36] = PlayerDetails.Shotgun_Current_Clip;

     mySave[37] = PlayerDetails.smg9_current_clip;
     mySave[38] = PlayerDetails.smg9_total_clip;

     mySave[39] = PlayerDetails.magnum_current_clip;
     mySave[40] = PlayerDetails.magnum_total_clip;

     mySave[41] = PlayerDetails.numGrenades;

     mySave[42] = (int)PlayerDetails.myHealth;


     mySave[43] = PlayerDetails.ActiveGun;


     mySave[44] = PlayerDetails.Medic_amt;


   mySave[50] = PlayerDetails._WeaponParts;

   mySave[51] = PlayerDetails._PaintParts;


     System.DateTime theDate = System.DateTime.Now;

     mySave[60] = theDate.Day;
     mySave[61] = theDate.Month;
     mySave[62] = theDate.Year;
     mySave[63] = theDate.Hour;
     mySave[64] = theDate.Minute;


         mySave[70] = PlayerDetails.mySanity;

         mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;

         mySave[90] = PlayerDetails._A_killedSoldiers;
         mySave[91] = PlayerDetails._A_killedZombies;
         mySave[92] = PlayerDetails._A_killedMonsters;
         mySave[93] = PlayerDetails._A_audioLogs_read;
         mySave[94] = PlayerDetails._A_weaponUpgrade;
         mySave[95] = PlayerDetails._A_weapontPaint;
         mySave[96] = PlayerDetails._A_Grenades;
         mySave[97] = PlayerDetails._A_CrowbarKills;
         mySave[98] = PlayerDetails._A_Safes;



     // This replaces MySave/save.txt whatever checkpoint it held before.
     ES3.Save<int[]>("BENEATH",mySave,"MySave/save.txt");



     // This sends the same parameterless SaveWeapons message as QuickSaveN. No numbered
     // SaveWeapons_Velledex message is sent.
     WorkBench_Save.SendMessage("SaveWeapons");
       SaveSafe();


     // The per-floor sequence here, including the culling messages and SaveGameLogic on floor 1,
     // is the same as in QuickSaveN.
     if (currentFloor == 1)
     {

                     myCulling_lv3.SendMessage("EnableAll_Lights");




       SaveLights(1);
       SaveGlass(1);
       SavePipes(1);
       SaveMonitors(1);
       SaveBarrelExplode(1);

        myCulling_lv3.SendMessage("EnableCulling");

       SaveLockers(1);
       SaveWood(1);
       SaveCE_Break(1);
       SaveWoodenTables(1);
       SavePickups(1);
       SaveAI(currentFloor,currentSaveID);
       SaveGameLogic(1);
     }

     else if (currentFloor == 2)
     {




       SaveLights(2);
       SaveGlass(2);
       SavePipes(2);
       SaveMonitors(2);
       SaveBarrelExplode(2);

       SaveLockers(2);
       SaveWood(2);
       SaveCE_Break(2);
       SaveWoodenTables(2);
       SavePickups(2);
       SaveAI(currentFloor,currentSaveID);
     }

     else if (currentFloor == 3)
     {




       SaveLights(3);
       SaveGlass(3);
       SavePipes(3);
       SaveMonitors(3);
       SaveBarrelExplode(3);

       SaveLockers(3);
       SaveWood(3);
       SaveCE_Break(3);
       SaveWoodenTables(3);
       SavePickups(3);
       // As in QuickSaveN, floors 2 and 3 end with SaveAI and do not call SaveGameLogic.
       SaveAI(currentFloor,currentSaveID);
     }

 }









   }












}
