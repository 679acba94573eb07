/*
 * Runs the title menu and the in-game pause menu. It switches menu panels, starts a new game,
 * sends a saved game to the right loading scene, and holds every graphics, audio, control and
 * gameplay option. Options live in the _OPTIONS_ fields. SaveConfig packs them by index into
 * myConfig and writes them with ES3 after each change, and LoadConfig reverses that at Start. The
 * Start_* flags keep the toggle handlers inert while a settings window fills its controls. Every
 * scene change follows one order: disable input, move the buttons away, fade to black, wait, then
 * load.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using FMODUnity;
using UnityEngine.Rendering;
using XInputDotNetPure;
using UnityEngine.Rendering.PostProcessing;
using TMPro;
using UnityEngine.Animations;
using System.Diagnostics;
using UnityEngine.Video;
using UnityEngine.Profiling;


public class MainMenu : MonoBehaviour
{

    private static readonly Color NEXTFEST_color = new Color(0.2f, 0.2f, 0.2f, 0.3f);

    /// <summary>
    /// Settings array packed by index: 0–1 resolution, 2 fullscreen, 3 vsync, 4 brightness, 5
    /// texture quality, 6–9 post effects, 10 FOV, 11–27 controls, gameplay, difficulty and
    /// language, and 31 physics. Slots 28–30 and 32–99 are never written by this class. LoadConfig
    /// swaps in the stored array as a whole, so a stored array needs at least 32 entries for the
    /// read of index 31.
    /// </summary>
    public int[] myConfig = new int[100];
    /// <summary>
    /// Save data read from MySave/save.txt; only entries 0, 1 and 2 are looked at here. Entry 0
    /// picks the main branch in resumeScene, and entries 1 and 2 refine it. For the Resume button,
    /// an entry 0 of -2 or of 0 and above counts as a resumable save.
    /// </summary>
    public int[] mySave = new int[100];




    /// <summary>
    /// Range 1 to 3. Change_TextureQuality cycles it 1→2→3→1 and maps 1, 2 and 3 to global mipmap
    /// limits 2, 1 and 0. That means 3 keeps full-size textures and 1 drops two mip levels.
    /// </summary>
    public int _OPTIONS_texture_quality = 3;
    /// <summary>
    /// 1 means vSyncCount 1 with no frame cap. 0 turns vsync off and caps the frame rate at the
    /// monitor refresh rate, as set in Toggle_Vsync.
    /// </summary>
    public int _OPTIONS_VSYNC = 1;
    /// <summary>
    /// Width last chosen in SetResolution, default 1920, and reused by Toggle_FullScreen.
    /// SaveConfig stores Screen.currentResolution in this slot instead of this field, and
    /// LoadConfig copies the slot back without applying it.
    /// </summary>
    public int _OPTIONS_X_RESOLUTION = 1920;
    public int _OPTIONS_Y_RESOLUTION = 1080;
    /// <summary>
    /// 1 is fullscreen and 0 is windowed. It is passed to Screen.SetResolution as a bool in
    /// Toggle_FullScreen and SetResolution.
    /// </summary>
    public int _OPTIONS_FULL_SCREEN = 1;

    public int _OPTIONS_AMBIENT_OCCLUSION = 1;
    public int _OPTIONS_BLOOM = 1;

    public int _OPTIONS_DIRY_LENS = 1;
    /// <summary>
    /// Field of view in degrees. It is written to Camera.main and sent to myCamera only when INGAME
    /// is true; in the menu it is only stored.
    /// </summary>
    public int _OPTIONS_FOV = 60;
    public int _OPTIONS_SSR = 1;
    /// <summary>
    /// 0 is none, 1 FXAA, 2 SMAA and 3 TAA, applied to the weapon camera's PostProcessLayer.
    /// Switch_Aliasing wraps 3 back to 0, and values outside 0–3 leave the camera's current mode in
    /// place.
    /// </summary>
    public int _OPTIONS_ALIASING = 1;
    public int _OPTIONS_HEADBOBW = 1;

    public int _OPTIONS_SUBTITLES = 1;
    public int _OPTIONS_HXLIGHTS = 1;
    public int _OPTIONS_WAYPOINTS = 1;
    /// <summary>
    /// 0, 1 or 2. Adjust_Zombies_with_Difficulty shows two, four or six zombie objects for these,
    /// and the UI messages receive the value plus one (1–3).
    /// </summary>
    public int _OPTIONS_DIFFICULTY= 1;
    /// <summary>
    /// Percent from 0 to 100, divided by 100 before it reaches the FMOD master bus, so 80 sets a
    /// bus volume of 0.8.
    /// </summary>
    public int _OPTIONS_VOLUME = 100;
    /// <summary>
    /// Sensitivity slider value times 100, truncated to an int. A slider at 2.0 saves 200, and
    /// StartControlsConfig divides by 100 to put it back on the slider.
    /// </summary>
    public int _OPTIONS_SENSIVITY = 200;

    /// <summary>
    /// Sent unchanged to the decal system's ChangeFadeDistance message, both on load and whenever
    /// the decal slider moves.
    /// </summary>
    public int _OPTIONS_DECAL = 40;

    public int _OPTIONS_MOUSE_SMOOTH = 1;

    /// <summary>
    /// Stored in slot 26. Each Start_Game_* method resets it to -1 before saving, and
    /// Change_Difficulty leaves it alone.
    /// </summary>
    public int _CHANGED_DIFFICULTY=-1;

    /// <summary>
    /// Stored in slot 27 and set only through ChangeLanguage. -1 is the value before any language
    /// is chosen.
    /// </summary>
    public int _OPTIONS_LANGUAGE = -1;

    /// <summary>
    /// 1, 2 or 3. Change_Physics cycles 1→2→3→1 and tells UIMenux the new value. Any other stored
    /// value stays as it is but is still saved.
    /// </summary>
    public int _OPTIONS_PHYSICS = 1;

    List<string> aoptions = new List<string>();

    /// <summary>
    /// True when this menu is the pause menu inside a level. Option changes then also go to
    /// myCamera through SendMessage, Start always shows Resume and Load, and the window unlock
    /// delays shrink from 0.4 s to 0.001 s.
    /// </summary>
    public bool INGAME = false;

    public GameObject MainCamera_UIMenu;


    public GameObject AllBlack;
    public GameObject myDecalSystem;

    public GameObject myCamera;
    public GameObject WeaponCamera;
    public GameObject Blackt;

    public GameObject newGame_fx;

    public GameObject AddOns;
    public GameObject GoldenGun_DLC_ok;
    public GameObject GoldenGun_DLC_no;
    public GameObject Retro_DLC_ok;
    public GameObject Retro_DLC_no;

    /// <summary>
    /// Shown by Start and CheckResume only when a resumable save exists, or always when INGAME is
    /// true.
    /// </summary>
    public GameObject ResumeGame;
    public GameObject LoadGame;
    public bool load_weapons = false;

    /// <summary>
    /// Menu buttons moved to x = 10000 when a game starts, which takes them out of view without
    /// deactivating them. Button6A may be unassigned, so the loaders null-check it before moving
    /// it.
    /// </summary>
    public GameObject Button1A;
    public GameObject Button2A;
    public GameObject Button2B;
    public GameObject Button3A;
    public GameObject Button4A;
    public GameObject Button5A;
    public GameObject Button6A;

    /// <summary>
    /// Root panel and submenus that GetMenuReady resets, leaving only Menu_Main active.
    /// </summary>
    public GameObject Menu_Main;
    public GameObject Menu_1;
    public GameObject Menu_2;
    public GameObject Menu_3;
    public GameObject Menu_4;
    public GameObject Menu_5;
    public GameObject Menu_6;
    public GameObject Menu_7;

    public GameObject Menu_Sub6;


    public MonoBehaviour _Brightness_Shader;

    public GameObject Text_Aliasing;
    /// <summary>
    /// Load panels for single saved games. Each matching Lets_LoadGame* handler hides one of them
    /// before fading out.
    /// </summary>
    public GameObject GamesScience;
    public GameObject GamesBauer;
    public GameObject GamesMivazo;
    public GameObject GamesIvanov;

    public Button EasyModeB;
    public Button MediumModeB;
    public Button HardModeB;
    public Button BackB;
    /// <summary>
    /// Receives the UI label messages _SetTexture, _SetTextureD, _SetPhysics, _SetDifficultyN and
    /// _SetDifficultyD, each with a value from 1 to 3.
    /// </summary>
    public GameObject UIMenux;
    /// <summary>
    /// Filled in Start by finding the object named STEAM_MANAGER. When none exists, the DLC checks
    /// in Start and CheckDLC_Status are skipped.
    /// </summary>
    public GameObject calvalorSteam;

    public GameObject AddOnMenu;

    public GameObject mainMenu9;
    public Button mainMenu9Button;
    public GameObject _Credits;
    public GameObject _version;


    public int gui_screenX;
    public int gui_screenY;


    /// <summary>
    /// Set once PlayGame starts a new game. It blocks a second PlayGame during the 5 s wait and
    /// mutes the hover and click sounds.
    /// </summary>
    public bool Started_game =false;

    /// <summary>
    /// True while the rendering window is open. SetResolution does nothing unless both this and
    /// Start_resolution are true.
    /// </summary>
    public bool ConfigR_Window = false;
    public GameObject Menu_LoadWindow;
    public GameObject Menu_MainMenu;

    public TMP_Dropdown antialiasing_Dropdown;
    public Slider _brightnessValue;
    public Slider _fovValue;
    public Slider _decalValue;
    public Slider _VolumeValue;
    public Slider _SensivityValue;
    public GameObject myBrightness;
    /// <summary>
    /// Brightness slider value truncated to an int, shown in the label and stored as
    /// _OPTIONS_Brightness.
    /// </summary>
    public int Bright_Int;
    public GameObject myBrightness_valor;
    public GameObject myFov_valor;
    public GameObject myDecal_valor;
    public GameObject myVolume_valor;
    /// <summary>
    /// Scratch string that carries a value to a label's UpdateText message.
    /// </summary>
    private string oValor;
    public GameObject TextureQuality_txt;
    public GameObject resolution_text;

    /// <summary>
    /// Raw brightness slider value. changeBrightness reshapes values at or below -95 only for the
    /// brightness effect, never for this stored value.
    /// </summary>
    public int _OPTIONS_Brightness = 0;
    public int _OPTIONS_GRAIN = 0;
    public int _OPTIONS_MOUSE_INVERT = 0;
    public int _OPTIONS_HEADBOB = 0;
    public int _OPTIONS_OBJECTIVE_ALWAYS_VISIBLE = 0;
    public int _OPTIONS_WAYPOINT_ALWAYS_VISIBLE = 0;


    public GameObject Difficulty_txt;
    public GameObject Difficulty_tip_text;
    public GameObject Zombie_Easy1;
    public GameObject Zombie_Easy2;
    public GameObject Zombie_Medium1;
    public GameObject Zombie_Medium2;
    public GameObject Zombie_Hard1;
    public GameObject Zombie_Hard2;


    public TMP_Dropdown resolutionDropdown;

    /// <summary>
    /// Every display mode reported by Screen.resolutions when the rendering window opens.
    /// </summary>
    private Resolution[] resolutions;
    /// <summary>
    /// Modes at the current refresh rate, in Screen.resolutions order. Dropdown index i is entry i,
    /// so SetResolution needs StartRendering_Config to have built this list first.
    /// </summary>
    private List<Resolution> filteredResolutions;
    private float currentRefreshRate;
    /// <summary>
    /// Index of the mode that matches the current window size. If no mode matches, it keeps the
    /// value from the previous opening, which is 0 the first time.
    /// </summary>
    private int currentResolutionIndex = 0;

    /// <summary>
    /// Gates for the settings windows. Setting Toggle.isOn or a slider value raises its change
    /// event, so these flags keep the Toggle_* and SetResolution handlers from acting until the
    /// window has finished filling its controls.
    /// </summary>
    public bool Start_resolution;
    public bool Start_Controls;
    public bool Start_Gameplay;
    public bool Start_PostProcessing;


    public Toggle FullScreen_Toggle;
    public Toggle Vsync_Toggle;
    public Toggle MouseInvert_Toggle;
    public Toggle AmbientO_Toggle;
    public Toggle Bloom_Toggle;
    public Toggle Grain_Toggle;
    public Toggle DirtyL_Toggle;
    public Toggle SSR_Toggle;
    public Toggle HX_Toggle;
    public Toggle HeadBob_Toggle;
    public Toggle HeadBob_ToggleW;
    public Toggle HeadSub_Toggle;
    public Toggle Waypoint_Toggle;
    public Toggle MouseSmoothToggle;

    public Toggle ObjectiveAlwaysOn;
    public Toggle WaypointAlwaysOn;
    public GameObject B_MainCamera;
    public GameObject B_WeaponCamera;
    public MonoBehaviour ingame_AmbientO;
    public MonoBehaviour ingame_Bloom;
    public MonoBehaviour ingame_Grain;
    public MonoBehaviour ingame_DirtyLens;
    public MonoBehaviour ingame_SSR;
    public MonoBehaviour ingame_HxLight;
    /// <summary>
    /// Profile whose Bloom and Grain settings ChangeBloom and ChangeGrain switch. BloomLayer and
    /// GrainLayer are re-fetched from it on every call.
    /// </summary>
    public PostProcessLayer myPostProcess;
    public PostProcessProfile myProfile;
    public Bloom BloomLayer;
    public Grain GrainLayer;
    public GameObject FrameRate_txt;

    /// <summary>
    /// Scaled time since the last DLC poll. Time.deltaTime is 0 while timeScale is 0, so polling
    /// stops while the game is paused.
    /// </summary>
    private float tTimer;
    /// <summary>
    /// Unscaled seconds since the rendering window opened. Update uses it to unlock resolution
    /// changes when INGAME is true.
    /// </summary>
    public float Rendering_ConfigTime = 0;

    public void OpenSteam()
    {
        Application.OpenURL("steam://store/STEAM_APP_ID");
    }

    /// <summary>
    /// Opens the invite address with the system's default handler.
    /// </summary>
    public void OpenDiscord()
    {
        Application.OpenURL("https://discord.com/invite/INVITE_CODE");
    }

    /// <summary>
    /// Returns the title menu to its root panel, with every submenu, Menu_Sub6 included, hidden.
    /// </summary>
    public void GetMenuReady()
    {
        Menu_Main.active = true;
        Menu_1.active = false;
        Menu_2.active = false;
        Menu_3.active = false;
        Menu_4.active = false;
        Menu_5.active = false;
        Menu_6.active = false;
        Menu_7.active = false;
        Menu_Sub6.active = false;
    }

    /// <summary>
    /// Leaves the credits: it restores the main panel and version label, then puts the credits
    /// object back at (-101, -410) before hiding it.
    /// </summary>
    public void EndCredits()
    {
        Vector3 credits_position = new Vector3(-101, -410, 0);
        Menu_Main.active = true;
        _version.active = true;
        _Credits.transform.localPosition = credits_position;
        _Credits.active = false;
    }

    /// <summary>
    /// Plays the click sound, hides the main panel and version label, and shows the credits from
    /// (-101, -410). Setting that position each time makes every showing start at the same point.
    /// </summary>
    public void onClickCredits()
    {
        Vector3 credits_position = new Vector3(-101, -410, 0);
        mouseClick();
        Menu_Main.active = false;
        _version.active = false;

        _Credits.transform.localPosition = credits_position;
        _Credits.active = true;
    }
    /// <summary>
    /// Truncates to whole pixels and adds a fixed offset of (86, 36) before moving the cursor
    /// through ProMouse. For example, (400.7, 200.2) becomes (486, 236).
    /// </summary>
    public void _setCursorPosition(Vector2 pos)
    {
        int posx = (int)pos.x;
        int posy = (int)pos.y;
        ProMouse.Instance.SetCursorPosition(posx+86, posy+36);
    }

    /// <summary>
    /// Finds the lower-left corner of a UI rect. Its size is rect.size times lossyScale, and the
    /// pivot's share of that size is subtracted from the transform position. A 200×50 rect at (960,
    /// 540) with scale 1 and pivot (0.5, 0.5) gives (860, 515), which is stored in gui_screenX/Y
    /// and handed to _setCursorPosition.
    /// </summary>
    public void RectTransformToScreenSpace(RectTransform the_transform)
    {
        Vector2 size = Vector2.Scale(the_transform.rect.size, the_transform.lossyScale);
        Rect rect = new Rect(the_transform.position.x, the_transform.position.y, size.x, size.y);
        rect.x -= (the_transform.pivot.x * size.x);
        rect.y -= (the_transform.pivot.y * size.y);

        gui_screenX = (int)rect.x;
        gui_screenY = (int)rect.y;

        Vector2 pos;
        pos.x = gui_screenX;
        pos.y = gui_screenY;

        _setCursorPosition(pos);

    }
    /// <summary>
    /// Clears the EventSystem selection, then moves the cursor over the ResumeGame button using the
    /// corner from RectTransformToScreenSpace plus the offset in _setCursorPosition.
    /// </summary>
    public void Select_Resume_inGameButton()
    {
        EventSystem.current.SetSelectedGameObject(null);


        RectTransform rectBBB = ResumeGame.GetComponent<RectTransform>();
        RectTransformToScreenSpace(rectBBB);
    }
    /// <summary>
    /// Does nothing when the settings file is missing, so the field defaults stay in effect.
    /// Otherwise it copies each slot back into its option field, in the same index layout
    /// SaveConfig writes. It then applies volume, ambient occlusion, SSR, HX lights, dirty lens,
    /// grain, bloom, decal distance and antialiasing. Resolution, vsync, fullscreen, brightness,
    /// FOV and texture quality are only copied here; StartRendering_Config applies brightness and
    /// texture quality later.
    /// </summary>
    public void LoadConfig()
    {
        UnityEngine.Debug.Log("Loading Config");
        if (ES3.FileExists("MyConfig/settings.bin") == true)
        {
            // The loaded array replaces myConfig entirely, so later saves write back into this
            // array with any slots it already held.
            myConfig = ES3.Load<int[]>("BENEATH_SETTINGS", "MyConfig/settings.bin");
            _OPTIONS_X_RESOLUTION = myConfig[0];
            _OPTIONS_Y_RESOLUTION = myConfig[1];
            _OPTIONS_FULL_SCREEN =  myConfig[2];
            _OPTIONS_VSYNC =  myConfig[3];
            _OPTIONS_Brightness =  myConfig[4];
            _OPTIONS_texture_quality =  myConfig[5];
            _OPTIONS_AMBIENT_OCCLUSION =  myConfig[6];
            _OPTIONS_BLOOM =  myConfig[7];
            _OPTIONS_GRAIN =  myConfig[8];
            _OPTIONS_DIRY_LENS = myConfig[9];
            _OPTIONS_FOV =  myConfig[10];
            _OPTIONS_MOUSE_INVERT =  myConfig[11];
            _OPTIONS_SSR =  myConfig[12];
            _OPTIONS_HEADBOB =  myConfig[13];
            _OPTIONS_ALIASING =  myConfig[14];
            _OPTIONS_HEADBOBW =  myConfig[15];
            _OPTIONS_SUBTITLES =  myConfig[16];
            _OPTIONS_HXLIGHTS =  myConfig[17];
            _OPTIONS_WAYPOINTS = myConfig[18];
            _OPTIONS_DIFFICULTY =  myConfig[19];
            _OPTIONS_VOLUME =  myConfig[20];
            _OPTIONS_SENSIVITY =  myConfig[21];
            _OPTIONS_DECAL =  myConfig[22];
            _OPTIONS_MOUSE_SMOOTH =  myConfig[23];

            _OPTIONS_OBJECTIVE_ALWAYS_VISIBLE =  myConfig[24];
            _OPTIONS_WAYPOINT_ALWAYS_VISIBLE =  myConfig[25];

            _CHANGED_DIFFICULTY= myConfig[26];

            _OPTIONS_LANGUAGE = myConfig[27];

            _OPTIONS_PHYSICS = myConfig[31];

            FMOD.Studio.Bus mainBus = FMODUnity.RuntimeManager.GetBus("bus:/");
            // Volume is stored as a percent, so 80 becomes 0.8 for the FMOD master bus "bus:/".
            float Old_music_value = _OPTIONS_VOLUME / 100.0f;
            mainBus.setVolume(Old_music_value);
            Change_AOcclusion(_OPTIONS_AMBIENT_OCCLUSION);
            Change_SSR(_OPTIONS_SSR);
            Change_HXLight(_OPTIONS_HXLIGHTS);
            Change_DirtyLens(_OPTIONS_DIRY_LENS);
            ChangeGrain(_OPTIONS_GRAIN);
            ChangeBloom(_OPTIONS_BLOOM);
            // Antialiasing always goes to the weapon camera's PostProcessLayer. The chain below
            // uses the 0–3 mapping of _OPTIONS_ALIASING, and any other value leaves the current
            // mode in place.
            PostProcessLayer myPostEffect_Cam = WeaponCamera.GetComponent<PostProcessLayer>();
            myDecalSystem.SendMessage("ChangeFadeDistance", _OPTIONS_DECAL);

            if (_OPTIONS_ALIASING == 0)
            {
                myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.None;
            }
            else
            {
                if (_OPTIONS_ALIASING == 1)
                {
                    myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
                }
                else
                {
                    if (_OPTIONS_ALIASING == 2)
                    {
                        myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.SubpixelMorphologicalAntialiasing;
                    }
                    else
                    {
                        if (_OPTIONS_ALIASING == 3)
                        {
                            myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.TemporalAntialiasing;
                        }
                    }
                }
            }

            



        }
    }

    /// <summary>
    /// Recomputes only ResumeGame from the save file. An entry 0 of -2 or of 0 and above shows the
    /// button, and -1 or -5 hides it. The separate -2 test is needed because -2 fails the "greater
    /// than -1" check. A missing file also hides the button.
    /// </summary>
    void CheckResume()
    {
        if (ES3.FileExists("MySave/save.txt") == true)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");

            if (mySave[0] == -2)
            {
                ResumeGame.active = true;
            }
            else
            {
                if (mySave[0] > -1)
                {
                    ResumeGame.active = true;
                }
                else
                {
                    ResumeGame.active = false;
                }
            }


        }
        else
        {
            ResumeGame.active = false;
        }

    }

    /// <summary>
    /// Swaps the main panel for the AddOns panel; nothing here switches back.
    /// </summary>
    public void ShowAddOns()
    {
        Menu_Main.active = false;
        AddOns.active = true;
    }

    /// <summary>
    /// Polled every 0.5 s from Update and skipped when no STEAM_MANAGER object was found. It shows
    /// each DLC's owned badge and shows AddOnMenu if either DLC is owned. When neither is owned and
    /// mainMenu9 is active, it invokes mainMenu9Button's click handlers, so those run on every poll
    /// for as long as mainMenu9 stays active.
    /// </summary>
    private void CheckDLC_Status()
    {

        bool is_ok = false;


        if (calvalorSteam)
        {
            SteamManager mySteam = calvalorSteam.GetComponent<SteamManager>();


            // Two fixed DLC ids are queried through SteamManager.GetDlcState. Either one being
            // owned is enough to set is_ok.
            if (mySteam.GetDlcState((uint)3907720))
            {
                GoldenGun_DLC_ok.active = true;
                is_ok=true;
            }
            else
            {
                GoldenGun_DLC_ok.active = false;
            }

            if (mySteam.GetDlcState((uint)3907740))
            {
                Retro_DLC_ok.active = true;
                is_ok = true;
            }
            else
            {
                Retro_DLC_ok.active = false;
            }


            if (is_ok == true)
            {
                AddOnMenu.active = true;

                
            }
            else
            {
                AddOnMenu.active = false;

                if (mainMenu9.active == true)
                {
                    mainMenu9Button.onClick.Invoke();
                }


            }



        }

    }
    /// <summary>
    /// Resets global physics and time, starts the fade from black, and sets the DLC badges the way
    /// CheckDLC_Status does. On the title screen, Resume and Load appear only for a resumable save;
    /// with INGAME true, both always show. Settings load before the zombie pass, so
    /// Adjust_Zombies_with_Difficulty sees the saved difficulty.
    /// </summary>
    void Start()
    {

        bool is_ok = false;

        // Gravity and timeScale are global and survive scene loads, so they are reset here. The
        // WaitForSeconds delays in this class only advance while timeScale is above 0.
        Physics.gravity = new Vector3(0, -9.8f, 0);
        Time.timeScale = 1;


        AllBlack.SendMessage("BlendOut");

        // When no object with this name exists, is_ok stays false and AddOnMenu is hidden further
        // down.
        calvalorSteam = GameObject.Find("STEAM_MANAGER");

        if (calvalorSteam)
        {
            SteamManager mySteam = calvalorSteam.GetComponent<SteamManager>();

            if (mySteam.GetDlcState((uint)3907720))
            {
                GoldenGun_DLC_ok.active = true;
                is_ok = true;
            }
            else
            {
                GoldenGun_DLC_ok.active = false;
            }

            if (mySteam.GetDlcState((uint)3907740))
            {
                Retro_DLC_ok.active = true;
                is_ok = true;
            }
            else
            {
                Retro_DLC_ok.active = false;
            }

        }


        if (INGAME == false)
        {

            // Same test as CheckResume, except that Load is shown or hidden together with Resume.
            if (ES3.FileExists("MySave/save.txt") == true)
            {
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");

                if (mySave[0] == -2)
                {
                    ResumeGame.active = true;
                    LoadGame.active = true;
                }
                else
                {
                    if (mySave[0] > -1)
                    {
                        ResumeGame.active = true;
                        LoadGame.active = true;
                    }
                    else
                    {
                        ResumeGame.active = false;
                        LoadGame.active = false;
                    }
                }


            }
            else
            {
                ResumeGame.active = false;
                LoadGame.active = false;
            }
        }
        else
        {
            ResumeGame.active = true;
            LoadGame.active = true;
        }




        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // LoadConfig must run before Adjust_Zombies_with_Difficulty, or the zombies would match
        // the field default of 1 instead of the saved difficulty.
        LoadConfig();
        Adjust_Zombies_with_Difficulty();
        // Frees assets that nothing references any more once this scene has started.
        Resources.UnloadUnusedAssets();



        if (is_ok == true)
        {
            AddOnMenu.active = true;
        }
        else
        {
            AddOnMenu.active = false;
        }





    }


    /// <summary>
    /// Stores the id in slot 27 and writes the config right away; nothing in this class applies the
    /// language.
    /// </summary>
    public void ChangeLanguage(int languageID)
    {
        _OPTIONS_LANGUAGE = languageID;
        SaveConfig();
    }

    /// <summary>
    /// Puts the stored percent on the volume slider when the audio window opens.
    /// </summary>
    public void OpenAudioWindow()
    {
        _VolumeValue.value = _OPTIONS_VOLUME;
    }
    /// <summary>
    /// Reads the slider, updates its label, sets the FMOD master bus and saves. The value is
    /// truncated twice: a slider at 75.6 gives a label of 75, a bus volume of 0.756, and 0.756 ×
    /// 100 truncated back to 75 for the stored field.
    /// </summary>
    public void changeVolume()
    {
        _OPTIONS_VOLUME = (int)_VolumeValue.value;
        oValor = _OPTIONS_VOLUME.ToString();
        myVolume_valor.SendMessage("UpdateText", oValor);
        FMOD.Studio.Bus mainBus = FMODUnity.RuntimeManager.GetBus("bus:/");
        float Old_music_value = _VolumeValue.value / 100.0f;
        mainBus.setVolume(Old_music_value);
        Old_music_value = Old_music_value * 100;
        _OPTIONS_VOLUME = (int)Old_music_value;
        SaveConfig();
    }
    /// <summary>
    /// Scales the slider by 100 and truncates it, so 1.237 is stored as 123 and StartControlsConfig
    /// later restores 1.23.
    /// </summary>
    public void changeSensivity()
    {
        float lastSensivity = _SensivityValue.value * 100;
        _OPTIONS_SENSIVITY = (int)lastSensivity;
        SaveConfig();
    }
    /// <summary>
    /// Plays a one-shot UI sound. The instance is started and released at once, so FMOD frees it
    /// when playback ends. It stays silent once Started_game is set.
    /// </summary>
    public void mouseOver()
    {
        if (Started_game == false)
        {
            FMOD.Studio.EventInstance mouseOverInstance = RuntimeManager.CreateInstance("event:/UI/UI_2");
            mouseOverInstance.start();
            mouseOverInstance.release();
        }
    }

    /// <summary>
    /// Same one-shot pattern as mouseOver, with the click event. It is also called by
    /// onClickCredits.
    /// </summary>
    public void mouseClick()
    {
        if (Started_game == false)
        {
            FMOD.Studio.EventInstance mouseOverInstance = RuntimeManager.CreateInstance("event:/UI/UI_1");
            mouseOverInstance.start();
            mouseOverInstance.release();
        }
    }


    /// <summary>
    /// Makes every active Button non-interactable and turns off its EventTrigger, so pointer events
    /// wired through it stop. It also disables every ButtonHoverMove. FindObjectsOfType returns
    /// only active objects, so buttons on hidden panels are left as they are.
    /// </summary>
    private void DisableAllButtonsInScene()
    {
        // Find all Button components in the scene
        Button[] buttons = GameObject.FindObjectsOfType<Button>();

        foreach (Button button in buttons)
        {
            // Disable the Button component
            button.interactable = false;

            // Disable the EventTrigger component if it exists
            EventTrigger eventTrigger = button.GetComponent<EventTrigger>();
            if (eventTrigger != null)
            {
                eventTrigger.enabled = false;
            }
        }

        ButtonHoverMove[] buttonxx = GameObject.FindObjectsOfType<ButtonHoverMove>();

        foreach (ButtonHoverMove bbb in buttonxx)
        {
            bbb.enabled = false;

        }
    }



    /// <summary>
    /// Starts a new game only once. It locks the three difficulty buttons and Back along with their
    /// EventTriggers, hides the cursor, shows newGame_fx if assigned, fades to black and starts
    /// loadScene. Last, it moves six of the menu buttons away; Button6A is not moved here.
    /// </summary>
    public void PlayGame()
    {
        if (Started_game == false)
        {
            EasyModeB.interactable = false;
            EventTrigger trigger00 = EasyModeB.GetComponent<EventTrigger>();
            if (trigger00 != null)
            {
                trigger00.enabled = false;
            }

            MediumModeB.interactable = false;
            EventTrigger trigger01 = MediumModeB.GetComponent<EventTrigger>();
            if (trigger01 != null)
            {
                trigger01.enabled = false;
            }

            HardModeB.interactable = false;
            EventTrigger trigger02 = HardModeB.GetComponent<EventTrigger>();
            if (trigger02 != null)
            {
                trigger02.enabled = false;
            }

            BackB.interactable = false;
            EventTrigger trigger03 = BackB.GetComponent<EventTrigger>();
            if (trigger03 != null)
            {
                trigger03.enabled = false;
            }

            // Set before the coroutine starts, so a second click during the 5 s wait finds it true
            // and does nothing.
            Started_game = true;
            Cursor.visible = false;
            Cursor.lockState = CursorLockMode.None;

            if (newGame_fx)
                newGame_fx.active = true;

            Blackt.SendMessage("BlendIn");

            StartCoroutine(loadScene());


            // x = 10000 in world units puts the buttons far outside the view while leaving them
            // active.
            Vector3 new_position;
            new_position.x = 10000;
            new_position.y = 0;
            new_position.z = 0;

            Button1A.transform.position = new_position;
            Button2A.transform.position = new_position;
            Button2B.transform.position = new_position;
            Button3A.transform.position = new_position;
            Button4A.transform.position = new_position;
            Button5A.transform.position = new_position;
        }



    }
    /// <summary>
    /// Waits 5 s of scaled time. Then, when a save file exists, it deletes the whole MySave
    /// directory, so a new game leaves no resumable save behind, and loads the Intro scene.
    /// </summary>
    IEnumerator loadScene()
    {
        yield return new WaitForSeconds(5f);

        if(ES3.FileExists("MySave/save.txt") == true)
        {
            ES3.DeleteDirectory("MySave/");
        }

        SceneManager.LoadScene("Intro");
    }

    /// <summary>
    /// Swaps the main menu panel for the load window; nothing here switches back.
    /// </summary>
    public void OpenLoadWindow()
    {
        Menu_MainMenu.active = false;
        Menu_LoadWindow.active = true;
    }
    /// <summary>
    /// Same menu shutdown as the Lets_LoadGame* handlers, but it also destroys the object named
    /// LoadGame_ before the fade. resumeScene then picks the scene from MySave/save.txt alone.
    /// </summary>
    public void Lets_ResumeGame()
    {
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.None;
        DisableAllButtonsInScene();
        Vector3 new_position;
        new_position.x = 10000;
        new_position.y = 0;
        new_position.z = 0;

        Button1A.transform.position = new_position;
        Button2A.transform.position = new_position;
        Button2B.transform.position = new_position;
        Button3A.transform.position = new_position;
        Button4A.transform.position = new_position;
        Button5A.transform.position = new_position;
        if (Button6A)
            Button6A.transform.position = new_position;

        if (newGame_fx)
            newGame_fx.active = true;

        GameObject destroyObject = GameObject.Find("LoadGame_");
        Destroy(destroyObject);

        Blackt.SendMessage("BlendIn");

        StartCoroutine(resumeScene());
    }

    /// <summary>
    /// Pattern shared by every Lets_LoadGame* handler: hide one games panel, hide the cursor,
    /// disable every active button, move the menu buttons to x = 10000, show newGame_fx if
    /// assigned, fade to black, and start the matching coroutine. Each of those coroutines loads
    /// its scene after 5.5 s of scaled time.
    /// </summary>
    public void Lets_LoadGameShip()
    {
        GamesScience.active = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.None;
        DisableAllButtonsInScene();
        Vector3 new_position;
        new_position.x = 10000;
        new_position.y = 0;
        new_position.z = 0;

        Button1A.transform.position = new_position;
        Button2A.transform.position = new_position;
        Button2B.transform.position = new_position;
        Button3A.transform.position = new_position;
        Button4A.transform.position = new_position;
        Button5A.transform.position = new_position;
        if (Button6A)
            Button6A.transform.position = new_position;

        if (newGame_fx)
            newGame_fx.active = true;

        Blackt.SendMessage("BlendIn");

        StartCoroutine(LoadScene_Ship());
    }
    /// <summary>
    /// Always loads LoadShip after the 5.5 s wait, which needs timeScale above 0 to finish.
    /// </summary>
    IEnumerator LoadScene_Ship()
    {
        yield return new WaitForSeconds(5.5f);
        SceneManager.LoadScene("LoadShip");
    }



    /// <summary>
    /// Hides GamesMivazo, then follows the shared loader pattern ending in LoadScene_Mivazo.
    /// </summary>
    public void Lets_LoadGameMivazo()
    {
        GamesMivazo.active = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.None;
        DisableAllButtonsInScene();
        Vector3 new_position;
        new_position.x = 10000;
        new_position.y = 0;
        new_position.z = 0;

        Button1A.transform.position = new_position;
        Button2A.transform.position = new_position;
        Button2B.transform.position = new_position;
        Button3A.transform.position = new_position;
        Button4A.transform.position = new_position;
        Button5A.transform.position = new_position;
        if (Button6A)
            Button6A.transform.position = new_position;

        if (newGame_fx)
            newGame_fx.active = true;

        Blackt.SendMessage("BlendIn");

        StartCoroutine(LoadScene_Mivazo());
    }
    /// <summary>
    /// Needs an object named LoadGame_ with a DontDestroy component when the wait ends. A
    /// current_saveID of 13 or lower, negatives included, loads LoadMivazo_54_3; 14 and above load
    /// onLoad_Mivazo45_4. Application.LoadLevel loads a scene by name, as SceneManager.LoadScene
    /// does.
    /// </summary>
    IEnumerator LoadScene_Mivazo()
    {
        yield return new WaitForSeconds(5.5f);

        DontDestroy einheliger = GameObject.Find("LoadGame_").GetComponent<DontDestroy>();

        if(einheliger.current_saveID <= 13)
            Application.LoadLevel("LoadMivazo_54_3");
        else
            Application.LoadLevel("onLoad_Mivazo45_4");
    }
    /// <summary>
    /// Hides GamesIvanov, then follows the shared loader pattern ending in LoadScene_Ivanov.
    /// </summary>
    public void Lets_LoadGameIvanov()
    {
        GamesIvanov.active = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.None;
        DisableAllButtonsInScene();
        Vector3 new_position;
        new_position.x = 10000;
        new_position.y = 0;
        new_position.z = 0;

        Button1A.transform.position = new_position;
        Button2A.transform.position = new_position;
        Button2B.transform.position = new_position;
        Button3A.transform.position = new_position;
        Button4A.transform.position = new_position;
        Button5A.transform.position = new_position;
        if (Button6A)
            Button6A.transform.position = new_position;

        if (newGame_fx)
            newGame_fx.active = true;

        Blackt.SendMessage("BlendIn");

        StartCoroutine(LoadScene_Ivanov());
    }
    /// <summary>
    /// Hides GamesIvanov as Lets_LoadGameIvanov does, then ends in LoadScene_Velledex.
    /// </summary>
    public void Lets_LoadGameVelledex()
    {
        GamesIvanov.active = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.None;
        DisableAllButtonsInScene();
        Vector3 new_position;
        new_position.x = 10000;
        new_position.y = 0;
        new_position.z = 0;

        Button1A.transform.position = new_position;
        Button2A.transform.position = new_position;
        Button2B.transform.position = new_position;
        Button3A.transform.position = new_position;
        Button4A.transform.position = new_position;
        Button5A.transform.position = new_position;
        if (Button6A)
            Button6A.transform.position = new_position;

        if (newGame_fx)
            newGame_fx.active = true;

        Blackt.SendMessage("BlendIn");

        StartCoroutine(LoadScene_Velledex());
    }

    /// <summary>
    /// Hides GamesIvanov as well, then ends in LoadScene_Sierra.
    /// </summary>
    public void Lets_LoadGameSierra()
    {
        GamesIvanov.active = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.None;
        DisableAllButtonsInScene();
        Vector3 new_position;
        new_position.x = 10000;
        new_position.y = 0;
        new_position.z = 0;

        Button1A.transform.position = new_position;
        Button2A.transform.position = new_position;
        Button2B.transform.position = new_position;
        Button3A.transform.position = new_position;
        Button4A.transform.position = new_position;
        Button5A.transform.position = new_position;
        if (Button6A)
            Button6A.transform.position = new_position;

        if (newGame_fx)
            newGame_fx.active = true;

        Blackt.SendMessage("BlendIn");

        StartCoroutine(LoadScene_Sierra());
    }

    /// <summary>
    /// Always loads LoadSierra after 5.5 s. The LoadGame_ lookup and GetComponent still run first,
    /// so that object must exist when the wait ends.
    /// </summary>
    IEnumerator LoadScene_Sierra()
    {
        UnityEngine.Debug.Log("get ready to loading");
        yield return new WaitForSeconds(5.5f);

        GameObject load_Game = GameObject.Find("LoadGame_");

        DontDestroy _loadgameX = load_Game.GetComponent<DontDestroy>();

        UnityEngine.Debug.Log("loading now");
        SceneManager.LoadScene("LoadSierra");

    }

    /// <summary>
    /// Always loads LoadVelledex after 5.5 s. The LoadGame_ lookup runs first, so that object must
    /// exist.
    /// </summary>
    IEnumerator LoadScene_Velledex()
    {
        UnityEngine.Debug.Log("get ready to loading");
        yield return new WaitForSeconds(5.5f);

        GameObject load_Game = GameObject.Find("LoadGame_");

        DontDestroy _loadgameX = load_Game.GetComponent<DontDestroy>();

        UnityEngine.Debug.Log("loading now");
        SceneManager.LoadScene("LoadVelledex");

    }


    /// <summary>
    /// Routes by current_saveID and current_floor from the DontDestroy on LoadGame_. Id -2 on floor
    /// 3 loads toIvanov, id -10 loads to_ivanov_level1_IDs, and any other -2 loads
    /// to_Ivanov_LEVEL2_IDs1. Ids of 6 or lower pick by floor 2, 3 or 4, and higher ids by floor 2,
    /// 4 or 1. For example, id 8 on floor 3 loads no scene.
    /// </summary>
    IEnumerator LoadScene_Ivanov()
    {
        yield return new WaitForSeconds(5.5f);


        UnityEngine.Debug.Log("jfirjfirjifr");

        GameObject load_Game = GameObject.Find("LoadGame_");

        DontDestroy _loadgameX = load_Game.GetComponent<DontDestroy>();

        UnityEngine.Debug.Log("jfirjfirjifr2222222");

        UnityEngine.Debug.Log(_loadgameX.current_saveID);
        UnityEngine.Debug.Log(_loadgameX.current_floor);

        // The -2 and floor 3 pair is tested before the plain -2 case, which would otherwise send
        // it to to_Ivanov_LEVEL2_IDs1.
        if (_loadgameX.current_saveID == -2 && _loadgameX.current_floor == 3)
        {
            Application.LoadLevel("toIvanov");
        }
        else
        {

            if (_loadgameX.current_saveID == -10)
            {
                Application.LoadLevel("to_ivanov_level1_IDs");
            }
            else
            {
                if (_loadgameX.current_saveID == -2)
                {
                    Application.LoadLevel("to_Ivanov_LEVEL2_IDs1");
                }
                else
                {
                    // This branch also takes negative ids other than -2 and -10, since both of
                    // those are handled above.
                    if (_loadgameX.current_saveID <= 6)
                    {
                        if (_loadgameX.current_floor == 2)
                        {
                            Application.LoadLevel("to_Ivanov_LEVEL2_IDs1");
                        }
                        else if (_loadgameX.current_floor == 3)
                        {
                            Application.LoadLevel("toIvanov");
                        }
                        else if (_loadgameX.current_floor == 4)
                        {
                            Application.LoadLevel("LoadIvanov4");
                        }
                    }
                    else
                    {
                        if (_loadgameX.current_floor == 2)
                        {
                            Application.LoadLevel("to_Ivanov_LEVEL2_IDs1");
                        }
                        else if (_loadgameX.current_floor == 4)
                        {
                            Application.LoadLevel("LoadIvanov4");
                        }
                        else if (_loadgameX.current_floor == 1)
                        {
                            Application.LoadLevel("to_ivanov_level1_IDs");
                        }
                    }
                }
            }

        }

    }


    /// <summary>
    /// Hides GamesBauer, then follows the shared loader pattern ending in LoadScene_Bauer.
    /// </summary>
    public void Lets_LoadGameBauer()
    {
        GamesBauer.active = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.None;
        DisableAllButtonsInScene();
        Vector3 new_position;
        new_position.x = 10000;
        new_position.y = 0;
        new_position.z = 0;

        Button1A.transform.position = new_position;
        Button2A.transform.position = new_position;
        Button2B.transform.position = new_position;
        Button3A.transform.position = new_position;
        Button4A.transform.position = new_position;
        Button5A.transform.position = new_position;
        if (Button6A)
            Button6A.transform.position = new_position;

        if (newGame_fx)
            newGame_fx.active = true;


        Blackt.SendMessage("BlendIn");

        StartCoroutine(LoadScene_Bauer());
    }

    /// <summary>
    /// Always loads LoadBauer after the 5.5 s wait.
    /// </summary>
    IEnumerator LoadScene_Bauer()
    {
        yield return new WaitForSeconds(5.5f);

        SceneManager.LoadScene("LoadBauer");
    }

    /// <summary>
    /// Hides GamesIvanov, then ends in LoadScene_Bravedex.
    /// </summary>
    public void Lets_LoadGameBravedex()
    {
        GamesIvanov.active = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.None;
        DisableAllButtonsInScene();
        Vector3 new_position;
        new_position.x = 10000;
        new_position.y = 0;
        new_position.z = 0;

        Button1A.transform.position = new_position;
        Button2A.transform.position = new_position;
        Button2B.transform.position = new_position;
        Button3A.transform.position = new_position;
        Button4A.transform.position = new_position;
        Button5A.transform.position = new_position;
        if (Button6A)
            Button6A.transform.position = new_position;

        if (newGame_fx)
            newGame_fx.active = true;

        Blackt.SendMessage("BlendIn");

        StartCoroutine(LoadScene_Bravedex());
    }
    /// <summary>
    /// Save -10, or any floor above 2, loads toBravedex_Calvalor. Everything else loads
    /// toBravedex_Rick.
    /// </summary>
    IEnumerator LoadScene_Bravedex()
    {
        UnityEngine.Debug.Log("get ready to loading");
        yield return new WaitForSeconds(5.5f);

        GameObject load_Game = GameObject.Find("LoadGame_");

        DontDestroy _loadgameX = load_Game.GetComponent<DontDestroy>();

        UnityEngine.Debug.Log(_loadgameX.current_saveID);
        UnityEngine.Debug.Log(_loadgameX.current_floor);



        // The first chain only logs the scene it picks; the second chain repeats the same
        // conditions and loads that scene.
        if (_loadgameX.current_saveID == -10)
        {
            UnityEngine.Debug.Log("toBravedex_Calvalor");
        }
        else
        {
            // Greater than 2 means floor 3 and above; floors 2 and lower, including 0 and
            // negatives, take the other branch.
            if (_loadgameX.current_floor > 2)
            {
                UnityEngine.Debug.Log("toBravedex_Calvalor");
            }
            else
            {
                UnityEngine.Debug.Log("toBravedex_Rick");
            }
        }

        if (_loadgameX.current_saveID == -10)
        {
            Application.LoadLevel("toBravedex_Calvalor");
        }
        else
        {
            if (_loadgameX.current_floor > 2)
            {
                Application.LoadLevel("toBravedex_Calvalor");
            }
            else
            {
                SceneManager.LoadScene("toBravedex_Rick");
            }
        }

    }
     /// <summary>
     /// Hides GamesIvanov, then ends in LoadScene_Cysatro.
     /// </summary>
     public void Lets_LoadGameCysatro()
    {
        GamesIvanov.active = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.None;
        DisableAllButtonsInScene();
        Vector3 new_position;
        new_position.x = 10000;
        new_position.y = 0;
        new_position.z = 0;

        Button1A.transform.position = new_position;
        Button2A.transform.position = new_position;
        Button2B.transform.position = new_position;
        Button3A.transform.position = new_position;
        Button4A.transform.position = new_position;
        Button5A.transform.position = new_position;
        if (Button6A)
            Button6A.transform.position = new_position;

        if (newGame_fx)
            newGame_fx.active = true;

        Blackt.SendMessage("BlendIn");

        StartCoroutine(LoadScene_Cysatro());
    }
    /// <summary>
    /// Always loads LoadCysatro after 5.5 s; no LoadGame_ object is needed.
    /// </summary>
    IEnumerator LoadScene_Cysatro()
    {
        UnityEngine.Debug.Log("get ready to loading");
        yield return new WaitForSeconds(5.5f);
      
        SceneManager.LoadScene("LoadCysatro");
      

    }

    /// <summary>
    /// Hides GamesIvanov, then ends in LoadScene_LostCity.
    /// </summary>
    public void Lets_LoadGameLostCity()
    {
        GamesIvanov.active = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.None;
        DisableAllButtonsInScene();
        Vector3 new_position;
        new_position.x = 10000;
        new_position.y = 0;
        new_position.z = 0;

        Button1A.transform.position = new_position;
        Button2A.transform.position = new_position;
        Button2B.transform.position = new_position;
        Button3A.transform.position = new_position;
        Button4A.transform.position = new_position;
        Button5A.transform.position = new_position;
        if (Button6A)
            Button6A.transform.position = new_position;

        if (newGame_fx)
            newGame_fx.active = true;

        Blackt.SendMessage("BlendIn");

        StartCoroutine(LoadScene_LostCity());
    }
    /// <summary>
    /// Always loads toLostCity after 5.5 s; no LoadGame_ object is needed.
    /// </summary>
    IEnumerator LoadScene_LostCity()
    {
        UnityEngine.Debug.Log("get ready to loading");
        yield return new WaitForSeconds(5.5f);

        SceneManager.LoadScene("toLostCity");


    }



    /// <summary>
    /// Hides GamesIvanov, then ends in LoadScene_EndBauer.
    /// </summary>
    public void Lets_Load_EndBauer()
    {
        GamesIvanov.active = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.None;
        DisableAllButtonsInScene();
        Vector3 new_position;
        new_position.x = 10000;
        new_position.y = 0;
        new_position.z = 0;

        Button1A.transform.position = new_position;
        Button2A.transform.position = new_position;
        Button2B.transform.position = new_position;
        Button3A.transform.position = new_position;
        Button4A.transform.position = new_position;
        Button5A.transform.position = new_position;
        if (Button6A)
            Button6A.transform.position = new_position;

        if (newGame_fx)
            newGame_fx.active = true;

        Blackt.SendMessage("BlendIn");

        StartCoroutine(LoadScene_EndBauer());
    }
    /// <summary>
    /// Always loads to_EndBauer after 5.5 s; no LoadGame_ object is needed.
    /// </summary>
    IEnumerator LoadScene_EndBauer()
    {
        UnityEngine.Debug.Log("get ready to loading");
        yield return new WaitForSeconds(5.5f);

        SceneManager.LoadScene("to_EndBauer");


    }


    /// <summary>
    /// After 5.5 s it picks a scene from the save's first three entries. Two exact triples are
    /// checked first. After that, entry 0 decides among -2, 0, 1, 2, 3, 4, 5, 66, 7, 9 and 20, with
    /// some branches refined by entries 1 and 2. Any other entry 0, or a missing save file, loads
    /// nothing. The save needs at least three entries, because three are logged before any test.
    /// </summary>
    IEnumerator resumeScene()
    {
        yield return new WaitForSeconds(5.5f);


        if (ES3.FileExists("MySave/save.txt") == true)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");

            UnityEngine.Debug.Log(mySave[0]);
            UnityEngine.Debug.Log(mySave[1]);
            UnityEngine.Debug.Log(mySave[2]);

            // These two triples come before the general entry-0 test. Without that order, (3, 2,
            // -2) would load to_Ivanov_LEVEL2_IDs1 and (3, 1, 16) would load to_ivanov_level1_IDs.
            if (mySave[0] == 3 && mySave[1] == 2 && mySave[2] == -2)
            {
                SceneManager.LoadScene("LoadIvanov");
            }
            else
            {
                if (mySave[0] == 3 && mySave[1] == 1 && mySave[2] == 16)
                {
                    SceneManager.LoadScene("LoadVelledex");
                }
                else
                {
                    if (mySave[0] == -2)
                    {
                        SceneManager.LoadScene("to_Ivanov_LEVEL2_IDs1");
                    }
                    else
                    {
                        if (mySave[0] == 0)
                        {
                            SceneManager.LoadScene("LoadShip");
                        }
                        else
                        {

                            if (mySave[0] == 1)
                            {
                                SceneManager.LoadScene("LoadBauer");
                            }
                            else
                            {
                                if (mySave[0] == 2)
                                {
                                    SceneManager.LoadScene("LoadMivazo");
                                }
                                else
                                {
                                    // With entry 0 = 3, entry 1 values 1, 2 and 3 map straight to
                                    // a scene. Entry 1 = 4 looks at entry 2: -10 loads the level-1
                                    // scene, 31 the LEVEL2 scene, and any other value LoadIvanov4.
                                    // Any other entry 1 loads nothing.
                                    if (mySave[0] == 3)
                                    {
                                        if (mySave[1] == 1)
                                        {
                                            SceneManager.LoadScene("to_ivanov_level1_IDs");
                                        }
                                        else
                                        {
                                            if (mySave[1] == 2)
                                            {
                                                SceneManager.LoadScene("to_Ivanov_LEVEL2_IDs1");
                                            }
                                            else
                                            {
                                                if (mySave[1] == 3)
                                                {
                                                    SceneManager.LoadScene("LoadIvanov");
                                                }
                                                else
                                                {
                                                    if (mySave[1] == 4)
                                                    {
                                                        if (mySave[2] == -10)
                                                        {
                                                            SceneManager.LoadScene("to_ivanov_level1_IDs");
                                                        }
                                                        else
                                                        {
                                                            if (mySave[2] == 31)
                                                            {
                                                                SceneManager.LoadScene("to_Ivanov_LEVEL2_IDs1");
                                                            }
                                                            else
                                                            {
                                                                SceneManager.LoadScene("LoadIvanov4");
                                                            }
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (mySave[0] == 4)
                                        {
                                            SceneManager.LoadScene("LoadVelledex");
                                        }
                                        else
                                        {

                                            // In chapter 5, save point 30 takes priority over the
                                            // floor. Floors 1 to 3 share a scene, and other floors
                                            // go to toBravedex_Rick.
                                            if (mySave[0] == 5)
                                            {
                                                if (mySave[2] == 30)
                                                {
                                                    SceneManager.LoadScene("LoadBravedex1");
                                                }
                                                else
                                                {
                                                    // Entry 1 values 1, 2 and 3 all load LoadBravedex;
                                                    // any other value, 0 included, loads
                                                    // toBravedex_Rick.
                                                    if (mySave[1] == 1)
                                                    {
                                                        SceneManager.LoadScene("LoadBravedex");
                                                    }
                                                    else
                                                    {
                                                        if (mySave[1] == 2)
                                                        {
                                                            SceneManager.LoadScene("LoadBravedex");
                                                        }
                                                        else
                                                        {
                                                            if (mySave[1] == 3)
                                                            {
                                                                SceneManager.LoadScene("LoadBravedex");
                                                            }
                                                            else
                                                            {
                                                                SceneManager.LoadScene("toBravedex_Rick");
                                                            }
                                                        }
                                                    }

                                                }
                                            }
                                            else
                                            {

                                                // With entry 0 = 66, an entry 2 of -10 loads
                                                // LoadBravedex and any other value loads LoadSierra.
                                                if (mySave[0] == 66)
                                                {
                                                    if (mySave[2] == -10)
                                                    {
                                                        SceneManager.LoadScene("LoadBravedex");
                                                    }
                                                    else
                                                    {
                                                        SceneManager.LoadScene("LoadSierra");
                                                    }
                                                }
                                                else
                                                {

                                                    // With entry 0 = 7, an entry 2 of 80 loads
                                                    // toLostCity; otherwise LoadCysatro loads.
                                                    if (mySave[0] == 7)
                                                    {
                                                        if (mySave[2] == 80)
                                                        {
                                                            SceneManager.LoadScene("toLostCity");
                                                        }
                                                        else
                                                        {
                                                            SceneManager.LoadScene("LoadCysatro");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (mySave[0] == 9)
                                                        {
                                                            SceneManager.LoadScene("toLostCity");
                                                        }
                                                        else
                                                        {
                                                            if (mySave[0] == 20)// fim de jogo
                                                            {
                                                                SceneManager.LoadScene("to_EndBauer");
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }

    }


    /// <summary>
    /// Sends the fade message, then asks the application to quit. Application.Quit has no effect in
    /// the editor.
    /// </summary>
    public void QuitGame()
    {
        Blackt.SendMessage("BlendIn");
        Application.Quit();
    }

    /// <summary>
    /// On exit, destroys the object named STEAM_MANAGER if one exists.
    /// </summary>
    void OnApplicationQuit()
    {
        UnityEngine.Debug.Log("Application quitting...");
        GameObject toDestroy = GameObject.Find("STEAM_MANAGER");
        if(toDestroy)
        Destroy(toDestroy);

    }


    /// <summary>
    /// Shows zombie pairs cumulatively: 0 shows the Easy pair, 1 adds the Medium pair, and 2 adds
    /// the Hard pair. Any other value leaves all six objects as they were.
    /// </summary>
    public void Adjust_Zombies_with_Difficulty()
    {
        if (_OPTIONS_DIFFICULTY == 0)
        {
            Zombie_Easy1.active = true;
            Zombie_Easy2.active = true;

            Zombie_Medium1.active = false;
            Zombie_Medium2.active = false;

            Zombie_Hard1.active = false;
            Zombie_Hard2.active = false;
        }
        else
        {
            if (_OPTIONS_DIFFICULTY == 1)
            {
                Zombie_Easy1.active = true;
                Zombie_Easy2.active = true;

                Zombie_Medium1.active = true;
                Zombie_Medium2.active = true;

                Zombie_Hard1.active = false;
                Zombie_Hard2.active = false;
            }
            else
            {
                if (_OPTIONS_DIFFICULTY == 2)
                {
                    Zombie_Easy1.active = true;
                    Zombie_Easy2.active = true;

                    Zombie_Medium1.active = true;
                    Zombie_Medium2.active = true;

                    Zombie_Hard1.active = true;
                    Zombie_Hard2.active = true;
                }
            }
        }




    }



    /// <summary>
    /// Sets difficulty 0, resets _CHANGED_DIFFICULTY to -1 and writes the whole config straight
    /// away.
    /// </summary>
    public void Start_Game_Easy()
    {
        //set game difficult

        _OPTIONS_DIFFICULTY = 0;


        _CHANGED_DIFFICULTY = -1;

        SaveConfig();

    }
    /// <summary>
    /// Same as Start_Game_Easy, with difficulty 1.
    /// </summary>
    public void Start_Game_Medium()
    {
        //set game difficult

        _OPTIONS_DIFFICULTY = 1;


        _CHANGED_DIFFICULTY = -1;

        SaveConfig();

    }
    /// <summary>
    /// Same as Start_Game_Easy, with difficulty 2.
    /// </summary>
    public void Start_Game_Hard()
    {
        //set game difficult

        _OPTIONS_DIFFICULTY = 2;

        _CHANGED_DIFFICULTY = -1;

        SaveConfig();

    }


    /// <summary>
    /// Writes every option into its fixed slot and saves the full array under the key
    /// BENEATH_SETTINGS. Slots 0 and 1 take Screen.currentResolution, which in windowed mode is the
    /// desktop mode, not the window size. Slots 28–30 and 32 onward keep whatever myConfig already
    /// held. The index layout must match LoadConfig exactly, or options load into the wrong fields.
    /// </summary>
    public void SaveConfig()
    {

        myConfig[0] = Screen.currentResolution.width;
        myConfig[1] = Screen.currentResolution.height;
        myConfig[2] = _OPTIONS_FULL_SCREEN;
        myConfig[3] = _OPTIONS_VSYNC;
        myConfig[4] = _OPTIONS_Brightness;
        myConfig[5] = _OPTIONS_texture_quality;
        myConfig[6] = _OPTIONS_AMBIENT_OCCLUSION;
        myConfig[7] = _OPTIONS_BLOOM;
        myConfig[8] = _OPTIONS_GRAIN;
        myConfig[9] = _OPTIONS_DIRY_LENS;
        myConfig[10] = _OPTIONS_FOV;


        myConfig[11] = _OPTIONS_MOUSE_INVERT;
        myConfig[12] = _OPTIONS_SSR;
        myConfig[13] = _OPTIONS_HEADBOB;
        myConfig[14] = _OPTIONS_ALIASING;
        myConfig[15] = _OPTIONS_HEADBOBW;
        myConfig[16] = _OPTIONS_SUBTITLES;
        myConfig[17] = _OPTIONS_HXLIGHTS;
        myConfig[18] = _OPTIONS_WAYPOINTS;
        myConfig[19] = _OPTIONS_DIFFICULTY;
        myConfig[20] = _OPTIONS_VOLUME;
        myConfig[21] = _OPTIONS_SENSIVITY;
        myConfig[22] = _OPTIONS_DECAL;
        myConfig[23] = _OPTIONS_MOUSE_SMOOTH;

        myConfig[24] = _OPTIONS_OBJECTIVE_ALWAYS_VISIBLE;
        myConfig[25] = _OPTIONS_WAYPOINT_ALWAYS_VISIBLE;


        myConfig[26] = _CHANGED_DIFFICULTY;

        myConfig[27] = _OPTIONS_LANGUAGE;

        myConfig[31] = _OPTIONS_PHYSICS;
        ES3.Save<int[]>("BENEATH_SETTINGS", myConfig, "MyConfig/settings.bin");


    }

    /// <summary>
    /// At or below -95, the value sent to the brightness effect becomes -95 - (slider + 95) × 0.3.
    /// So -105 sends -95 - (-10 × 0.3) = -92, and -100 sends -93.5. The label and the saved value
    /// always use the raw slider value, truncated.
    /// </summary>
    public void changeBrightness()
    {
        float m_realBrightness = _brightnessValue.value;
        if (_brightnessValue.value <= -95)
        {
            m_realBrightness = -95 - ((_brightnessValue.value +95) * 0.3f); ;
        }


        myBrightness.SendMessage("SetBrightness", m_realBrightness);
        Bright_Int = (int)_brightnessValue.value;
        oValor = Bright_Int.ToString();
        if (myBrightness_valor.activeSelf == true)
        {
            myBrightness_valor.SendMessage("UpdateText", oValor);
        }

        _OPTIONS_Brightness = Bright_Int;
        SaveConfig();


    }


    /// <summary>
    /// Stores and labels the FOV. With INGAME true, it also sets Camera.main directly and sends the
    /// value to myCamera; otherwise nothing is applied.
    /// </summary>
    public void changeFov()
    {
        _OPTIONS_FOV = (int)_fovValue.value;
        oValor = _OPTIONS_FOV.ToString();
        if (myFov_valor.active == true)
        {
            myFov_valor.SendMessage("UpdateText", oValor);
        }



        if (INGAME == true)
        {
            Camera.main.fieldOfView = _OPTIONS_FOV;
            myCamera.SendMessage("setCameraFov", _OPTIONS_FOV);
        }

        SaveConfig();
    }

    /// <summary>
    /// Stores the decal distance, updates its label if that is active, and applies it right away
    /// through ChangeFadeDistance, in the menu or in game.
    /// </summary>
    public void changeDecal_Distance()
    {
        _OPTIONS_DECAL = (int)_decalValue.value;
        oValor = _OPTIONS_DECAL.ToString();
        if (myDecal_valor.active == true)
        {
            myDecal_valor.SendMessage("UpdateText", oValor);
        }

        myDecalSystem.SendMessage("ChangeFadeDistance", _OPTIONS_DECAL);



        SaveConfig();
    }



    /// <summary>
    /// Cycles 3→1 and otherwise adds one, so a stored 0 moves to 1. It then sets the label and
    /// mipmap limit: 1 gives limit 2 (quarter-size textures), 2 gives 1 (half) and 3 gives 0
    /// (full). A value above 3 matches no case and only gets saved.
    /// </summary>
    public void Change_TextureQuality()
    {

        if (_OPTIONS_texture_quality == 3)
        {
            _OPTIONS_texture_quality = 1;
        }
        else
        {
            _OPTIONS_texture_quality += 1;
        }

        if (_OPTIONS_texture_quality == 1)
        {

            UIMenux.SendMessage("_SetTexture", 1);
            QualitySettings.globalTextureMipmapLimit = 2;
        }

        if (_OPTIONS_texture_quality == 2)
        {

            UIMenux.SendMessage("_SetTexture", 2);
            QualitySettings.globalTextureMipmapLimit = 1;


        }

        if (_OPTIONS_texture_quality == 3)
        {
            UIMenux.SendMessage("_SetTexture", 3);
            QualitySettings.globalTextureMipmapLimit = 0;



        }



        SaveConfig();

    }

    /// <summary>
    /// Acts only once the rendering window is unlocked. On sets vSyncCount 1 with no frame cap
    /// (-1). Off disables vsync and caps the frame rate at the monitor's refresh rate, for example
    /// 144 on a 144 Hz display.
    /// </summary>
    public void Toggle_Vsync()
    {

        if (Start_resolution == true)
        {
            if (_OPTIONS_VSYNC == 1)
            {
                _OPTIONS_VSYNC = 0;
            }
            else
            {
                _OPTIONS_VSYNC = 1;
            }

            if (_OPTIONS_VSYNC == 1)
            {
                QualitySettings.vSyncCount = 1;

                Application.targetFrameRate = -1;
            }
            else
            {
                QualitySettings.vSyncCount = 0;


                Application.targetFrameRate = Screen.currentResolution.refreshRate;
            }

            SaveConfig();
        }
    }

    /// <summary>
    /// Acts only once the rendering window is unlocked. It reapplies the stored resolution with the
    /// new mode; that size comes from SetResolution or the loaded config, with 1920×1080 as the
    /// default.
    /// </summary>
    public void Toggle_FullScreen()
    {
        if (Start_resolution == true)
        {
            if (_OPTIONS_FULL_SCREEN == 1)
            {
                _OPTIONS_FULL_SCREEN = 0;
            }
            else
            {
                _OPTIONS_FULL_SCREEN = 1;
            }

            if (_OPTIONS_FULL_SCREEN == 0)
            {
                Screen.SetResolution(_OPTIONS_X_RESOLUTION, _OPTIONS_Y_RESOLUTION, false);
            }
            else
            {
                Screen.SetResolution(_OPTIONS_X_RESOLUTION, _OPTIONS_Y_RESOLUTION, true);
            }

            SaveConfig();
        }
    }


    /// <summary>
    /// Flips the flag, switches the AO component this menu holds through Change_AOcclusion,
    /// forwards the flag to myCamera when INGAME is true, and saves. The other post-effect toggles
    /// follow the same order.
    /// </summary>
    public void Toggle_AmbientOcclusion()
    {
        if (Start_PostProcessing == true)
        {

            if (_OPTIONS_AMBIENT_OCCLUSION == 1)
            {
                _OPTIONS_AMBIENT_OCCLUSION = 0;
            }
            else
            {
                _OPTIONS_AMBIENT_OCCLUSION = 1;
            }

            Change_AOcclusion(_OPTIONS_AMBIENT_OCCLUSION);


            if (INGAME == true)
            {
                myCamera.SendMessage("SetAmbientOcclusion", _OPTIONS_AMBIENT_OCCLUSION);
            }


            SaveConfig();
        }
    }

    /// <summary>
    /// Flips SSR, switches ingame_SSR, forwards the flag to myCamera when INGAME is true, and
    /// saves.
    /// </summary>
    public void Toggle_SSR()
    {
        if (Start_PostProcessing == true)
        {
            if (_OPTIONS_SSR == 1)
            {
                _OPTIONS_SSR = 0;
            }
            else
            {
                _OPTIONS_SSR = 1;
            }

            Change_SSR(_OPTIONS_SSR);

            if (INGAME == true)
            {
                myCamera.SendMessage("Set_SSR", _OPTIONS_SSR);

            }


            SaveConfig();
        }
    }
    /// <summary>
    /// Fetches the profile's Bloom settings into BloomLayer and sets its enabled parameter.
    /// myProfile must hold a Bloom override for the fetch to fill BloomLayer. Values other than 0
    /// and 1 change nothing.
    /// </summary>
    public void ChangeBloom(int valor)
    {
        if (valor == 1)
        {
            myProfile.TryGetSettings(out BloomLayer);
            BloomLayer.enabled.value = true;
        }
        else
        {
            if (valor == 0)
            {
                myProfile.TryGetSettings(out BloomLayer);
                BloomLayer.enabled.value = false;
            }
        }
    }
    /// <summary>
    /// Flips bloom, applies it to the profile, forwards the flag to myCamera when INGAME is true,
    /// and saves.
    /// </summary>
    public void Toggle_Bloom()
    {
        if (Start_PostProcessing == true)
        {
            if (_OPTIONS_BLOOM == 1)
            {
                _OPTIONS_BLOOM = 0;
            }
            else
            {
                _OPTIONS_BLOOM = 1;
            }

            ChangeBloom(_OPTIONS_BLOOM);

            if (INGAME == true)
            {
                myCamera.SendMessage("SetBloom", _OPTIONS_BLOOM);
            }


            SaveConfig();
        }
    }




    /// <summary>
    /// Cycles 0→1→2→3→0. For 0 the label is refreshed through MainCamera_UIMenu's UpdateAliasing;
    /// for 1–3 its text is set directly. With INGAME true, the mode goes to myCamera; in the menu
    /// it is set on the weapon camera's PostProcessLayer.
    /// </summary>
    public void Switch_Aliasing()
    {
        if (Start_PostProcessing == true)
        {
            _OPTIONS_ALIASING = _OPTIONS_ALIASING + 1;
            if (_OPTIONS_ALIASING >= 4)
            {
                _OPTIONS_ALIASING = 0;
            }

            if (_OPTIONS_ALIASING == 0)
            {
                MainCamera_UIMenu.SendMessage("UpdateAliasing");
            }
            else
            {
                if (_OPTIONS_ALIASING == 1)
                {
                    Text_Aliasing.SendMessage("UpdateText", "FXAA");
                }
                else
                {
                    if (_OPTIONS_ALIASING == 2)
                    {
                        Text_Aliasing.SendMessage("UpdateText", "SMAA");
                    }
                    else
                    {
                        if (_OPTIONS_ALIASING == 3)
                        {
                            Text_Aliasing.SendMessage("UpdateText", "TAA");
                        }
                    }
                }
            }



            if (INGAME == true)
            {
                myCamera.SendMessage("SetAliasing", _OPTIONS_ALIASING);
            }
            else
            {
                PostProcessLayer myPostEffect_Cam = WeaponCamera.GetComponent<PostProcessLayer>();

                if (_OPTIONS_ALIASING == 0)
                {
                    myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.None;
                }
                else
                {
                    if (_OPTIONS_ALIASING == 1)
                    {
                        myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
                    }
                    else
                    {
                        if (_OPTIONS_ALIASING == 2)
                        {
                            myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.SubpixelMorphologicalAntialiasing;
                        }
                        else
                        {
                            if (_OPTIONS_ALIASING == 3)
                            {
                                myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.TemporalAntialiasing;
                            }
                        }
                    }
                }
            }



            SaveConfig();
        }
    }

    /// <summary>
    /// Acts only once the controls window is unlocked. It flips the invert flag, forwards it to
    /// myCamera when INGAME is true, and saves.
    /// </summary>
    public void Toggle_MouseInvert()
    {
        if (Start_Controls == true)
        {
            if (_OPTIONS_MOUSE_INVERT == 1)
            {
                _OPTIONS_MOUSE_INVERT = 0;
            }
            else
            {
                _OPTIONS_MOUSE_INVERT = 1;
            }

            if (INGAME == true)
            {
                myCamera.SendMessage("setMouseInvert", _OPTIONS_MOUSE_INVERT);
            }


            SaveConfig();
        }
    }


    /// <summary>
    /// Acts only once the controls window is unlocked. It flips and saves the smoothing flag;
    /// nothing in this class applies it.
    /// </summary>
    public void Toggle_MouseSmooth()
    {
        if (Start_Controls == true)
        {
            if (_OPTIONS_MOUSE_SMOOTH == 1)
            {
                _OPTIONS_MOUSE_SMOOTH = 0;
            }
            else
            {
                _OPTIONS_MOUSE_SMOOTH = 1;
            }


            SaveConfig();
        }
    }

    /// <summary>
    /// Acts only once the gameplay window is unlocked. It flips head bob, sends it to myCamera when
    /// INGAME is true, and saves.
    /// </summary>
    public void Toggle_HeadBob()
    {
        if (Start_Gameplay == true)
        {
            if (_OPTIONS_HEADBOB == 1)
            {
                _OPTIONS_HEADBOB = 0;
            }
            else
            {
                _OPTIONS_HEADBOB = 1;
            }

            if (INGAME == true)
            {
                myCamera.SendMessage("setHeadBob", _OPTIONS_HEADBOB);
            }

            SaveConfig();
        }
    }
    /// <summary>
    /// Acts only once the gameplay window is unlocked. It flips subtitles, sends them to myCamera
    /// when INGAME is true, and saves.
    /// </summary>
    public void Toggle_Subtitles()
    {
        if (Start_Gameplay == true)
        {
            if (_OPTIONS_SUBTITLES == 1)
            {
                _OPTIONS_SUBTITLES = 0;
            }
            else
            {
                _OPTIONS_SUBTITLES = 1;
            }

            if (INGAME == true)
            {
                myCamera.SendMessage("set_Subtitles", _OPTIONS_SUBTITLES);
            }

            SaveConfig();
        }
    }

    /// <summary>
    /// Acts only once the gameplay window is unlocked, then flips _OPTIONS_HEADBOBW and saves it to
    /// slot 15.
    /// </summary>
    public void Toggle_HeadBobW()
    {
        if (Start_Gameplay == true)
        {
            if (_OPTIONS_HEADBOBW == 1)
            {
                _OPTIONS_HEADBOBW = 0;
            }
            else
            {
                _OPTIONS_HEADBOBW = 1;
            }

            if (INGAME == true)
            {
                myCamera.SendMessage("setHeadBob", _OPTIONS_HEADBOB);
            }

            SaveConfig();
        }
    }
    /// <summary>
    /// Same as ChangeBloom, for the profile's Grain settings: 1 enables, 0 disables, and any other
    /// value changes nothing.
    /// </summary>
    public void ChangeGrain(int valor)
    {
        if (valor == 1)
        {
            myProfile.TryGetSettings(out GrainLayer);
            GrainLayer.enabled.value = true;
        }
        else
        {
            if (valor == 0)
            {
                myProfile.TryGetSettings(out GrainLayer);
                GrainLayer.enabled.value = false;
            }
        }
    }
    /// <summary>
    /// Flips grain, applies it to the profile, sends it to myCamera when INGAME is true, and saves.
    /// </summary>
    public void Toggle_Grain()
    {
        if (Start_PostProcessing == true)
        {
            if (_OPTIONS_GRAIN == 1)
            {
                _OPTIONS_GRAIN = 0;
            }
            else
            {
                _OPTIONS_GRAIN = 1;
            }

            ChangeGrain(_OPTIONS_GRAIN);

            if (INGAME == true)
            {
                myCamera.SendMessage("setGrain", _OPTIONS_GRAIN);
            }

            SaveConfig();
        }
    }

    /// <summary>
    /// Flips the HX lights flag, switches ingame_HxLight through Change_HXLight, and saves.
    /// </summary>
    public void Toggle_HXLights()
    {
        if (Start_PostProcessing == true)
        {
            if (_OPTIONS_HXLIGHTS == 1)
            {
                _OPTIONS_HXLIGHTS = 0;
            }
            else
            {
                _OPTIONS_HXLIGHTS = 1;
            }

            Change_HXLight(_OPTIONS_HXLIGHTS);


            if (INGAME == true)
            {
                myCamera.SendMessage("set_Subtitles", _OPTIONS_SUBTITLES);
            }

            SaveConfig();
        }
    }

    /// <summary>
    /// Flips the dirty-lens flag, switches ingame_DirtyLens, sends it to myCamera when INGAME is
    /// true, and saves.
    /// </summary>
    public void Toggle_DirtyLens()
    {
        if (Start_PostProcessing == true)
        {
            if (_OPTIONS_DIRY_LENS == 1)
            {
                _OPTIONS_DIRY_LENS = 0;
            }
            else
            {
                _OPTIONS_DIRY_LENS = 1;
            }

            Change_DirtyLens(_OPTIONS_DIRY_LENS);

            if (INGAME == true)
            {
                myCamera.SendMessage("setDirtyLens", _OPTIONS_DIRY_LENS);
            }

            SaveConfig();
        }
    }
    /// <summary>
    /// Acts only once the gameplay window is unlocked. It flips and saves the waypoint flag;
    /// nothing in this class applies it.
    /// </summary>
    public void Toggle_Waypoint()
    {
        if (Start_Gameplay == true)
        {
            if (_OPTIONS_WAYPOINTS == 1)
            {
                _OPTIONS_WAYPOINTS = 0;
            }
            else
            {
                _OPTIONS_WAYPOINTS = 1;
            }

            SaveConfig();
        }
    }
    /// <summary>
    /// Cycles 1→2→3→1 and tells UIMenux the new value. Any other stored value is left as it is, but
    /// still saved.
    /// </summary>
    public void Change_Physics()
    {
        if (Start_Gameplay == true)
        {
            if (_OPTIONS_PHYSICS == 1)
            {
                _OPTIONS_PHYSICS = 2;
                UIMenux.SendMessage("_SetPhysics", _OPTIONS_PHYSICS);
            }
            else
            {
                if (_OPTIONS_PHYSICS == 2)
                {
                    _OPTIONS_PHYSICS = 3;
                    UIMenux.SendMessage("_SetPhysics", _OPTIONS_PHYSICS);
                }
                else if (_OPTIONS_PHYSICS == 3)
                {
                    _OPTIONS_PHYSICS = 1;
                    UIMenux.SendMessage("_SetPhysics", _OPTIONS_PHYSICS);
                }
            }

            SaveConfig();
        }
    }

    /// <summary>
    /// Cycles 0→1→2→0, shows the tip text, and sends the UI the value plus one. It then updates the
    /// zombies and saves. Unlike Start_Game_*, it leaves _CHANGED_DIFFICULTY alone.
    /// </summary>
    public void Change_Difficulty()
    {

        if (Start_Gameplay == true)
        {
            Difficulty_tip_text.active = true;
            if (_OPTIONS_DIFFICULTY == 0)
            {
                _OPTIONS_DIFFICULTY = 1;
            }
            else
            {
                if (_OPTIONS_DIFFICULTY == 1)
                {
                    _OPTIONS_DIFFICULTY = 2;
                }
                else
                {
                    if (_OPTIONS_DIFFICULTY == 2)
                    {
                        _OPTIONS_DIFFICULTY = 0;
                    }
                }
            }

            if (_OPTIONS_DIFFICULTY == 0)
            {
                UIMenux.SendMessage("_SetDifficultyN", 1);
            }
            else
            {
                if (_OPTIONS_DIFFICULTY == 1)
                {
                    UIMenux.SendMessage("_SetDifficultyN", 2);
                }
                else
                {
                    if (_OPTIONS_DIFFICULTY == 2)
                    {
                        UIMenux.SendMessage("_SetDifficultyN", 3);
                    }
                }
            }

            Adjust_Zombies_with_Difficulty();



            SaveConfig();
        }
    }

    /// <summary>
    /// Only 1 enables the component; every other value disables it. ChangeBloom differs here, since
    /// it ignores values other than 0 and 1.
    /// </summary>
    public void Change_SSR(int valor)
    {
        if (valor == 1)
        {
            ingame_SSR.enabled = true;
        }
        else
        {
            ingame_SSR.enabled = false;
        }
    }
    /// <summary>
    /// Same rule as Change_SSR, for ingame_HxLight: only 1 enables it.
    /// </summary>
    public void Change_HXLight(int valor)
    {
        if (valor == 1)
        {
            ingame_HxLight.enabled = true;
        }
        else
        {
            ingame_HxLight.enabled = false;
        }
    }
    /// <summary>
    /// Same rule as Change_SSR, for ingame_DirtyLens: only 1 enables it.
    /// </summary>
    public void Change_DirtyLens(int valor)
    {
        if (valor == 1)
        {
            ingame_DirtyLens.enabled = true;
        }
        else
        {
            ingame_DirtyLens.enabled = false;
        }
    }

    /// <summary>
    /// Same rule as Change_SSR, for ingame_AmbientO: only 1 enables it.
    /// </summary>
    public void Change_AOcclusion(int valor)
    {
        if (valor == 1)
        {
            ingame_AmbientO.enabled = true;
        }
        else
        {
            ingame_AmbientO.enabled = false;
        }
    }



    /// <summary>
    /// Locks every settings window at once. Each Start*Config method, or StartRendering_Config,
    /// must run again to unlock its window.
    /// </summary>
    public void ClearAll()
    {
        ConfigR_Window = false;
        Start_resolution = false;
        Start_Controls = false;
        Start_Gameplay = false;
        Start_PostProcessing = false;
    }


    /// <summary>
    /// Locks the gameplay handlers, copies the stored flags into the toggles, and sets the physics
    /// and difficulty labels. The isOn assignments raise change events while Start_Gameplay is
    /// false, so the Toggle_* handlers ignore them. _canClick_GameplayWindow unlocks the window
    /// afterwards.
    /// </summary>
    public void StartGameplayConfig()
    {
        Start_Gameplay = false;

        if (_OPTIONS_HEADBOB == 1)
        {
            HeadBob_Toggle.isOn = true;
        }
        else
        {
            HeadBob_Toggle.isOn = false;
        }

        if (_OPTIONS_SUBTITLES == 1)
        {
            HeadSub_Toggle.isOn = true;
        }
        else
        {
            HeadSub_Toggle.isOn = false;
        }

        if (_OPTIONS_WAYPOINTS == 1)
        {
            Waypoint_Toggle.isOn = true;
        }
        else
        {
            Waypoint_Toggle.isOn = false;
        }


        if (_OPTIONS_OBJECTIVE_ALWAYS_VISIBLE == 1)
        {
            ObjectiveAlwaysOn.isOn = true;
        }
        else
        {
            ObjectiveAlwaysOn.isOn = false;
        }

        if (_OPTIONS_WAYPOINT_ALWAYS_VISIBLE == 1)
        {
            WaypointAlwaysOn.isOn = true;
        }
        else
        {
            WaypointAlwaysOn.isOn = false;
        }
        if (_OPTIONS_PHYSICS == 1)
        {
            UIMenux.SendMessage("_SetPhysics", 1);
        }
        else
        {
            if (_OPTIONS_PHYSICS == 2)
            {
                UIMenux.SendMessage("_SetPhysics", 2);
            }
            else if (_OPTIONS_PHYSICS == 3)
            {
                UIMenux.SendMessage("_SetPhysics", 3);
            }
        }

        Difficulty_tip_text.active = true;

        if (_OPTIONS_DIFFICULTY == 0)
        {
            UIMenux.SendMessage("_SetDifficultyD", 1);
        }
        else
        {
            if (_OPTIONS_DIFFICULTY == 1)
            {
                UIMenux.SendMessage("_SetDifficultyD", 2);
            }
            else
            {
                if (_OPTIONS_DIFFICULTY == 2)
                {
                    UIMenux.SendMessage("_SetDifficultyD", 3);
                }
            }
        }




        StartCoroutine(_canClick_GameplayWindow());
    }
    /// <summary>
    /// Uses real time, so the window still unlocks while a paused level holds timeScale at 0. The
    /// wait is 0.4 s in the menu and 0.001 s in game.
    /// </summary>
    IEnumerator _canClick_GameplayWindow()
    {
        float k_time = 0.4f;
        if (INGAME == true)
        {
            k_time = 0.001f;
        }

        yield return new WaitForSecondsRealtime(k_time);
        Start_Gameplay = true;
    }

    public void Toggle_OBJECTIVE_ALWAYS_VISIBLE()
    {
        if (Start_Gameplay == true)
        {
            if (_OPTIONS_OBJECTIVE_ALWAYS_VISIBLE == 1)
            {
                _OPTIONS_OBJECTIVE_ALWAYS_VISIBLE = 0;
            }
            else
            {
                _OPTIONS_OBJECTIVE_ALWAYS_VISIBLE = 1;
            }



            SaveConfig();
        }
    }

    public void Toggle_WAYPOINT_ALWAYS_VISIBLE()
    {
        if (Start_Gameplay == true)
        {
            if (_OPTIONS_WAYPOINT_ALWAYS_VISIBLE == 1)
            {
                _OPTIONS_WAYPOINT_ALWAYS_VISIBLE = 0;
            }
            else
            {
                _OPTIONS_WAYPOINT_ALWAYS_VISIBLE = 1;
            }



            SaveConfig();
        }
    }


    /// <summary>
    /// Locks the controls handlers, fills both toggles, and puts the stored sensitivity back on the
    /// slider (200 becomes 2.0). It then saves and unlocks after the same real-time delay as the
    /// gameplay window.
    /// </summary>
    public void StartControlsConfig()
    {
        Start_Controls = false;
        if (_OPTIONS_MOUSE_INVERT == 1)
        {
            MouseInvert_Toggle.isOn = true;
        }
        else
        {
            MouseInvert_Toggle.isOn = false;
        }
        if (_OPTIONS_MOUSE_SMOOTH == 1)
        {
            MouseSmoothToggle.isOn = true;
        }
        else
        {
            MouseSmoothToggle.isOn = false;
        }
        float new_sensivity = _OPTIONS_SENSIVITY / 100.0f;
        _SensivityValue.value = new_sensivity;
        SaveConfig();
        StartCoroutine(_canClick_ControlsWindow());
    }
    IEnumerator _canClick_ControlsWindow()
    {
        float k_time = 0.4f;
        if (INGAME == true)
        {
            k_time = 0.001f;
        }

        yield return new WaitForSecondsRealtime(k_time);
        Start_Controls = true;
    }

    /// <summary>
    /// Fills every post-effect toggle and applies the antialiasing mode to the weapon camera.
    /// Unlike the other windows, it unlocks in the same call. The isOn change events fire during
    /// the assignments while the flag is still false, so the toggle handlers ignore them.
    /// </summary>
    public void StartPostProcessingConfig()
    {
        Start_PostProcessing = false;
        if (_OPTIONS_AMBIENT_OCCLUSION == 1)
        {
            AmbientO_Toggle.isOn = true;
        }
        else
        {
            AmbientO_Toggle.isOn = false;
        }

        if (_OPTIONS_BLOOM == 1)
        {
            Bloom_Toggle.isOn = true;
        }
        else
        {
            Bloom_Toggle.isOn = false;
        }

        if (_OPTIONS_GRAIN == 1)
        {
            Grain_Toggle.isOn = true;
        }
        else
        {
            Grain_Toggle.isOn = false;
        }

        if (_OPTIONS_DIRY_LENS == 1)
        {
            DirtyL_Toggle.isOn = true;
        }
        else
        {
            DirtyL_Toggle.isOn = false;
        }

        if (_OPTIONS_SSR == 1)
        {
            SSR_Toggle.isOn = true;
        }
        else
        {
            SSR_Toggle.isOn = false;
        }

        if (_OPTIONS_HXLIGHTS == 1)
        {
            HX_Toggle.isOn = true;
        }
        else
        {
            HX_Toggle.isOn = false;
        }


        PostProcessLayer myPostEffect_Cam = WeaponCamera.GetComponent<PostProcessLayer>();

        if (_OPTIONS_ALIASING == 0)
        {
            myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.None;
        }
        else
        {
            if (_OPTIONS_ALIASING == 1)
            {
                myPostEffect_Cam. antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
            }
            else
            {
                if (_OPTIONS_ALIASING == 2)
                {
                    myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.SubpixelMorphologicalAntialiasing;
                }
                else
                {
                    if (_OPTIONS_ALIASING == 3)
                    {
                        myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.TemporalAntialiasing;
                    }
                }
            }
        }


        StartCoroutine(_SetAliasingNames());
        Start_PostProcessing = true;
    }

    /// <summary>
    /// Waits one frame, since Unity resumes on the next frame after yielding a plain value. It then
    /// sets the antialiasing label with the same 0–3 mapping Switch_Aliasing uses.
    /// </summary>
    IEnumerator _SetAliasingNames()
    {
        yield return 0.1f;



        if (_OPTIONS_ALIASING == 0)
        {
            MainCamera_UIMenu.SendMessage("UpdateAliasing");

            
        }
        else
        {
            if (_OPTIONS_ALIASING == 1)
            {
                Text_Aliasing.SendMessage("UpdateText", "FXAA");
            }
            else
            {
                if (_OPTIONS_ALIASING == 2)
                {
                    Text_Aliasing.SendMessage("UpdateText", "SMAA");
                }
                else
                {
                    if (_OPTIONS_ALIASING == 3)
                    {
                        Text_Aliasing.SendMessage("UpdateText", "TAA");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Takes an index from 0 to 3 with the same mapping as _OPTIONS_ALIASING. It logs the choice
    /// and sets the weapon camera's mode, but neither stores the index nor saves it. It is ignored
    /// until the post-processing window is unlocked.
    /// </summary>
    public void SetAliasing(int index)
    {
        if (Start_PostProcessing == true)
        {


            if (index == 0)
            {
                UnityEngine.Debug.Log("no antialiasing");
            }
            else if (index == 1)
            {
                UnityEngine.Debug.Log("FXAA");
            }
            else if (index == 2)
            {
                UnityEngine.Debug.Log("SMAA");
            }
            else if (index == 3)
            {
                UnityEngine.Debug.Log("TAA");
            }


            PostProcessLayer myPostEffect_Cam = WeaponCamera.GetComponent<PostProcessLayer>();

            if (index == 0)
            {
                myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.None;
            }
            else if (index == 1)
            {
                myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
            }
            else if (index == 2)
            {
                myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.SubpixelMorphologicalAntialiasing;
            }
            else if (index == 3)
            {
                myPostEffect_Cam.antialiasingMode = PostProcessLayer.Antialiasing.TemporalAntialiasing;
            }

        }
    }


    /// <summary>
    /// With INGAME true and the rendering window open, unscaled time is summed and resolution
    /// changes unlock once it reaches 1.2 / 1000 = 0.0012 s. In the menu, _canClick_RenderingWindow
    /// unlocks them instead. In every state, DLC status is polled each 0.5 s of scaled time.
    /// </summary>
    void Update()
    {
        if (INGAME == true)
        {
            if (ConfigR_Window == true)
            {
                Rendering_ConfigTime += Time.unscaledDeltaTime;
                if (Rendering_ConfigTime >= 1.2f / 1000.0f)
                {


                    Start_resolution = true;
                }



            }
        }

        tTimer += Time.deltaTime;

        if (tTimer >= 0.5f)
        {
            tTimer = 0;
            CheckDLC_Status();
        }
    }

    /// <summary>
    /// Relocks the windows and restarts the rendering timer each time this component is enabled.
    /// Start_Gameplay is not reset here.
    /// </summary>
    private void OnEnable()
    {
        Rendering_ConfigTime = 0;
        Start_resolution = false;
        Start_Controls = false;
        Start_PostProcessing = false;
    }
    /// <summary>
    /// Clears the rendering-window flag and relocks the windows when this component is disabled.
    /// </summary>
    private void OnDisable()
    {
        ConfigR_Window = false;
        Start_resolution = false;
        Start_Controls = false;
        Start_PostProcessing = false;
    }

    /// <summary>
    /// Locks resolution changes and rebuilds the dropdown from the modes at the current refresh
    /// rate, selecting the one that matches the window size. It then fills brightness, FOV, decal,
    /// fullscreen, vsync and texture quality from the stored options, applying brightness, decal
    /// distance and mipmap limit again. Labels and the unlock follow in two coroutines.
    /// </summary>
    public void StartRendering_Config()
    {
        Start_resolution = false;

        Rendering_ConfigTime = 0;
        ConfigR_Window = true;

        resolutions = Screen.resolutions;

        filteredResolutions = new List<Resolution>();

        resolutionDropdown.ClearOptions();

        currentRefreshRate = Screen.currentResolution.refreshRate;

        for (int i = 0; i < resolutions.Length; i++)
        {
            // Keeping only the current refresh rate drops duplicate sizes: on a monitor offering
            // 60 and 144 Hz and running at 144 Hz, only the 144 Hz modes are listed.
            if (resolutions[i].refreshRate == currentRefreshRate)
            {
                filteredResolutions.Add(resolutions[i]);
            }

        }

        List<string> options = new List<string>();

        for (int i = 0; i < filteredResolutions.Count; i++)
        {
            string option = filteredResolutions[i].width + "x" + filteredResolutions[i].height + " " + filteredResolutions[i].refreshRate.ToString() + " Hz";
            options.Add(option);

            // Screen.width and height give the current window size, so in windowed mode the
            // selected entry follows the window, not the desktop.
            if (filteredResolutions[i].width == Screen.width && filteredResolutions[i].height == Screen.height)
            {
                currentResolutionIndex = i;
            }
        }

        resolutionDropdown.AddOptions(options);
        // Start_resolution is still false here, so SetResolution ignores this selection if the
        // dropdown's change event reaches it.
        resolutionDropdown.value = currentResolutionIndex;
        resolutionDropdown.RefreshShownValue();


        // Setting the brightness slider may raise its change event before the labels are set;
        // Update_Slider_Values rewrites the labels afterwards.
        _brightnessValue.value = _OPTIONS_Brightness;

        float m_realBrightness = _brightnessValue.value;
        if (_brightnessValue.value <= -95)
        {
            m_realBrightness = -95 - ((_brightnessValue.value + 95) * 0.3f); ;
        }


        myBrightness.SendMessage("SetBrightness", m_realBrightness);

        _fovValue.value = _OPTIONS_FOV;
        _decalValue.value = _OPTIONS_DECAL;
        myDecalSystem.SendMessage("ChangeFadeDistance", _OPTIONS_DECAL);

        if (_OPTIONS_FULL_SCREEN == 1)
        {
            FullScreen_Toggle.isOn = true;
        }
        else
        {
            FullScreen_Toggle.isOn = false;
        }

        if (_OPTIONS_VSYNC == 1)
        {
            Vsync_Toggle.isOn = true;
        }
        else
        {
            Vsync_Toggle.isOn = false;
        }



        if (_OPTIONS_texture_quality == 1)
        {

            UIMenux.SendMessage("_SetTextureD", 1);
            QualitySettings.globalTextureMipmapLimit = 2;
        }

        if (_OPTIONS_texture_quality == 2)
        {

            UIMenux.SendMessage("_SetTextureD", 2);
            QualitySettings.globalTextureMipmapLimit = 1;


        }

        if (_OPTIONS_texture_quality == 3)
        {
            UIMenux.SendMessage("_SetTextureD", 3);
            QualitySettings.globalTextureMipmapLimit = 0;



        }







        StartCoroutine(Update_Slider_Values());
        StartCoroutine(_canClick_RenderingWindow());

    }

    /// <summary>
    /// Waits 0.4 s of scaled time, then unlocks resolution changes, but only on the title menu; in
    /// game, Update unlocks them.
    /// </summary>
    IEnumerator _canClick_RenderingWindow()
    {
        yield return new WaitForSeconds(0.4f);

        if (INGAME == false)
        {
            Start_resolution = true;
        }

    }


    /// <summary>
    /// The labels are updated after 0.1 s of real time (the paused menu holds timeScale at 0), so
    /// the slider events raised while opening do not overwrite them.
    /// </summary>
    IEnumerator Update_Slider_Values()
    {
        yield return new WaitForSecondsRealtime(0.1f);
        myFov_valor.SendMessage("UpdateText", _OPTIONS_FOV.ToString());
        myDecal_valor.SendMessage("UpdateText", _OPTIONS_DECAL.ToString());
        myBrightness_valor.SendMessage("UpdateText", _OPTIONS_Brightness.ToString());

    }




    /// <summary>
    /// Takes an index into filteredResolutions, so StartRendering_Config must have built that list
    /// first. It applies the size with the stored fullscreen mode, plays the click sound, records
    /// the new size and saves.
    /// </summary>
    public void SetResolution(int resolutionIndex)
    {
        if (ConfigR_Window == true)
        {
            if (Start_resolution == true)
            {
                Resolution _resolution = filteredResolutions[resolutionIndex];

                if (_OPTIONS_FULL_SCREEN == 1)
                {
                    Screen.SetResolution(_resolution.width, _resolution.height, true);
                }
                else
                {
                    Screen.SetResolution(_resolution.width, _resolution.height, false);
                }




                FMOD.Studio.EventInstance mouseOverInstance = RuntimeManager.CreateInstance("event:/UI/UI_1");
                mouseOverInstance.start();
                mouseOverInstance.release();


                _OPTIONS_X_RESOLUTION = _resolution.width;
                _OPTIONS_Y_RESOLUTION = _resolution.height;
                SaveConfig();
            }
        }
    }


    /// <summary>
    /// Resumes the level: restores timeScale 1, locks every settings window and tells myCamera to
    /// hide the menu.
    /// </summary>
    public void ingame_LetsContinue()
    {
        Time.timeScale = 1;
        ConfigR_Window = false;
        Start_resolution = false;
        Start_Controls = false;
        Start_PostProcessing = false;
        myCamera.SendMessage("hideMainMenu");
    }

    /// <summary>
    /// timeScale is global and carries across scene loads, so it is reset to 1 before the
    /// backMainMenu scene loads.
    /// </summary>
    public void ingame_BackMenu()
    {
        Time.timeScale = 1;
        SceneManager.LoadScene("backMainMenu");
    }







}
