/*
 * Bundles Inspector-set references to scene objects, animators, an FMOD emitter and pickup objects
 * with zero-initialised integer and float arrays, matching the other quick-save components except
 * for the scene it reloads. QuickLoad swaps in that scene by build name. QuickLoad_ID ignores its
 * argument and passes straight to FadeOutBlack, which messages theBlack with "BlendOut", so that
 * reference must be filled in. The arrays and counters are declared but not used by these methods.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using FMODUnity;


public class QuickSaveTest: MonoBehaviour
{
	/// <summary>
	/// Public, so Unity stores and exposes each reference in the Inspector; fields not filled in
	/// remain null.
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
	/// Not serialized because it is private without a serialization attribute, so it resets to
	/// false each time the component is loaded.
	/// </summary>
	bool preloaded_5done = false;
    /// <summary>
    /// Replaces all loaded scenes with the named one in single mode; the load completes a frame
    /// later and fails if the name is not in the build settings.
    /// </summary>
    public void QuickLoad()
	{
		SceneManager.LoadScene("octopussy");
	}
	/// <summary>
	/// The id value does not change what happens; every call just triggers the fade.
	/// </summary>
	public void QuickLoad_ID(int id)
	{
		FadeOutBlack();
	}
	/// <summary>
	/// Invokes BlendOut on each script attached to theBlack; a missing receiver logs an error under
	/// the default options, and a null theBlack raises an exception.
	/// </summary>
	public void FadeOutBlack()
	{
		theBlack.SendMessage("BlendOut");
	}
    /// <summary>
    /// Fixed-length buffers, each starting zeroed; when the component is serialized, the saved
    /// Inspector arrays, with their lengths, override these initial allocations.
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
