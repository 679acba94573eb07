/*
 * Drives a main and options menu: it parses one of ten XML language assets into string tables and
 * pushes each key's text into menu labels through the SetText2 message, sending a replacement font
 * first for three languages. Start runs LetsStart, which loads the asset for languageID and then
 * runs LocalizeMenu; that method briefly activates every panel so the messages arrive, then hides
 * the sub-panels again. Requests for difficulty, physics, texture, aliasing and chapter slots
 * later read the same first table, so a load must come before any of them. Update times the
 * seconds since the last mouse or stick input, and the check methods move the cursor onto a chosen
 * button.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using TMPro;
using UnityEngine.EventSystems;
using System.Collections.Generic; // For Hash
using System.Xml; // For XML

/// <summary>
/// Every labelled element below gets its text through SendMessage("SetText2", string). For Russian,
/// Chinese and Japanese it first gets a "setFontPro" message with a font, so each element needs a
/// component with those methods, or Unity reports a missing receiver.
/// </summary>
public class UI_INMenu : MonoBehaviour
{
    /// <summary>
    /// These fonts are sent by ChangeFont_At_Runtime: the Russian font for ID 7, the Chinese font
    /// for ID 8 and the Japanese font for ID 9.
    /// </summary>
    public TMP_FontAsset EnglishFont;
    public TMP_FontAsset JapaneseFont;
    public TMP_FontAsset RussianFont;
    public TMP_FontAsset ChineseFont;

    /// <summary>
    /// LetsStart reads the languageSelection component from this object when myLanguage has not
    /// been assigned.
    /// </summary>
    public GameObject myUI;
    /// <summary>
    /// This holds the language choice. LetsStart copies its languageID on every call, so a change
    /// made here takes effect at the next LetsStart.
    /// </summary>
    public languageSelection myLanguage;
    /// <summary>
    /// LocalizeMenu switches this canvas on before it writes any label, and it never switches it
    /// off.
    /// </summary>
    public GameObject CanvasM;
    /// <summary>
    /// Load_Menu parses this asset. Each Set_/Init_ method points it at one of the language assets
    /// below before loading, so it must hold well-formed XML text.
    /// </summary>
    public TextAsset GameAsset;
    /// <summary>
    /// There is one TextAsset per language ID, and the Set_/Init_ pair with that ID picks it.
    /// GameAsset_Portuguese_br belongs to ID 6 and GameAsset_Portuguese to ID 5.
    /// </summary>
    public TextAsset GameAsset_English;
    public TextAsset GameAsset_German;
    public TextAsset GameAsset_French;
    public TextAsset GameAsset_Spanish;
    public TextAsset GameAsset_Portuguese;
    public TextAsset GameAsset_Portuguese_br;
    public TextAsset GameAsset_Russian;
    public TextAsset GameAsset_Chinese;
    public TextAsset GameAsset_Japanese;
    public TextAsset GameAsset_Turkish;
    /// <summary>
    /// The check methods read the RectTransforms of these buttons to place the cursor, and Start
    /// uses _ResumeGame. Some of them also get a "Set_Selected" message first.
    /// </summary>
    public GameObject _NewGame;
    public GameObject _ResumeGame;
    public GameObject _ButtonOptions;
    public GameObject _ButtonVideo;
    public GameObject _ButtonRendering;
    public GameObject _ButtonResolution;
    public GameObject resolution_text;
    /// <summary>
    /// Every dictionary lookup uses this shared scratch string, and each TryGetValue overwrites it.
    /// A missing key leaves it null, so the label is then sent null.
    /// </summary>
    string teste = "";
    /// <summary>
    /// This counts the seconds since the last mouse movement beyond mouseVar or any non-zero stick
    /// input. Update adds Time.deltaTime each frame and resets it to 0 on input.
    /// </summary>
    public float tTime;
    /// <summary>
    /// This is the dead zone for the mouse axes. A per-frame delta must be above 0.04 or below
    /// -0.04 to count as movement.
    /// </summary>
    public float mouseVar = 0.04f;
    /// <summary>
    /// Update sets these flags to 1 when the mouse moved past the dead zone on that axis this
    /// frame, and to 0 otherwise.
    /// </summary>
    public float mouseMoveX;
    public float mouseMoveY;

    /// <summary>
    /// Start switches raycastTarget on for these button images (skipping null ones), and checkNew
    /// switches it on for all five.
    /// </summary>
    public Image _NewGameUI;
    public Image _Resume_UI;
    public Image _Load_UI;
    public Image _Options_UI;
    public Image _Quit_UI;

    /// <summary>
    /// Holds one dictionary per "level" element of the loaded asset, in document order. Every read
    /// in this class uses levels[0], so an asset with no level element makes any lookup throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    List<Dictionary<string, string>> levels = new List<Dictionary<string, string>>();
    /// <summary>
    /// Load_Menu fills this table for the level element it is reading. The same object is then
    /// appended to levels, and the field keeps pointing at the last table added.
    /// </summary>
    Dictionary<string, string> obj;
    //Entries in the Lang XML
    string tempString = "";
    /// <summary>
    /// Language selector: 1 English, 2 German, 3 French, 4 Spanish, 5 Portuguese, 6 Portuguese_br,
    /// 7 Russian, 8 Chinese, 9 Japanese, 10 Turkish. ChangeFont_At_Runtime reads it too, so it must
    /// match the asset that was loaded.
    /// </summary>
    public int languageID = 1;
    /// <summary>
    /// If Load_Menu throws partway through, this flag stays false, because it is only set once
    /// every level element has been added.
    /// </summary>
    public bool done = false;
    //if finished processing XML, set to true

    [Header("MAIN MENU")]
    public GameObject Menu_Main;
    public GameObject mainMenu_white;
    public GameObject new_black;
    public GameObject new_white;
    public GameObject resume_black;
    public GameObject resume_white;
    public GameObject loadGame;
    public GameObject load_black;
    public GameObject load_white;
    public GameObject options_black;
    public GameObject options_white;
    public GameObject quit_black;
    public GameObject quit_white;

    [Header("OPTIONS")]
    public GameObject _Menu1;
    public GameObject Options_Title;
    public GameObject video_black;
    public GameObject video_white;
    public GameObject audio_black;
    public GameObject audio_white;
    public GameObject controls_black;
    public GameObject controls_white;
    public GameObject language_black;
    public GameObject language_white;
    public GameObject gameplay_txt;
    public GameObject language_id;
    public GameObject language_addOn;
    public GameObject Menu1_back_black;
    public GameObject Menu1_back_white;

    [Header("VIDEO")]
    public GameObject _Menu2;
    public GameObject Video_Title;
    public GameObject rendering_black;
    public GameObject rendering_white;
    public GameObject postP_black;
    public GameObject postP_white;
    public GameObject Menu2_back_black;
    public GameObject Menu2_back_white;
    public GameObject resolu_black;
    public GameObject resolu_white;
    public GameObject lang_black;
    public GameObject lang_white;
    public GameObject Menu2_black;
    public GameObject Menu2_white;
    public GameObject Menu3_black;
    public GameObject Menu3_white;

    [Header("RENDERING")]
    public GameObject Menu3;
    public GameObject Rendering_TITLE;
    public GameObject Rendering_BRIGHTNESS;
    public GameObject Rendering_FOV;
    public GameObject Rendering_FullScreen;
    public GameObject Rendering_VSYNC;
    public GameObject Texture_Quality_txt;
    public GameObject DecalDistance_txt;
    public GameObject _Texture_Quality_Info;
    public GameObject Resolution_white;
    public GameObject Resolution_black;
    public GameObject Resolution_Back_white;
    public GameObject Resolution_Back_black;
    /// <summary>
    /// This cached wait lasts 0.001 seconds of scaled game time. HideLogo_ShowMenu reuses it, so no
    /// new WaitForSeconds is allocated per use.
    /// </summary>
    private static readonly WaitForSeconds wait_2_0_Second = new WaitForSeconds(0.001f);  

    [Header("POST PROCESSING")]
    public GameObject Menu4;
    public GameObject PostProcessing_TITLE;
    public GameObject AmbientOcclusion_TXT;
    public GameObject Bloom_TXT;
    public GameObject NOISEG_TXT;
    public GameObject DIRTYL_TXT;
    public GameObject VLIGHTS_TXT;
    public GameObject SSR_TXT;
    public GameObject ANTI_ALIASING_WHITE;
    public GameObject ANTI_ALIASING_TXT;     
    public GameObject BACK_P_TXT;

    [Header("AUDIO")]
    public GameObject Menu5;
    public GameObject Audio_TITLE;
    public GameObject Volume_Txt;
    public GameObject BACK_Audio_TXT;

    [Header("CONTROLS")]
    public GameObject Menu6;
    public GameObject Controls_TITLE;
    public GameObject KeyBindings_TXT;
    public GameObject Controller_TXT;
    public GameObject MouseInvert_TXT;
    public GameObject MouseSmooth_TXT;
    public GameObject Sensivity_TXT;
    public GameObject M6_Back_TXT;

    [Header("GAMEPLAY")]
    public GameObject Menu7;
    public GameObject Menu7_Title;
    public GameObject HeadBob_Weapon_txt;
    public GameObject Subtitles_txt;
    public GameObject Waypoint_txt;
    public GameObject Waypoint1;
    public GameObject Waypoint2;
    public GameObject Difficulty_txt;
    public GameObject Difficulty_name;
    public GameObject Difficulty_textoE;
    public GameObject _Physics_Info;
    public GameObject _Physics_Info_TXT;
    public GameObject Menu7_Back;

    [Header("KEY BINDINGS")]
    public GameObject Menu8;
    public GameObject Menu8_Title;
    public GameObject Menu8_FORWARD_TXT;
    public GameObject Menu8_LEFT_TXT;
    public GameObject Menu8_RIGHT_TXT;
    public GameObject Menu8_BACK_TXT;
    public GameObject Menu8_RUN_TXT;
    public GameObject Menu8_CROUCH_TXT;
    public GameObject Menu8_RELOAD_TXT;
    public GameObject Menu8_INTERACT_TXT;
    public GameObject Menu8_GRENADE_TXT;
    public GameObject Menu8_FLASHLIGHT_TXT;
    public GameObject Menu8_OBJECTIVES_TXT;
    public GameObject Menu8_INVENTORY_TXT;
    public GameObject Menu8_SYRINGE_TXT;
    public GameObject Menu8_THROW_FLARE_TXT;
    public GameObject Menu8_BackButton;
  
    [Header("EXIT WINDOW")]
    public GameObject Menu9;
    public GameObject Menu9_Title;
    public GameObject Menu9_Text;
    public GameObject Menu9_Yes;
    public GameObject Menu9_No;

    public GameObject _Start_Game;
    public GameObject ResumeGameUI;
    public GameObject CheckSaves;
    public bool changed;
    /// <summary>
    /// LocalizeMenu sets this flag and does not clear it.
    /// </summary>
    public bool changing_language;

    /// <summary>
    /// Sends "setFontPro" with the font for languageID 7, 8 or 9 to one element. For any other ID
    /// nothing is sent, so the element keeps the last font it received. LocalizeMenu and the other
    /// label setters call it just before SetText2 for each element.
    /// </summary>
    public void ChangeFont_At_Runtime(GameObject Entrada)
    {
        // These are three independent tests rather than an else chain, but languageID holds one
        // value, so at most one message is sent.
        if (languageID == 7)
        {
            Entrada.SendMessage("setFontPro", RussianFont);
        }

        if (languageID == 8)
        {
            Entrada.SendMessage("setFontPro", ChineseFont);
        }
        if (languageID == 9)
        {
            Entrada.SendMessage("setFontPro", JapaneseFont);
        }
    }

    /// <summary>
    /// Entry point for localization. It reads the language ID from myLanguage, calls the matching
    /// Set_ method to load that asset into levels, then fills every label through LocalizeMenu. An
    /// ID outside 1–10 loads nothing, so LocalizeMenu runs on whatever levels already holds and
    /// throws if it is empty.
    /// </summary>
    public void LetsStart()
    {
        if (myLanguage == null)
        {
            // myUI must carry a languageSelection component. Without one, the Debug.Log on the
            // next line throws NullReferenceException.
            myLanguage = myUI.GetComponent<languageSelection>();
            Debug.Log("My Language:" + myLanguage.languageID);
        }
        // The ID is copied on every call, not only when myLanguage was just fetched.
        languageID = myLanguage.languageID;
        Debug.Log("My languageID:" + languageID);
        // The tests form one chain with one test per ID. For example, languageID 7 fails the tests
        // for 1–6 and calls Set_Russian, which loads GameAsset_Russian; later,
        // ChangeFont_At_Runtime sends RussianFont to each label.
        if (languageID == 1)
        {
            Set_English();
        }
        else
        {
            if (languageID == 2)
            {
                Set_German();
            }
            else
            {
                if (languageID == 3)
                {
                    Set_French();
                }
                else

                if (languageID == 4)
                {
                    Set_Spanish();
                }
                else
                {
                    if (languageID == 5)
                    {
                        Set_Portuguese();
                    }
                    else
                    {
                        if (languageID == 6)
                        {
                            Set_Portuguese_BR();
                        }
                        else
                        {
                            if (languageID == 7)
                            {
                                Set_Russian();
                            }
                            else
                            {
                                if (languageID == 8)
                                {
                                    Set_Chinese();
                                }
                                else
                                {
                                    if (languageID == 9)
                                    {
                                        Set_Japanese();
                                    }
                                    else
                                    {
                                        if (languageID == 10)
                                        {
                                            Set_Turkish();
                                        } 
                                    }                                 
                                }
                            }
                        }
                    }
                }
            }
        }

        // This runs after the Set_ call, so levels already holds the tables of the new language
        // when the labels are written.
        LocalizeMenu();
    }
    /// <summary>
    /// Empties levels so the next Load_Menu starts again at index 0. Without this, the new tables
    /// would be appended after the old ones, and levels[0] would still return the previous
    /// language.
    /// </summary>
    public void ResetXml()
    {
        levels.Clear();
    }

    public void reLocalizeMenu()
    {

    }

    /// <summary>
    /// Each Set_ method stores its ID and asset, clears done, empties levels, parses the asset and
    /// calls reLocalizeMenu. No label is rewritten here, so LocalizeMenu has to run afterwards for
    /// the new text to show.
    /// </summary>
    public void Set_English()
    {

        // The ID is written before the load, so ChangeFont_At_Runtime picks the font for this
        // language even when the method is called on its own rather than from LetsStart.
        languageID = 1;
        GameAsset = GameAsset_English;
        // done reads false from here until Load_Menu has added every level.
        done = false;
        ResetXml();
        // Parses synchronously. On return, levels holds the new tables; if the asset is malformed,
        // the exception propagates to the caller before reLocalizeMenu.
        Load_Menu();
        reLocalizeMenu();


    }
    /// <summary>
    /// Has the same steps and the same result as Set_English; each language has such a Set_/Init_
    /// pair.
    /// </summary>
    public void Init_English()
    {
        languageID = 1;
        GameAsset = GameAsset_English;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    public void Set_German()
    {
        languageID = 2;
        GameAsset = GameAsset_German;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    public void Init_German()
    {
        languageID = 2;
        GameAsset = GameAsset_German;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    public void Set_French()
    {
        languageID = 3;
        GameAsset = GameAsset_French;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    public void Init_French()
    {
        languageID = 3;
        GameAsset = GameAsset_French;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    public void Set_Spanish()
    {
        languageID = 4;
        GameAsset = GameAsset_Spanish;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    public void Init_Spanish()
    {
        languageID = 4;
        GameAsset = GameAsset_Spanish;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    public void Set_Portuguese()
    {
        languageID = 5;
        GameAsset = GameAsset_Portuguese;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    public void Init_Portuguese()
    {
        languageID = 5;
        GameAsset = GameAsset_Portuguese;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    public void Set_Portuguese_BR()
    {
        languageID = 6;
        GameAsset = GameAsset_Portuguese_br;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    /// <summary>
    /// Same as Set_Portuguese_BR, plus a Decide_Hide_Continue message to every component on this
    /// GameObject. Only this Init_ variant sends it.
    /// </summary>
    public void Init_Portuguese_BR()
    {
        languageID = 6;
        GameAsset = GameAsset_Portuguese_br;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
        SendMessage("Decide_Hide_Continue");
    }
    public void Set_Russian()
    {
        languageID = 7;
        GameAsset = GameAsset_Russian;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    public void Init_Russian()
    {
        languageID = 7;
        GameAsset = GameAsset_Russian;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    public void Set_Chinese()
    {
        languageID = 8;
        GameAsset = GameAsset_Chinese;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    public void Init_Chinese()
    {
        languageID = 8;
        GameAsset = GameAsset_Chinese;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }

    public void Set_Japanese()
    {
        languageID = 9;
        GameAsset = GameAsset_Japanese;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    public void Init_Japanese()
    {
        languageID = 9;
        GameAsset = GameAsset_Japanese;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    /// <summary>
    /// Turkish is ID 10 and gets no font message from ChangeFont_At_Runtime, like IDs 1 to 6.
    /// </summary>
    public void Set_Turkish()
    {
        languageID = 10;
        GameAsset = GameAsset_Turkish;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }
    
    public void Init_Turkish()
    {
        languageID = 10;
        GameAsset = GameAsset_Turkish;
        done = false;
        ResetXml();
        Load_Menu();
        reLocalizeMenu();
    }


    /// <summary>
    /// Writes every menu label for the loaded language. It first activates the canvas, all panels
    /// and the black button variants, because Unity does not deliver SendMessage to inactive
    /// objects. Then, for each element, it looks up a key in levels[0], sends the font for IDs 7–9
    /// and sends the text. Finally it deactivates the sub-panels and black variants.
    /// </summary>
    public void LocalizeMenu()
    {
         // CanvasM, Menu_Main and ResumeGameUI are the only objects activated here that stay
         // active when the method returns.
         CanvasM.active = true;
         changing_language = true;
         if (changing_language)
         {
             Menu_Main.active = true;
         }
         // ResumeGameUI is left active at the end. Decide_Hide_Continue hides it when there is no
         // save to resume.
         ResumeGameUI.active = true;
         resume_black.active = true;
         options_black.active = true;
         quit_black.active = true;
         _Menu1.active = true;
         video_black.active = true;
         audio_black.active = true;
         controls_black.active = true;
         Menu1_back_black.active = true;
         _Menu2.active = true;
         rendering_black.active = true;
         postP_black.active = true;
         Menu2_back_black.active = true;
         Menu3.active = true;
         Resolution_black.active = true;
         Resolution_Back_black.active = true;
         Menu_Main.active = true;
         Menu4.active = true;
         Menu5.active = true;
         Menu6.active = true;
         Menu7.active = true;
         Menu8.active = true;
         Menu9.active = true;


         //MAIN MENU
         levels[0].TryGetValue("MainMenu", out teste);
         // Every lookup below needs levels to hold at least one table. A key absent from the XML
         // leaves teste null, and that null is what the label receives.
         ChangeFont_At_Runtime(mainMenu_white);
         mainMenu_white.SendMessage("SetText2", teste);

         levels[0].TryGetValue("R_Game", out teste);
         // The black and white variants of a button get the same key and font, so both states show
         // the same word.
         ChangeFont_At_Runtime(resume_black);
         ChangeFont_At_Runtime(resume_white);
         resume_black.SendMessage("SetText2", teste);
         resume_white.SendMessage("SetText2", teste);

         levels[0].TryGetValue("N_Options", out teste);
         ChangeFont_At_Runtime(options_black);
         ChangeFont_At_Runtime(options_white);
         options_black.SendMessage("SetText2", teste);
         options_white.SendMessage("SetText2", teste);

         levels[0].TryGetValue("N_EXIT2", out teste);
         ChangeFont_At_Runtime(quit_black);
         ChangeFont_At_Runtime(quit_white);
         quit_black.SendMessage("SetText2", teste);
         quit_white.SendMessage("SetText2", teste);

       // MENU 1
         levels[0].TryGetValue("N_Options", out teste);
         // Keys are reused across panels: "N_Options" fills the main-menu button and the options
         // title, and "_Back" fills every back button in each panel.
         ChangeFont_At_Runtime(Options_Title);
         Options_Title.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Video", out teste);
         ChangeFont_At_Runtime(video_black);
         ChangeFont_At_Runtime(video_white);
         video_black.SendMessage("SetText2", teste);
         video_white.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Audio", out teste);
         ChangeFont_At_Runtime(audio_black);
         ChangeFont_At_Runtime(audio_white);
         audio_black.SendMessage("SetText2", teste);
         audio_white.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Controls", out teste);
         ChangeFont_At_Runtime(controls_black);
         ChangeFont_At_Runtime(controls_white);
         controls_black.SendMessage("SetText2", teste);
         controls_white.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Gameplay", out teste);
         ChangeFont_At_Runtime(gameplay_txt);
         gameplay_txt.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Language", out teste);
         
         // Only the white language label is written here; language_black gets neither text nor
         // font from this method.
         ChangeFont_At_Runtime(language_white);
         
         language_white.SendMessage("SetText2", teste);


         levels[0].TryGetValue("_Lang", out teste);
         // The language label and its add-on take their text from the loaded asset, not from
         // languageID.
         ChangeFont_At_Runtime(language_id);
         language_id.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_LangAddOn", out teste);
         ChangeFont_At_Runtime(language_addOn);
         language_addOn.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Back", out teste);
         ChangeFont_At_Runtime(Menu1_back_black);
         ChangeFont_At_Runtime(Menu1_back_white);
         Menu1_back_black.SendMessage("SetText2", teste);
         Menu1_back_white.SendMessage("SetText2", teste);

         // MENU 2
         levels[0].TryGetValue("_Video", out teste);
         // Panel titles reuse their button keys. The Video title uses "_Video", Rendering uses
         // "_Rendering", Post Processing uses "_PostP", and Audio, Controls, Gameplay and Key
         // Bindings use their button keys too.
         ChangeFont_At_Runtime(Video_Title);
         Video_Title.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Rendering", out teste);
         ChangeFont_At_Runtime(rendering_black);
         ChangeFont_At_Runtime(rendering_white);
         rendering_black.SendMessage("SetText2", teste);
         rendering_white.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_PostP", out teste);
         ChangeFont_At_Runtime(postP_black);
         ChangeFont_At_Runtime(postP_white);
         postP_black.SendMessage("SetText2", teste);
         postP_white.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Back", out teste);
         ChangeFont_At_Runtime(Menu2_back_black);
         ChangeFont_At_Runtime(Menu2_back_white);
         Menu2_back_black.SendMessage("SetText2", teste);
         Menu2_back_white.SendMessage("SetText2", teste);

       //   MENU 3 - Resolution
         levels[0].TryGetValue("_Resolu", out teste);
         ChangeFont_At_Runtime(Resolution_white);
         ChangeFont_At_Runtime(Resolution_black);
         Resolution_white.SendMessage("SetText2", teste);
         Resolution_black.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Back", out teste);
         ChangeFont_At_Runtime(Resolution_Back_white);
         ChangeFont_At_Runtime(Resolution_Back_black);
         Resolution_Back_white.SendMessage("SetText2", teste);
         Resolution_Back_black.SendMessage("SetText2", teste);

         //   MENU 3 - Rendering
         levels[0].TryGetValue("_Rendering", out teste);
         ChangeFont_At_Runtime(Rendering_TITLE);
         Rendering_TITLE.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Brightness", out teste);
         ChangeFont_At_Runtime(Rendering_BRIGHTNESS);
         Rendering_BRIGHTNESS.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_FOV", out teste);
         ChangeFont_At_Runtime(Rendering_FOV);
         Rendering_FOV.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_FullS", out teste);
         ChangeFont_At_Runtime(Rendering_FullScreen);
         Rendering_FullScreen.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_VSYNC", out teste);
         ChangeFont_At_Runtime(Rendering_VSYNC);
         Rendering_VSYNC.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_TEXTQ", out teste);
         ChangeFont_At_Runtime(Texture_Quality_txt);
         Texture_Quality_txt.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_DecalD", out teste);
         ChangeFont_At_Runtime(DecalDistance_txt);
         DecalDistance_txt.SendMessage("SetText2", teste);

         //   MENU 4
         levels[0].TryGetValue("_PostP", out teste);
         ChangeFont_At_Runtime(PostProcessing_TITLE);
         PostProcessing_TITLE.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_AmbientO", out teste);
         ChangeFont_At_Runtime(AmbientOcclusion_TXT);
         AmbientOcclusion_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Bloom", out teste);
         ChangeFont_At_Runtime(Bloom_TXT);
         Bloom_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Noise", out teste);
         ChangeFont_At_Runtime(NOISEG_TXT);
         NOISEG_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_DirtyL", out teste);
         ChangeFont_At_Runtime(DIRTYL_TXT);
         DIRTYL_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_VolumetricL", out teste);
         ChangeFont_At_Runtime(VLIGHTS_TXT);
         VLIGHTS_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_SSR", out teste);
         ChangeFont_At_Runtime(SSR_TXT);
         SSR_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_ALIASING", out teste);
         // Both anti-aliasing labels start with the "_ALIASING" text. UpdateAliasing later
         // replaces only ANTI_ALIASING_TXT with "_NOALIASING", and the next LocalizeMenu writes
         // "_ALIASING" back.
         ChangeFont_At_Runtime(ANTI_ALIASING_WHITE);
         ANTI_ALIASING_WHITE.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_ALIASING", out teste);
         ChangeFont_At_Runtime(ANTI_ALIASING_TXT);
         ANTI_ALIASING_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Back", out teste);
         ChangeFont_At_Runtime(BACK_P_TXT);
         BACK_P_TXT.SendMessage("SetText2", teste);

         //   MENU AUDIO
         levels[0].TryGetValue("_Audio", out teste);
         ChangeFont_At_Runtime(Audio_TITLE);
         Audio_TITLE.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Volume", out teste);
         ChangeFont_At_Runtime(Volume_Txt);
         Volume_Txt.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Back", out teste);
         ChangeFont_At_Runtime(BACK_Audio_TXT);
         BACK_Audio_TXT.SendMessage("SetText2", teste);

         //   MENU 6
         levels[0].TryGetValue("_Controls", out teste);
         ChangeFont_At_Runtime(Controls_TITLE);
         Controls_TITLE.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_KeyBindings", out teste);
         ChangeFont_At_Runtime(KeyBindings_TXT);
         KeyBindings_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Controller", out teste);
         ChangeFont_At_Runtime(Controller_TXT);
         Controller_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_MouseInvert", out teste);
         ChangeFont_At_Runtime(MouseInvert_TXT);
         MouseInvert_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_MouseSmooth", out teste);
         ChangeFont_At_Runtime(MouseSmooth_TXT);
         MouseSmooth_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Sensivity", out teste);
         ChangeFont_At_Runtime(Sensivity_TXT);
         Sensivity_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Back", out teste);
         ChangeFont_At_Runtime(M6_Back_TXT);
         M6_Back_TXT.SendMessage("SetText2", teste);

         //   MENU 7
         levels[0].TryGetValue("_Gameplay", out teste);
         ChangeFont_At_Runtime(Menu7_Title);
         Menu7_Title.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_WeaponHeadbob", out teste);
         ChangeFont_At_Runtime(HeadBob_Weapon_txt);
         HeadBob_Weapon_txt.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Subtitles", out teste);
         ChangeFont_At_Runtime(Subtitles_txt);
         Subtitles_txt.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_WaypointO", out teste);
         ChangeFont_At_Runtime(Waypoint_txt);
         Waypoint_txt.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Objective1", out teste);
         ChangeFont_At_Runtime(Waypoint1);
         Waypoint1.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Objective2", out teste);
         ChangeFont_At_Runtime(Waypoint2);
         Waypoint2.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_DifficultyO", out teste);
         ChangeFont_At_Runtime(Difficulty_txt);
         Difficulty_txt.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Difficulty_name1", out teste);
         ChangeFont_At_Runtime(Difficulty_name);
         // Difficulty_name starts with the text for difficulty 1. _DificuldadeM and _DificuldadeN
         // change it later for ids 2 and 3.
         Difficulty_name.SendMessage("SetText2", teste);
         // Difficulty_textoE is switched on only for the send below, because SendMessage skips
         // inactive objects. It is switched off right after, so it starts hidden.
         Difficulty_textoE.active = true;

         levels[0].TryGetValue("_Difficulty_Texto1", out teste);
         ChangeFont_At_Runtime(Difficulty_textoE);
         Difficulty_textoE.SendMessage("SetText2", teste);
         Difficulty_textoE.active = false;

         levels[0].TryGetValue("Physics", out teste);
         ChangeFont_At_Runtime(_Physics_Info_TXT);
         _Physics_Info_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Back", out teste);
         ChangeFont_At_Runtime(Menu7_Back);
         Menu7_Back.SendMessage("SetText2", teste);

         //   MENU 8
         levels[0].TryGetValue("_KeyBindings", out teste);
         ChangeFont_At_Runtime(Menu8_Title);
         Menu8_Title.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_kbforward", out teste);
         // The key-binding labels below get only their action names from the asset; the bindings
         // themselves are not read or changed here.
         ChangeFont_At_Runtime(Menu8_FORWARD_TXT);
         Menu8_FORWARD_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_kbleft", out teste);
         ChangeFont_At_Runtime(Menu8_LEFT_TXT);
         Menu8_LEFT_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_kbright", out teste);
         ChangeFont_At_Runtime(Menu8_RIGHT_TXT);
         Menu8_RIGHT_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_kbBack", out teste);
         ChangeFont_At_Runtime(Menu8_BACK_TXT);
         Menu8_BACK_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_kbrun", out teste);
         ChangeFont_At_Runtime(Menu8_RUN_TXT);
         Menu8_RUN_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_kbcrouch", out teste);
         ChangeFont_At_Runtime(Menu8_CROUCH_TXT);
         Menu8_CROUCH_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_kbreload", out teste);
         ChangeFont_At_Runtime(Menu8_RELOAD_TXT);
         Menu8_RELOAD_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_kbinter", out teste);
         ChangeFont_At_Runtime(Menu8_INTERACT_TXT);
         Menu8_INTERACT_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_kbgrenade", out teste);
         ChangeFont_At_Runtime(Menu8_GRENADE_TXT);
         Menu8_GRENADE_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_kbflash", out teste);
         ChangeFont_At_Runtime(Menu8_FLASHLIGHT_TXT);
         Menu8_FLASHLIGHT_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_kbobjectives", out teste);
         ChangeFont_At_Runtime(Menu8_OBJECTIVES_TXT);
         Menu8_OBJECTIVES_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_kbinventory", out teste);
         ChangeFont_At_Runtime(Menu8_INVENTORY_TXT);
         Menu8_INVENTORY_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_kbserynge", out teste);
         ChangeFont_At_Runtime(Menu8_SYRINGE_TXT);
         Menu8_SYRINGE_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_kbflare", out teste);
         ChangeFont_At_Runtime(Menu8_THROW_FLARE_TXT);
         Menu8_THROW_FLARE_TXT.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Back", out teste);
         ChangeFont_At_Runtime(Menu8_BackButton);
         Menu8_BackButton.SendMessage("SetText2", teste);

         //   MENU 9
         levels[0].TryGetValue("_ExitTitle", out teste);
         // Menu9 was activated at the top, so the exit dialog texts reach their components before
         // the panel is hidden again.
         ChangeFont_At_Runtime(Menu9_Title);
         Menu9_Title.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_ExitWarning", out teste);
         ChangeFont_At_Runtime(Menu9_Text);
         Menu9_Text.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_Yes", out teste);
         ChangeFont_At_Runtime(Menu9_Yes);
         Menu9_Yes.SendMessage("SetText2", teste);

         levels[0].TryGetValue("_No", out teste);
         ChangeFont_At_Runtime(Menu9_No);
         Menu9_No.SendMessage("SetText2", teste);

         // This pass deactivates every sub-panel and black variant that was switched on at the
         // top. Order does not matter here, and the white variants are never toggled by this
         // method.
         resume_black.active = false;
         options_black.active = false;
         quit_black.active = false;
         _Menu1.active = false;
         Menu5.active = false;
         video_black.active = false;
         audio_black.active = false;
         controls_black.active = false;
         Menu1_back_black.active = false;
         _Menu2.active = false;
         rendering_black.active = false;
         postP_black.active = false;
         Menu2_back_black.active = false;
         Menu7.active = false;
         Menu6.active = false;
         Menu4.active = false;
         Menu3.active = false;
         Menu8.active = false;
         Menu9.active = false;
         Resolution_black.active = false;
         Resolution_Back_black.active = false;
     }

    /// <summary>
    /// Starts _DificuldadeM, so the difficulty texts change after 0.1 s of real time, even while
    /// Time.timeScale is 0.
    /// </summary>
    public void _SetDifficultyD(int id)
    {

        StartCoroutine(_DificuldadeM(id));
    }

    /// <summary>
    /// Starts _DificuldadeN, which waits 0.1 s of scaled time, so it does not complete while
    /// Time.timeScale is 0.
    /// </summary>
    public void _SetDifficultyN(int id)
    {

        StartCoroutine(_DificuldadeN(id));
    }


      /// <summary>
      /// Maps id 1, 2 or 3 to the keys "_Difficulty_nameN" and "_Difficulty_TextoN". For example,
      /// id 2 writes the "_Difficulty_name2" text into Difficulty_name and the "_Difficulty_Texto2"
      /// text into Difficulty_textoE. Any other id changes no text.
      /// </summary>
      private IEnumerator _DificuldadeM(int id)
     {
         // A realtime wait is not scaled by Time.timeScale, so this delay also runs out while the
         // game is paused at timescale 0.
         yield return new WaitForSecondsRealtime(0.1f);
         if (id == 1)
         {
             levels[0].TryGetValue("_Difficulty_name1", out teste);

             ChangeFont_At_Runtime(Difficulty_name);
             Difficulty_name.SendMessage("SetText2", teste);

             levels[0].TryGetValue("_Difficulty_Texto1", out teste);

             ChangeFont_At_Runtime(Difficulty_textoE);
             Difficulty_textoE.SendMessage("SetText2", teste);
         }
         else
         {
             if (id == 2)
             {
                 levels[0].TryGetValue("_Difficulty_name2", out teste);

                 ChangeFont_At_Runtime(Difficulty_name);
                 Difficulty_name.SendMessage("SetText2", teste);

                 levels[0].TryGetValue("_Difficulty_Texto2", out teste);

                 ChangeFont_At_Runtime(Difficulty_textoE);
                 Difficulty_textoE.SendMessage("SetText2", teste);
             }
             else
             {
                 if (id == 3)
                 {
                     levels[0].TryGetValue("_Difficulty_name3", out teste);

                     ChangeFont_At_Runtime(Difficulty_name);
                     Difficulty_name.SendMessage("SetText2", teste);

                     levels[0].TryGetValue("_Difficulty_Texto3", out teste);

                     ChangeFont_At_Runtime(Difficulty_textoE);
                     Difficulty_textoE.SendMessage("SetText2", teste);
                 }
             }
         }
             // This runs for every id, including ids outside 1–3, so Difficulty_textoE is always
             // hidden when the coroutine ends.
             Difficulty_textoE.active = false;
     }
    
    /// <summary>
    /// Uses the same id-to-key mapping as _DificuldadeM, but waits in scaled time and leaves
    /// Difficulty_textoE as it was afterwards.
    /// </summary>
    private IEnumerator _DificuldadeN(int id)
    {
        yield return new WaitForSeconds(0.1f);
        if (id == 1)
        {
            levels[0].TryGetValue("_Difficulty_name1", out teste);

            ChangeFont_At_Runtime(Difficulty_name);
            Difficulty_name.SendMessage("SetText2", teste);

            levels[0].TryGetValue("_Difficulty_Texto1", out teste);

            ChangeFont_At_Runtime(Difficulty_textoE);
            Difficulty_textoE.SendMessage("SetText2", teste);
        }
        else
        {
            if (id == 2)
            {
                levels[0].TryGetValue("_Difficulty_name2", out teste);

                ChangeFont_At_Runtime(Difficulty_name);
                Difficulty_name.SendMessage("SetText2", teste);

                levels[0].TryGetValue("_Difficulty_Texto2", out teste);

                ChangeFont_At_Runtime(Difficulty_textoE);
                Difficulty_textoE.SendMessage("SetText2", teste);
            }
            else
            {
                if (id == 3)
                {
                    levels[0].TryGetValue("_Difficulty_name3", out teste);

                    ChangeFont_At_Runtime(Difficulty_name);
                    Difficulty_name.SendMessage("SetText2", teste);

                    levels[0].TryGetValue("_Difficulty_Texto3", out teste);

                    ChangeFont_At_Runtime(Difficulty_textoE);
                    Difficulty_textoE.SendMessage("SetText2", teste);
                }
            }
        }
    }

    /// <summary>
    /// Immediate update: ids 1, 2 and 3 write the "_Low", "_Medium" or "_High" text into
    /// _Physics_Info, and any other id changes nothing. The texture-quality setters use the same
    /// three keys.
    /// </summary>
    public void _SetPhysics(int id)
    {
        if (id == 1)
        {
            levels[0].TryGetValue("_Low", out teste);

            ChangeFont_At_Runtime(_Physics_Info);
            _Physics_Info.SendMessage("SetText2", teste);
        }
        else
        {
            if (id == 2)
            {
                levels[0].TryGetValue("_Medium", out teste);


                ChangeFont_At_Runtime(_Physics_Info);
                _Physics_Info.SendMessage("SetText2", teste);
            }
            else
            {
                if (id == 3)
                {
                    levels[0].TryGetValue("_High", out teste);

                    ChangeFont_At_Runtime(_Physics_Info);
                    _Physics_Info.SendMessage("SetText2", teste);
                }
            }
        }
    }

    /// <summary>
    /// Delayed form of the _SetPhysics mapping: it waits 0.1 s of scaled time, logs the id, then
    /// writes "_Low", "_Medium" or "_High" into _Physics_Info for ids 1 to 3.
    /// </summary>
    private IEnumerator _DelayP(int id)
    {
        yield return new WaitForSeconds(0.1f);
        Debug.Log(id);
        if (id == 1)
        {
            levels[0].TryGetValue("_Low", out teste);

            ChangeFont_At_Runtime(_Physics_Info);
            _Physics_Info.SendMessage("SetText2", teste);
        }
        else
        {
            if (id == 2)
            {
                levels[0].TryGetValue("_Medium", out teste);

                ChangeFont_At_Runtime(_Physics_Info);
                _Physics_Info.SendMessage("SetText2", teste);
            }
            else
            {
                if (id == 3)
                {
                    levels[0].TryGetValue("_High", out teste);

                    ChangeFont_At_Runtime(_Physics_Info);
                    _Physics_Info.SendMessage("SetText2", teste);
                }
            }
        }
    }
     
    /// <summary>
    /// Logs the id and starts _DelayM, so _Texture_Quality_Info changes after 0.1 s of real time.
    /// </summary>
    public void _SetTextureD(int id)
     {
         Debug.Log(id);
         
         StartCoroutine(_DelayM(id));
     }
 
     /// <summary>
     /// After a realtime wait it applies the same mapping as _SetTexture: 1 gives "_Low", 2 gives
     /// "_Medium" and 3 gives "_High". Other ids are only logged.
     /// </summary>
     private IEnumerator _DelayM(int id)
     {
         yield return new WaitForSecondsRealtime(0.1f);
         Debug.Log(id);
         if (id == 1)
         {
             levels[0].TryGetValue("_Low", out teste);

             ChangeFont_At_Runtime(_Texture_Quality_Info);
             _Texture_Quality_Info.SendMessage("SetText2", teste);
         }
         else
         {
             if (id == 2)
             {
                 levels[0].TryGetValue("_Medium", out teste);

                 ChangeFont_At_Runtime(_Texture_Quality_Info);
                 _Texture_Quality_Info.SendMessage("SetText2", teste);
             }
             else
             {
                 if (id == 3)
                 {
                     levels[0].TryGetValue("_High", out teste);

                     ChangeFont_At_Runtime(_Texture_Quality_Info);
                     _Texture_Quality_Info.SendMessage("SetText2", teste);
                 }
             }
         }
     }
    /// <summary>
    /// Updates the texture-quality label immediately, with the same id-to-key mapping as _DelayM
    /// and no wait.
    /// </summary>
    public void _SetTexture(int id)
    {

        if (id == 1)
        {
            levels[0].TryGetValue("_Low", out teste);

            ChangeFont_At_Runtime(_Texture_Quality_Info);
            _Texture_Quality_Info.SendMessage("SetText2", teste);
        }
        else
        {
            if (id == 2)
            {
                levels[0].TryGetValue("_Medium", out teste);

                ChangeFont_At_Runtime(_Texture_Quality_Info);
                _Texture_Quality_Info.SendMessage("SetText2", teste);
            }
            else
            {
                if (id == 3)
                {
                    levels[0].TryGetValue("_High", out teste);

                    ChangeFont_At_Runtime(_Texture_Quality_Info);
                    _Texture_Quality_Info.SendMessage("SetText2", teste);
                }
            }
        }
    }

    /// <summary>
    /// Replaces the anti-aliasing label with the "_NOALIASING" text of the current language. The
    /// label keeps it until the next LocalizeMenu writes "_ALIASING" back.
    /// </summary>
    public void UpdateAliasing()
    {
        levels[0].TryGetValue("_NOALIASING", out teste);

        ChangeFont_At_Runtime(ANTI_ALIASING_TXT);
        ANTI_ALIASING_TXT.SendMessage("SetText2", teste);
    }

    /// <summary>
    /// Parses GameAsset into levels. Each "level" element yields a new dictionary, filled from its
    /// direct "object" children as name attribute mapped to inner text. Names outside the case list
    /// are ignored, so a new string in the XML needs its own case here before any lookup can find
    /// it.
    /// </summary>
    public void Load_Menu()
    {

            XmlDocument xml = new XmlDocument();
            // GameAsset must be set: a null asset throws NullReferenceException here, and
            // malformed text throws XmlException. In both cases nothing is added and done stays
            // false.
            xml.LoadXml(GameAsset.text);
            // GetElementsByTagName matches "level" elements at any depth, in document order, so
            // levels[0] is the first such element in the file.
            foreach (XmlNode node in xml.GetElementsByTagName("level"))
            {
                // Only direct children of the level are examined; "object" elements nested deeper
                // are not read.
                XmlNodeList children = node.ChildNodes;
                obj = new Dictionary<string, string>();
                foreach (XmlNode value in children)
                {
                    // Text, comment and whitespace nodes have names such as "#text", so they fail
                    // this test and are skipped.
                    if (value.Name == "object")
                    {
                        // An "object" without a name attribute makes Attributes["name"] null and
                        // throws NullReferenceException. Each case adds its own name as the key,
                        // so the switch works as a fixed list of accepted names.
                        switch (value.Attributes["name"].Value)
                        {
                            case "_DecalD":
                                // Dictionary.Add throws ArgumentException when a level repeats a
                                // name. That ends the load with done still false, and the partial
                                // table is not appended.
                                obj.Add("_DecalD", value.InnerText);
                                break;
                            case "_Objective1":
                                obj.Add("_Objective1", value.InnerText);
                                break;
                            case "_Objective2":
                                obj.Add("_Objective2", value.InnerText);
                                break;
                            case "_MouseSmooth":
                                obj.Add("_MouseSmooth", value.InnerText);
                                break;
                            case "_kbflash":
                                obj.Add("_kbflash", value.InnerText);
                                break;
                            case "N_Game":
                                obj.Add("N_Game", value.InnerText);
                                break;
                            case "R_Game":
                                obj.Add("R_Game", value.InnerText);
                                  break;
                            case "L_Game":
                                obj.Add("L_Game", value.InnerText);
                                break;
                            case "N_Options":
                                obj.Add("N_Options", value.InnerText);
                                break;
                            case "N_EXIT":
                                obj.Add("N_EXIT", value.InnerText);
                                break;
                            case "N_EXIT2":
                                obj.Add("N_EXIT2", value.InnerText);
                                break;
                            case "_Video":
                                obj.Add("_Video", value.InnerText);
                                break;
                            case "_Audio":
                                obj.Add("_Audio", value.InnerText);
                                break;
                            case "_Controls":
                                obj.Add("_Controls", value.InnerText);
                                break;
                            case "_Language":
                                obj.Add("_Language", value.InnerText);
                                break;
                            case "_LangAddOn":
                                obj.Add("_LangAddOn", value.InnerText);
                                break;
                            case "_Back":
                                obj.Add("_Back", value.InnerText);
                                break;
                            case "_Rendering":
                                obj.Add("_Rendering", value.InnerText);
                                break;
                            case "_PostP":
                                obj.Add("_PostP", value.InnerText);
                                break;
                            case "_Resolu":
                                obj.Add("_Resolu", value.InnerText);
                                break;
                            case "_Lang":
                                obj.Add("_Lang", value.InnerText);
                                break;
                            case "_Start":
                                obj.Add("_Start", value.InnerText);
                                break;
                            case "_Gameplay":
                                obj.Add("_Gameplay", value.InnerText);
                                break;
                            case "_Brightness":
                                obj.Add("_Brightness", value.InnerText);
                                break;
                            case "_FOV":
                                obj.Add("_FOV", value.InnerText);
                                break;
                            case "_FullS":
                                obj.Add("_FullS", value.InnerText);
                                break;
                            case "_VSYNC":
                                obj.Add("_VSYNC", value.InnerText);
                                break;
                            case "_TEXTQ":
                                obj.Add("_TEXTQ", value.InnerText);
                                break;
                            case "_High":
                                obj.Add("_High", value.InnerText);
                                break;
                            case "_Medium":
                                obj.Add("_Medium", value.InnerText);
                                break;
                            case "_Low":
                                obj.Add("_Low", value.InnerText);
                                break;
                            case "MainMenu":
                                obj.Add("MainMenu", value.InnerText);
                                break;
                            case "_AmbientO":
                                obj.Add("_AmbientO", value.InnerText);
                                break;
                            case "_Bloom":
                                obj.Add("_Bloom", value.InnerText);
                                break;
                            case "_Noise":
                                obj.Add("_Noise", value.InnerText);
                                break;
                            case "_DirtyL":
                                obj.Add("_DirtyL", value.InnerText);
                                break;
                            case "_VolumetricL":
                                obj.Add("_VolumetricL", value.InnerText);
                                break;
                            case "_SSR":
                                obj.Add("_SSR", value.InnerText);
                                break;
                            case "_ALIASING":
                                obj.Add("_ALIASING", value.InnerText);
                                break;
                            case "_NOALIASING":
                                obj.Add("_NOALIASING", value.InnerText);
                                break;
                            case "_Volume":
                                obj.Add("_Volume", value.InnerText);
                                break;
                            case "_KeyBindings":
                                obj.Add("_KeyBindings", value.InnerText);
                                break;
                            case "_Controller":
                                obj.Add("_Controller", value.InnerText);
                                break;
                            case "_MouseInvert":
                                obj.Add("_MouseInvert", value.InnerText);
                                break;
                            case "_Sensivity":
                                obj.Add("_Sensivity", value.InnerText);
                                break;
                            case "_WeaponHeadbob":
                                obj.Add("_WeaponHeadbob", value.InnerText);
                                break;
                            case "_Subtitles":
                                obj.Add("_Subtitles", value.InnerText);
                                break;
                            case "_WaypointO":
                                obj.Add("_WaypointO", value.InnerText);
                                break;
                            case "_DifficultyO":
                                obj.Add("_DifficultyO", value.InnerText);
                                break;
                            case "_Difficulty_name1":
                                obj.Add("_Difficulty_name1", value.InnerText);
                                break;
                            case "_Difficulty_name2":
                                obj.Add("_Difficulty_name2", value.InnerText);
                                break;
                            case "_Difficulty_name3":
                                obj.Add("_Difficulty_name3", value.InnerText);
                                break;
                            case "_Difficulty_Texto1":
                                obj.Add("_Difficulty_Texto1", value.InnerText);
                                break;
                            case "_Difficulty_Texto2":
                                obj.Add("_Difficulty_Texto2", value.InnerText);
                                break;
                            case "_Difficulty_Texto3":
                                obj.Add("_Difficulty_Texto3", value.InnerText);
                                break;
                            case "Physics":
                                obj.Add("Physics", value.InnerText);
                                break;
                            case "_kbforward":
                                obj.Add("_kbforward", value.InnerText);
                                break;
                            case "_kbleft":
                                obj.Add("_kbleft", value.InnerText);
                                break;
                            case "_kbright":
                                obj.Add("_kbright", value.InnerText);
                                break;
                            case "_kbBack":
                                obj.Add("_kbBack", value.InnerText);
                                break;
                            case "_kbrun":
                                obj.Add("_kbrun", value.InnerText);
                                break;
                            case "_kbcrouch":
                                obj.Add("_kbcrouch", value.InnerText);
                                break;
                            case "_kbreload":
                                obj.Add("_kbreload", value.InnerText);
                                break;
                            case "_kbinter":
                                obj.Add("_kbinter", value.InnerText);
                                break;
                            case "_kbgrenade":
                                obj.Add("_kbgrenade", value.InnerText);
                                break;
                            case "_kbobjectives":
                                obj.Add("_kbobjectives", value.InnerText);
                                break;
                            case "_kbinventory":
                                obj.Add("_kbinventory", value.InnerText);
                                break;
                            case "_kbserynge":
                                obj.Add("_kbserynge", value.InnerText);
                                break;
                            case "_kbflare":
                                obj.Add("_kbflare", value.InnerText);
                                break;
                            case "_Beginning":
                                obj.Add("_Beginning", value.InnerText);
                                break;
                            case "_Bauer_Station":
                                obj.Add("_Bauer_Station", value.InnerText);
                                break;
                            case "_Mivazo_Station":
                                obj.Add("_Mivazo_Station", value.InnerText);
                                break;
                            case "_Ivanov_Station":
                                obj.Add("_Ivanov_Station", value.InnerText);
                                break;
                            case "_Velledex_Station":
                                obj.Add("_Velledex_Station", value.InnerText);
                                break;
                            case "_Sierra_Station":
                                obj.Add("_Sierra_Station", value.InnerText);
                                break;
                            case "_Bravedex_Station":
                                obj.Add("_Bravedex_Station", value.InnerText);
                                break;
                            case "_Cysatro_Station":
                                obj.Add("_Cysatro_Station", value.InnerText);
                                break;
                            case "_Lost_City":
                                obj.Add("_Lost_City", value.InnerText);
                                break;
                            case "_Back_Surface":
                                obj.Add("_Back_Surface", value.InnerText);
                                break;
                            case "_NotAvailable":
                                obj.Add("_NotAvailable", value.InnerText);
                                break;


                            case "_Begin_Window_Text":
                                obj.Add("_Begin_Window_Text", value.InnerText);
                                break;
                            case "_Bauer_Window_Text":
                                obj.Add("_Bauer_Window_Text", value.InnerText);
                                break;
                            case "_Mivazo_Window_Text":
                                obj.Add("_Mivazo_Window_Text", value.InnerText);
                                break;
                            case "_Ivanov_Window_Text":
                                obj.Add("_Ivanov_Window_Text", value.InnerText);
                                break;
                            case "_Velledex_Window_Text":
                                obj.Add("_Velledex_Window_Text", value.InnerText);
                                break;
                            case "_Sierra_Window_Text":
                                obj.Add("_Sierra_Window_Text", value.InnerText);
                                break;
                            case "_Bravedex_Window_Text":
                                obj.Add("_Bravedex_Window_Text", value.InnerText);
                                break;
                            case "_Cysatro_Window_Text":
                                obj.Add("_Cysatro_Window_Text", value.InnerText);
                                break;
                            case "_LostCity_Window_Text":
                                obj.Add("_LostCity_Window_Text", value.InnerText);
                                break;
                            case "_BackSurface_Window_Text":
                                obj.Add("_BackSurface_Window_Text", value.InnerText);
                                break;
                            case "_ExitTitle":
                                obj.Add("_ExitTitle", value.InnerText);
                                break;
                            case "_ExitWarning":
                                obj.Add("_ExitWarning", value.InnerText);
                                break;
                            case "_Yes":
                                obj.Add("_Yes", value.InnerText);
                                break;

                            case "_No":
                                obj.Add("_No", value.InnerText);
                                break;

                            //Journal Entries
                            case "_SHIP_SLOT1":
                                // Slot keys follow a prefix-plus-number pattern that Send_Slot
                                // rebuilds. "_SHIP_SLOT" goes 1–6, "_BAUER_SLOT" 1–8,
                                // "_MIVAZO_SLOT" 1–13, "_IVANOV_SLOT" 1–17, "_VELLEDEX_SLOT" 1–13,
                                // "_SIERRA_SLOT" 1–4, "_BRAVEDEX_SLOT" 1–24, "_CYSATRO_SLOT" 1–19,
                                // "_LOSTCITY_SLOT" 1–10 and "_SURFACE_SLOT" 1–2. Higher numbers
                                // fall to the default case.
                                obj.Add("_SHIP_SLOT1", value.InnerText);
                                break;
                            case "_SHIP_SLOT2":
                                obj.Add("_SHIP_SLOT2", value.InnerText);
                                break;
                            case "_SHIP_SLOT3":
                                obj.Add("_SHIP_SLOT3", value.InnerText);
                                break;
                            case "_SHIP_SLOT4":
                                obj.Add("_SHIP_SLOT4", value.InnerText);
                                break;
                            case "_SHIP_SLOT5":
                                obj.Add("_SHIP_SLOT5", value.InnerText);
                                break;
                            case "_SHIP_SLOT6":
                                obj.Add("_SHIP_SLOT6", value.InnerText);
                                break;

                            //Bauer_Station
                            case "_BAUER_SLOT1":
                                obj.Add("_BAUER_SLOT1", value.InnerText);
                                break;
                            case "_BAUER_SLOT2":
                                obj.Add("_BAUER_SLOT2", value.InnerText);
                                break;
                            case "_BAUER_SLOT3":
                                obj.Add("_BAUER_SLOT3", value.InnerText);
                                break;
                            case "_BAUER_SLOT4":
                                obj.Add("_BAUER_SLOT4", value.InnerText);
                                break;
                            case "_BAUER_SLOT5":
                                obj.Add("_BAUER_SLOT5", value.InnerText);
                                break;
                            case "_BAUER_SLOT6":
                                obj.Add("_BAUER_SLOT6", value.InnerText);
                                break;
                            case "_BAUER_SLOT7":
                                obj.Add("_BAUER_SLOT7", value.InnerText);
                                break;
                            case "_BAUER_SLOT8":
                                obj.Add("_BAUER_SLOT8", value.InnerText);
                                break;

                            //_Mivazo_Station
                            case "_MIVAZO_SLOT1":
                                obj.Add("_MIVAZO_SLOT1", value.InnerText);
                                break;
                            case "_MIVAZO_SLOT2":
                                obj.Add("_MIVAZO_SLOT2", value.InnerText);
                                break;
                            case "_MIVAZO_SLOT3":
                                obj.Add("_MIVAZO_SLOT3", value.InnerText);
                                break;
                            case "_MIVAZO_SLOT4":
                                obj.Add("_MIVAZO_SLOT4", value.InnerText);
                                break;
                            case "_MIVAZO_SLOT5":
                                obj.Add("_MIVAZO_SLOT5", value.InnerText);
                                break;
                            case "_MIVAZO_SLOT6":
                                obj.Add("_MIVAZO_SLOT6", value.InnerText);
                                break;
                            case "_MIVAZO_SLOT7":
                                obj.Add("_MIVAZO_SLOT7", value.InnerText);
                                break;
                            case "_MIVAZO_SLOT8":
                                obj.Add("_MIVAZO_SLOT8", value.InnerText);
                                break;
                            case "_MIVAZO_SLOT9":
                                obj.Add("_MIVAZO_SLOT9", value.InnerText);
                                break;
                            case "_MIVAZO_SLOT10":
                                obj.Add("_MIVAZO_SLOT10", value.InnerText);
                                break;
                            case "_MIVAZO_SLOT11":
                                obj.Add("_MIVAZO_SLOT11", value.InnerText);
                                break;
                            case "_MIVAZO_SLOT12":
                                obj.Add("_MIVAZO_SLOT12", value.InnerText);
                                break;
                            case "_MIVAZO_SLOT13":
                                obj.Add("_MIVAZO_SLOT13", value.InnerText);
                                break;

                            //_Ivanov_Station
                            case "_IVANOV_SLOT1":
                                obj.Add("_IVANOV_SLOT1", value.InnerText);
                                break;
                            case "_IVANOV_SLOT2":
                                obj.Add("_IVANOV_SLOT2", value.InnerText);
                                break;
                            case "_IVANOV_SLOT3":
                                obj.Add("_IVANOV_SLOT3", value.InnerText);
                                break;
                            case "_IVANOV_SLOT4":
                                obj.Add("_IVANOV_SLOT4", value.InnerText);
                                break;
                            case "_IVANOV_SLOT5":
                                obj.Add("_IVANOV_SLOT5", value.InnerText);
                                break;
                            case "_IVANOV_SLOT6":
                                obj.Add("_IVANOV_SLOT6", value.InnerText);
                                break;
                            case "_IVANOV_SLOT7":
                                obj.Add("_IVANOV_SLOT7", value.InnerText);
                                break;
                            case "_IVANOV_SLOT8":
                                obj.Add("_IVANOV_SLOT8", value.InnerText);
                                break;
                            case "_IVANOV_SLOT9":
                                obj.Add("_IVANOV_SLOT9", value.InnerText);
                                break;
                            case "_IVANOV_SLOT10":
                                obj.Add("_IVANOV_SLOT10", value.InnerText);
                                break;
                            case "_IVANOV_SLOT11":
                                obj.Add("_IVANOV_SLOT11", value.InnerText);
                                break;
                            case "_IVANOV_SLOT12":
                                obj.Add("_IVANOV_SLOT12", value.InnerText);
                                break;
                            case "_IVANOV_SLOT13":
                                obj.Add("_IVANOV_SLOT13", value.InnerText);
                                break;
                            case "_IVANOV_SLOT14":
                                obj.Add("_IVANOV_SLOT14", value.InnerText);
                                break;
                            case "_IVANOV_SLOT15":
                                obj.Add("_IVANOV_SLOT15", value.InnerText);
                                break;
                            case "_IVANOV_SLOT16":
                                obj.Add("_IVANOV_SLOT16", value.InnerText);
                                break;
                            case "_IVANOV_SLOT17":
                                obj.Add("_IVANOV_SLOT17", value.InnerText);
                                break;

                            //_Velledex_Station
                            case "_VELLEDEX_SLOT1":
                                obj.Add("_VELLEDEX_SLOT1", value.InnerText);
                                break;
                            case "_VELLEDEX_SLOT2":
                                obj.Add("_VELLEDEX_SLOT2", value.InnerText);
                                break;
                            case "_VELLEDEX_SLOT3":
                                obj.Add("_VELLEDEX_SLOT3", value.InnerText);
                                break;
                            case "_VELLEDEX_SLOT4":
                                obj.Add("_VELLEDEX_SLOT4", value.InnerText);
                                break;
                            case "_VELLEDEX_SLOT5":
                                obj.Add("_VELLEDEX_SLOT5", value.InnerText);
                                break;
                            case "_VELLEDEX_SLOT6":
                                obj.Add("_VELLEDEX_SLOT6", value.InnerText);
                                break;
                            case "_VELLEDEX_SLOT7":
                                obj.Add("_VELLEDEX_SLOT7", value.InnerText);
                                break;
                            case "_VELLEDEX_SLOT8":
                                obj.Add("_VELLEDEX_SLOT8", value.InnerText);
                                break;
                            case "_VELLEDEX_SLOT9":
                                obj.Add("_VELLEDEX_SLOT9", value.InnerText);
                                break;
                            case "_VELLEDEX_SLOT10":
                                obj.Add("_VELLEDEX_SLOT10", value.InnerText);
                                break;
                            case "_VELLEDEX_SLOT11":
                                obj.Add("_VELLEDEX_SLOT11", value.InnerText);
                                break;
                            case "_VELLEDEX_SLOT12":
                                obj.Add("_VELLEDEX_SLOT12", value.InnerText);
                                break;
                            case "_VELLEDEX_SLOT13":
                                obj.Add("_VELLEDEX_SLOT13", value.InnerText);
                                break;

                            //_Sierra_Station
                            case "_SIERRA_SLOT1":
                                obj.Add("_SIERRA_SLOT1", value.InnerText);
                                break;
                            case "_SIERRA_SLOT2":
                                obj.Add("_SIERRA_SLOT2", value.InnerText);
                                break;
                            case "_SIERRA_SLOT3":
                                obj.Add("_SIERRA_SLOT3", value.InnerText);
                                break;
                            case "_SIERRA_SLOT4":
                                obj.Add("_SIERRA_SLOT4", value.InnerText);
                                break;

                            //_Bravedex_Station
                            case "_BRAVEDEX_SLOT1":
                                obj.Add("_BRAVEDEX_SLOT1", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT2":
                                obj.Add("_BRAVEDEX_SLOT2", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT3":
                                obj.Add("_BRAVEDEX_SLOT3", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT4":
                                obj.Add("_BRAVEDEX_SLOT4", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT5":
                                obj.Add("_BRAVEDEX_SLOT5", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT6":
                                obj.Add("_BRAVEDEX_SLOT6", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT7":
                                obj.Add("_BRAVEDEX_SLOT7", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT8":
                                obj.Add("_BRAVEDEX_SLOT8", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT9":
                                obj.Add("_BRAVEDEX_SLOT9", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT10":
                                obj.Add("_BRAVEDEX_SLOT10", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT11":
                                obj.Add("_BRAVEDEX_SLOT11", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT12":
                                obj.Add("_BRAVEDEX_SLOT12", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT13":
                                obj.Add("_BRAVEDEX_SLOT13", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT14":
                                obj.Add("_BRAVEDEX_SLOT14", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT15":
                                obj.Add("_BRAVEDEX_SLOT15", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT16":
                                obj.Add("_BRAVEDEX_SLOT16", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT17":
                                obj.Add("_BRAVEDEX_SLOT17", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT18":
                                obj.Add("_BRAVEDEX_SLOT18", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT19":
                                obj.Add("_BRAVEDEX_SLOT19", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT20":
                                obj.Add("_BRAVEDEX_SLOT20", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT21":
                                obj.Add("_BRAVEDEX_SLOT21", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT22":
                                obj.Add("_BRAVEDEX_SLOT22", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT23":
                                obj.Add("_BRAVEDEX_SLOT23", value.InnerText);
                                break;
                            case "_BRAVEDEX_SLOT24":
                                obj.Add("_BRAVEDEX_SLOT24", value.InnerText);
                                break;

                            //_Cysatro_Station
                            case "_CYSATRO_SLOT1":
                                obj.Add("_CYSATRO_SLOT1", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT2":
                                obj.Add("_CYSATRO_SLOT2", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT3":
                                obj.Add("_CYSATRO_SLOT3", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT4":
                                obj.Add("_CYSATRO_SLOT4", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT5":
                                obj.Add("_CYSATRO_SLOT5", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT6":
                                obj.Add("_CYSATRO_SLOT6", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT7":
                                obj.Add("_CYSATRO_SLOT7", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT8":
                                obj.Add("_CYSATRO_SLOT8", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT9":
                                obj.Add("_CYSATRO_SLOT9", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT10":
                                obj.Add("_CYSATRO_SLOT10", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT11":
                                obj.Add("_CYSATRO_SLOT11", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT12":
                                obj.Add("_CYSATRO_SLOT12", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT13":
                                obj.Add("_CYSATRO_SLOT13", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT14":
                                obj.Add("_CYSATRO_SLOT14", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT15":
                                obj.Add("_CYSATRO_SLOT15", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT16":
                                obj.Add("_CYSATRO_SLOT16", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT17":
                                obj.Add("_CYSATRO_SLOT17", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT18":
                                obj.Add("_CYSATRO_SLOT18", value.InnerText);
                                break;
                            case "_CYSATRO_SLOT19":
                                obj.Add("_CYSATRO_SLOT19", value.InnerText);
                                break;

                            //_LOSTCITY
                            case "_LOSTCITY_SLOT1":
                                obj.Add("_LOSTCITY_SLOT1", value.InnerText);
                                break;
                            case "_LOSTCITY_SLOT2":
                                obj.Add("_LOSTCITY_SLOT2", value.InnerText);
                                break;
                            case "_LOSTCITY_SLOT3":
                                obj.Add("_LOSTCITY_SLOT3", value.InnerText);
                                break;
                            case "_LOSTCITY_SLOT4":
                                obj.Add("_LOSTCITY_SLOT4", value.InnerText);
                                break;
                            case "_LOSTCITY_SLOT5":
                                obj.Add("_LOSTCITY_SLOT5", value.InnerText);
                                break;
                            case "_LOSTCITY_SLOT6":
                                obj.Add("_LOSTCITY_SLOT6", value.InnerText);
                                break;
                            case "_LOSTCITY_SLOT7":
                                obj.Add("_LOSTCITY_SLOT7", value.InnerText);
                                break;
                            case "_LOSTCITY_SLOT8":
                                obj.Add("_LOSTCITY_SLOT8", value.InnerText);
                                break;
                            case "_LOSTCITY_SLOT9":
                                obj.Add("_LOSTCITY_SLOT9", value.InnerText);
                                break;
                            case "_LOSTCITY_SLOT10":
                                obj.Add("_LOSTCITY_SLOT10", value.InnerText);
                                break;
                            //_Surface
                            case "_SURFACE_SLOT1":
                                obj.Add("_SURFACE_SLOT1", value.InnerText);
                                break;
                            case "_SURFACE_SLOT2":
                                obj.Add("_SURFACE_SLOT2", value.InnerText);
                                break;


                        // Unknown names end up here and are dropped without an error or log
                        // message.
                        default:
                                break;
                        }
                    }
                }
                // The table is appended even when the level had no recognised objects. An empty
                // first level still makes levels[0] valid, but every lookup then returns null.
                levels.Add(obj);
            }
            // This is reached only after every level has been parsed without an exception.
            done = true;
        
    }

    public bool changed_things;
    private bool hideLoad;

    /// <summary>
    /// Order matters here. LetsStart fills every label first, then the selection is cleared and the
    /// cursor is moved onto the Resume button, then the button images are made raycast targets.
    /// OnEnable has already run by this point.
    /// </summary>
    public void Start()
    {
        LetsStart();        
        // An active EventSystem must exist in the scene, or EventSystem.current is null and this
        // call throws. Clearing the selection leaves no button selected at start.
        EventSystem.current.SetSelectedGameObject(null);
       
        // The cursor is placed at the lower-left corner of the Resume button plus the offsets
        // added in setCursorPosition.
        RectTransform rt = _ResumeGame.GetComponent<RectTransform>();
        RectTransformToScreenSpace(rt);
        // Each image is checked for null here, so unassigned images are skipped; checkNew sets the
        // same five without checks.
        if (_NewGameUI != null)
        {
            _NewGameUI.raycastTarget = true;
        }
        if (_Resume_UI != null)
        {
            _Resume_UI.raycastTarget = true;
        }

        if (_Load_UI != null)
        {
            _Load_UI.raycastTarget = true;
        }

        if (_Options_UI != null)
        {
            _Options_UI.raycastTarget = true;
        }

        if (_Quit_UI != null)
        {
            _Quit_UI.raycastTarget = true;
        }


    }

    /// <summary>
    /// Runs on every enable, and before Start on the first one, so the main panel is already on
    /// before any text has been loaded.
    /// </summary>
    public void OnEnable()
    {
        Menu_Main.active = true;

    }

    /// <summary>
    /// Tracks input: tTime grows by frame time and drops to 0 on any of four inputs. These are
    /// mouse X or Y beyond ±mouseVar, or a non-zero raw "H_Xbox_PC" or "V_Xbox_PC" value. These
    /// axis names must exist in the Input Manager, or Input.GetAxis throws.
    /// </summary>
    public void Update()
    {
        // Adds scaled frame time, so the timer does not advance while Time.timeScale is 0.
        tTime += Time.deltaTime;

        var mouseDeltaX = Input.GetAxis("Mouse X");
        var mouseDeltaY = Input.GetAxis("Mouse Y");
        // Example with mouseVar at 0.04: a delta of 0.05 or -0.05 sets mouseMoveX to 1 and resets
        // tTime. A delta of 0.03 sets mouseMoveX to 0 and leaves tTime running.
        if (mouseDeltaX > mouseVar || mouseDeltaX < -mouseVar)
        {
            mouseMoveX = 1;
            tTime = 0;
        }
        else
        {
            mouseMoveX = 0;

        }
      
       

        // The raw axis skips Unity's input smoothing, so any non-zero reading resets the timer; no
        // dead zone beyond the Input Manager's own is applied.
        targetHorizontal = Input.GetAxisRaw("H_Xbox_PC");
        if (targetHorizontal != 0)
        {
            tTime = 0;
        }

        targetVertical = Input.GetAxisRaw("V_Xbox_PC");
        if (targetVertical != 0)
        {
            tTime = 0;
        }

        // The Y test works like the X test above: beyond ±mouseVar sets mouseMoveY to 1 and resets
        // tTime, and anything else sets it to 0.
        if (mouseDeltaY > mouseVar || mouseDeltaY < -mouseVar)
        {
            mouseMoveY = 1;

            tTime = 0;
        }
        else
        {
            mouseMoveY = 0;

        }


    }
    private bool _escondida;
    private float targetHorizontal;
    private float targetVertical;
    /// <summary>
    /// HideLogo_ShowMenu swaps these two objects: it hides BENEATH_LOGO and shows main_menu_ui.
    /// </summary>
    public GameObject BENEATH_LOGO;
    public GameObject StartGame_txt;
    public GameObject main_menu_ui;

    /// <summary>
    /// Must be started with StartCoroutine. It waits one cached 0.001 s interval of scaled time,
    /// then hides BENEATH_LOGO and shows main_menu_ui. It does not complete while Time.timeScale is
    /// 0.
    /// </summary>
    private IEnumerator HideLogo_ShowMenu()
    {

        yield return wait_2_0_Second;

        BENEATH_LOGO.active = false;
        main_menu_ui.active = true;
    }

    public bool KeyDownNow;
    /// <summary>
    /// RectTransformToScreenSpace stores the whole-number corner position it computed here, before
    /// setCursorPosition adds its offsets.
    /// </summary>
    public int gui_screenX;
    public int gui_screenY;


    /// <summary>
    /// Truncates both coordinates toward zero and passes them to ProMouse.Instance with fixed
    /// offsets of 86 and 36 added. For example, (300.9, 275.4) becomes (300, 275) and is sent as
    /// (386, 311).
    /// </summary>
    public void setCursorPosition(Vector2 pos)
    {
        // The int cast drops the fraction, so negative values round toward zero; -0.7 becomes 0,
        // not -1.
        int x = (int)(pos.x);
        int y = (int)(pos.y);
      
        ProMouse.Instance.SetCursorPosition(x + 86, y + 36);
    }

    /// <summary>
    /// Finds the lower-left corner of a RectTransform from its world position. The size is
    /// rect.size times lossyScale, and the pivot fraction of that size is subtracted. Example:
    /// position (400, 300), rect 100×25, lossyScale 2 and pivot (0.5, 0.5) give size 200×50 and
    /// corner (300, 275), so the cursor is sent to (386, 311).
    /// </summary>
    public void RectTransformToScreenSpace(RectTransform the_transform)
    {
        // Vector2.Scale multiplies component-wise, so only the x and y of lossyScale matter; a
        // 100×25 rect at scale 2 gives 200×50.
        Vector2 size = Vector2.Scale(the_transform.rect.size, the_transform.lossyScale);
        Rect rect = new Rect(the_transform.position.x, the_transform.position.y, size.x, size.y);
        // A pivot of (0,0) leaves the position as the corner, and (1,1) moves it back by the full
        // width and height.
        rect.x -= (the_transform.pivot.x * size.x);
        rect.y -= (the_transform.pivot.y * size.y);

        gui_screenX = (int)(rect.x);
        gui_screenY = (int)(rect.y);

        Vector2 mousePos;
        mousePos.x = gui_screenX;
        mousePos.y = gui_screenY;

        setCursorPosition(mousePos);
    }
    /// <summary>
    /// Clears the selection and moves the cursor to the Options button. It sends no Set_Selected
    /// message, unlike checkNew, checkVideo, show_Menu2 and show_MenuResolution.
    /// </summary>
    public void checkOptions()
    {
        EventSystem.current.SetSelectedGameObject(null);
        RectTransform rt = _ButtonOptions.GetComponent<RectTransform>();
        RectTransformToScreenSpace(rt);
    }
    /// <summary>
    /// Clears the selection, asks _NewGame to select itself, moves the cursor onto it and
    /// re-enables raycasts on all five main buttons.
    /// </summary>
    public void checkNew()
    {
        EventSystem.current.SetSelectedGameObject(null);
        _NewGame.SendMessage("Set_Selected");
        RectTransform rt = _NewGame.GetComponent<RectTransform>();
        RectTransformToScreenSpace(rt);
        
        
        // Unlike Start, there is no null check here, so every one of the five images must be
        // assigned before this runs.
        _NewGameUI.raycastTarget = true;
        _Resume_UI.raycastTarget = true;
        _Load_UI.raycastTarget = true;
        _Options_UI.raycastTarget = true;
        _Quit_UI.raycastTarget = true;
    }

    /// <summary>
    /// show_Menu2, show_MenuResolution and checkVideo follow one pattern: clear the EventSystem
    /// selection, send "Set_Selected" to the target button, then move the cursor to that button's
    /// corner.
    /// </summary>
    public void show_Menu2()
    {
        EventSystem.current.SetSelectedGameObject(null);
        _ButtonRendering.SendMessage("Set_Selected");
        RectTransform rt = _ButtonRendering.GetComponent<RectTransform>();
        RectTransformToScreenSpace(rt);
    }

    public void show_MenuResolution()
    {
        EventSystem.current.SetSelectedGameObject(null);
        _ButtonResolution.SendMessage("Set_Selected");
        RectTransform rt = _ButtonResolution.GetComponent<RectTransform>();
        RectTransformToScreenSpace(rt);
    }
    public void checkVideo()
    {
        EventSystem.current.SetSelectedGameObject(null);
        _ButtonVideo.SendMessage("Set_Selected");
        RectTransform rt = _ButtonVideo.GetComponent<RectTransform>();
        RectTransformToScreenSpace(rt);
    }

    /// <summary>
    /// Like show_Menu2 but without Set_Selected: it only clears the selection and moves the cursor
    /// to the Rendering button.
    /// </summary>
    public void checkRendering()
    {
        EventSystem.current.SetSelectedGameObject(null);
        RectTransform rt = _ButtonRendering.GetComponent<RectTransform>();
        RectTransformToScreenSpace(rt);
    }

    /// <summary>
    /// Hides Continue (ResumeGameUI, which LocalizeMenu leaves on) unless there is a save to go
    /// back to: as on the title menu, one whose slot 0 is -2, or 0 and above.
    /// </summary>
    public void Decide_Hide_Continue()
    {
        bool resume = false;
        // Without the save file, resume stays false and Continue is hidden.
        if (ES3.FileExists("MySave/save.txt"))
        {
            // Reads the int array stored under "BENEATH", which must have at least one element.
            // Example: save[0] of 3 or -2 shows Continue, while -1 or -5 hides it.
            int[] save = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
            resume = save[0] == -2 || save[0] > -1;
        }
        ResumeGameUI.active = resume;
    }

    // ---- the load pages: each chapter's panel asks for the name of its slot n ----
    public void GetBauer_Strings(int n) { Send_Slot<LoadBauer>("_BAUER_SLOT", n); }
    /// <summary>
    /// Key prefixes per panel: GetEndBauer_Strings reads "_SURFACE_SLOT", GetScience_Strings reads
    /// "_SHIP_SLOT", and the others use their own chapter prefix. A number past the loaded slots
    /// sends null.
    /// </summary>
    public void GetBravedex_Strings(int n) { Send_Slot<LoadBravedex>("_BRAVEDEX_SLOT", n); }
    public void GetCysatro_Strings(int n) { Send_Slot<LoadCysatro>("_CYSATRO_SLOT", n); }
    public void GetEndBauer_Strings(int n) { Send_Slot<LoadEndBauer>("_SURFACE_SLOT", n); }
    public void GetIvanov_Strings(int n) { Send_Slot<LoadIvanov>("_IVANOV_SLOT", n); }
    public void GetLostCity_Strings(int n) { Send_Slot<LoadLostCity>("_LOSTCITY_SLOT", n); }
    public void GetScience_Strings(int n) { Send_Slot<LoadScience>("_SHIP_SLOT", n); }
    public void GetSierra_Strings(int n) { Send_Slot<LoadSierra>("_SIERRA_SLOT", n); }
    public void GetVelledex_Strings(int n) { Send_Slot<LoadVelledex>("_VELLEDEX_SLOT", n); }

    /// <summary>
    /// Answers the chapter's load panel (the T of the scene) at once with Send_String: the text of
    /// key + n in the language loaded, e.g. "_BAUER_SLOT" and 2 read "_BAUER_SLOT2".
    /// </summary>
    void Send_Slot<T>(string key, int n) where T : MonoBehaviour
    {
        // FindObjectOfType returns an active loaded object of type T. An inactive panel is not
        // found, and the request is then dropped without a reply.
        T panel = FindObjectOfType<T>();
        if (panel == null)
            return;
        // levels must already be loaded. For example, key "_CYSATRO_SLOT" with n 19 reads
        // "_CYSATRO_SLOT19", while n 20 yields null.
        levels[0].TryGetValue(key + n, out teste);
        // SendMessage targets the panel's GameObject, so every component on it that has a
        // Send_String method receives the text.
        panel.SendMessage("Send_String", teste);
    }
}
