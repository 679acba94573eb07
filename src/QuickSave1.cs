/*
 * Holds Inspector-assigned references to scene objects, animators, audio emitters and pickups,
 * along with fixed-size integer and float arrays that start zero-filled. Reloading loads one scene
 * by its build name through SceneManager. The ID-based load path only forwards to the fade
 * routine, which sends a "BlendOut" message to theBlack, so theBlack must be assigned before
 * either fade call. None of these methods reads or writes the arrays or the counters.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using FMODUnity;

public class QuickSave1 : MonoBehaviour
{
	/// <summary>
	/// Unity serializes public GameObject fields and wires them in the Inspector; any left
	/// unassigned stay null.
	/// </summary>
	public GameObject SavingIcon;
    public GameObject theBlack;
	public GameObject myCulling_lv3;
	public GameObject myLevel3PickupFolder;
	public GameObject myCulling_lv4;
	public GameObject myLevel4PickupFolder;
	public GameObject myCulling_lv5;
	public GameObject myLevel5PickupFolder;
    public GameObject myPlayer;
    public GameObject fpsPlayer;
    public int currentSaveID = 0;
    public int currentFloor = 0;
	public int currentLevel=0;
	public GameObject lookat_saveID4;
	public GameObject AI0;
	public GameObject AI1;
	public GameObject AI3;
	public GameObject AI3Platoon;
	public GameObject AI4;
	public GameObject AI4Platoon;
	public GameObject UNDER;
	public Animator RotatingBridge;
	public Animator door_to_storage;
	public GameObject SoldierDragged;
	public GameObject Autosave3_Triggers;
	public GameObject SkargAnimContentor;
	public Animator door_to_storage2;
	public GameObject onComputer1;
	public GameObject onComputerScript1;
	public GameObject onComputer2;
	public GameObject onComputerScript2;
	public GameObject Portal22_Decals;
	public GameObject onComputer3;
	public GameObject onComputerScript3;
	public GameObject triggerTalk_Diag1;
	public GameObject ventBlock;
	public GameObject AutoSaveTriggers_lv5;
	public GameObject LEVEL4;
	public GameObject LEVEL4_TRIGGERS;
	public GameObject LEVEL5;
	public GameObject LEVEL5_TRIGGERS;
	public GameObject LEVEL5_4_;
	public GameObject LEVEL3;
	public GameObject LEVEL3_TRIGGERS;
	public GameObject VENT_4_3;
	public GameObject AI_;
	public GameObject AI_SquadManager;
	public GameObject AI2_;
	public GameObject AI2_SquadManager;
	public ButtonA handScannerHall;
	public GameObject ActivateAI2;
	public GameObject handScannerExit;

	public GameObject shutdown_Turrets;
	public Animator Door_to_Exit;
	public Animator Door_to_Lab;
	public GameObject handScanner_Lab2;
	public Animation myAnimationVent;
	public GameObject ventTrigger;
	public GameObject LabVent;
	public GameObject metalV;
	public GameObject lightsOutLab;
	public GameObject LightsOut2;
	public GameObject Portal20_Lights;
	public GameObject Portal21_Lights;
	public GameObject Portal22_Lights;
	public GameObject Portal24_Lights;
	public GameObject handScannerExit2;
	public GameObject AILab1;
	public GameObject AiLab1_squad;
	public GameObject AILab2;
	public GameObject AiLab2_squad;
    public GameObject WarningLabVO;
	public GameObject Autosave9;
    public GameObject preloadLv5;
	public GameObject _lv4Alarm;
	public GameObject aitrigger1;
	public GameObject aitrigger2;
	public GameObject aitrigger3;
	public GameObject aitrigger4;
	public StudioEventEmitter musicStinger_id9;
	public GameObject Ambient_MoodSweetner;
	public GameObject Stinger_WaterTunnel;
	public GameObject LV3_Squad1;
	public GameObject AI_lv3_1;
	public GameObject LV3_Squad2;
	public GameObject AI_lv3_2;
	public GameObject lv3_AiTalk;
	public Animation roomVent;
	public GameObject roomVentTrigger;

	public GameObject _Drugs;
	public GameObject _Glock;
	public GameObject _Shotgun;
	public GameObject _Scar;
	public GameObject _PistolAmmo_Box;
	public GameObject _ShotgunAmmoBox;
	public GameObject _Grenades;

	public player_manager PlayerDetails;

	/// <summary>
	/// Being private and not marked for serialization, this flag is not saved with the scene and
	/// starts false on every load.
	/// </summary>
	bool preloaded_5done = false;

    /// <summary>
    /// Single-mode LoadScene unloads the open scenes and loads this one by name, finishing on the
    /// next frame; the name must be in the build settings or nothing loads.
    /// </summary>
    public void QuickLoad()
	{
		SceneManager.LoadScene("Ivanov1_sofia");

	}
	/// <summary>
	/// The id argument plays no part, so every id gives the same result: the fade only.
	/// </summary>
	public void QuickLoad_ID(int id)
	{
		FadeOutBlack();
		
	}
	/// <summary>
	/// SendMessage calls a BlendOut method on each MonoBehaviour attached to theBlack; by default
	/// an error is logged if none has one, and a null theBlack throws.
	/// </summary>
	public void FadeOutBlack()
	{
		theBlack.SendMessage("BlendOut");
	}
    /// <summary>
    /// Each array starts at its fixed length with every element 0 (0f for the float arrays); once
    /// the component is serialized, the stored Inspector array, length included, replaces this
    /// allocation.
    /// </summary>
    public int[] mySave = new int [100];
    public int[] mySaveLights = new int [600];
    public int[] mySaveBarrelExplode = new int[300];
    public int[] mySaveCabinets = new int[200];
    public int[] mySaveMonitors = new int[1000];
    public float[] mySavePipes = new float[5000];
	public int[] myCementBreak = new int[300];
	public int[] myGlass = new int[600];
	public int[] myWood = new int[600];
	public int[] myWoodBreak = new int[300];
	public float[] myAI = new float[200];
	public int[] myGameLogic = new int[20];
	public float[] myPickups = new float[400];

}
