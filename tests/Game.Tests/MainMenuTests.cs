/*
 * Drives MainMenu as StartMenu builds it: each case first writes the ES3 save or settings files it
 * needs, then sends the menu's UI messages by name and checks the files, the shown buttons, the
 * root audio bus and the active scene. The save is a 100-int array under the key BENEATH, and its
 * slots 0 to 2 hold chapter, floor and point. Settings are a 100-int array under BENEATH_SETTINGS.
 * Cases that check what a later start reads load another scene and run a frame before calling
 * StartMenu again, so the second menu's values can only come from the file.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>The main menu's jobs, through MainMenu as the host builds it.</summary>
    public class MainMenuTests : World
    {
        /// <summary>
        /// The path the save is written to; new-game and resume cases check whether it still exists
        /// afterwards.
        /// </summary>
        const string SaveFile = "MySave/save.txt";
        /// <summary>
        /// The settings path. A bare start leaves it absent, and the first setting the menu saves
        /// creates it.
        /// </summary>
        const string SettingsFile = "MyConfig/settings.bin";

        /// <summary>
        /// Only slots 0 to 2 are set and every other slot stays 0, so a case varies chapter, floor
        /// and point alone. With the defaults, WriteSave(8) saves chapter 8 at floor 0, point 0.
        /// </summary>
        static void WriteSave(int chapter, int floor = 0, int point = 0)
        {
            int[] save = new int[100];
            save[0] = chapter;
            save[1] = floor;
            save[2] = point;
            ES3.Save<int[]>("BENEATH", save, SaveFile);
        }

        /// <summary>
        /// A start with no save hides both Resume and Load, and starting the menu by itself writes
        /// no settings file.
        /// </summary>
        [Fact]
        public void Start_with_no_files_hides_resume_and_load()
        {
            MainMenu menu = StartMenu();

            Assert.False(menu.ResumeGame.activeSelf);
            Assert.False(menu.LoadGame.activeSelf);
            Assert.False(ES3.FileExists(SettingsFile));
        }

        /// <summary>
        /// Chapter -2 and chapter 0 show the buttons, while -1 hides them, so the rows bracket the
        /// zero edge and the one negative chapter that still counts.
        /// </summary>
        [Theory]
        [InlineData(-2, true)]
        [InlineData(0, true)]
        [InlineData(-1, false)]
        public void Resume_and_load_show_for_slot_0_at_minus_2_or_0_and_above(int chapter, bool shown)
        {
            WriteSave(chapter);

            MainMenu menu = StartMenu();

            Assert.Equal(shown, menu.ResumeGame.activeSelf);
            Assert.Equal(shown, menu.LoadGame.activeSelf);
        }

        [Fact]
        public void Start_loads_and_applies_saved_settings()
        {
            // Every other slot stays 0, so only these three values can reach the menu's fields and
            // the bus.
            int[] config = new int[100];
            config[19] = 2;   // difficulty
            config[20] = 40;  // volume
            config[27] = 3;   // language
            ES3.Save<int[]>("BENEATH_SETTINGS", config, SettingsFile);

            MainMenu menu = StartMenu();

            Assert.Equal(2, menu._OPTIONS_DIFFICULTY);
            Assert.Equal(3, menu._OPTIONS_LANGUAGE);
            // The saved 40 reads back as 0.4 on the root bus, and it is compared to three
            // decimals.
            FMODUnity.RuntimeManager.GetBus("bus:/").getVolume(out float volume);
            Assert.Equal(0.4f, volume, 3);
            // The saved difficulty of 2 also turns Zombie_Hard1 on.
            Assert.True(menu.Zombie_Hard1.activeSelf);
        }

        [Fact]
        public void Settings_changed_in_the_menu_are_saved_and_loaded_by_the_next_start()
        {
            MainMenu menu = StartMenu();
            // Start_Game_Hard stores 2 in slot 19 and ChangeLanguage stores its argument in slot
            // 27. The Load right after shows that both are written to the file at once.
            menu.gameObject.SendMessage("Start_Game_Hard");
            menu.gameObject.SendMessage("ChangeLanguage", 4);

            int[] saved = ES3.Load<int[]>("BENEATH_SETTINGS", SettingsFile);
            Assert.Equal(2, saved[19]);
            // Slot 26 reads -1 after these two calls, even though this case never set it.
            Assert.Equal(-1, saved[26]);
            Assert.Equal(4, saved[27]);

            // Loading another scene and running a frame before the next StartMenu means the second
            // menu is built fresh, so 2 and 4 can only have come from the file.
            SceneManager.LoadScene("Elsewhere");
            Runtime_Frame();
            MainMenu next = StartMenu();
            Assert.Equal(2, next._OPTIONS_DIFFICULTY);
            Assert.Equal(4, next._OPTIONS_LANGUAGE);
        }

        [Fact]
        public void A_toggle_acts_only_once_its_window_is_open_and_its_change_is_saved_and_applied()
        {
            MainMenu menu = StartMenu();
            // Sent before its window is open, the toggle writes nothing, as the still-absent file
            // shows.
            menu.gameObject.SendMessage("Toggle_Bloom");
            Assert.False(ES3.FileExists(SettingsFile));

            menu.gameObject.SendMessage("StartPostProcessingConfig");
            menu.gameObject.SendMessage("Toggle_Bloom");

            // The bloom toggle stores 0 in slot 7, turns off the profile's Bloom, and a later
            // start reads 0 back.
            Assert.Equal(0, ES3.Load<int[]>("BENEATH_SETTINGS", SettingsFile)[7]);
            menu.myProfile.TryGetSettings(out UnityEngine.Rendering.PostProcessing.Bloom bloom);
            Assert.False(bloom.enabled.value);
            SceneManager.LoadScene("Elsewhere");
            Runtime_Frame();
            Assert.Equal(0, StartMenu()._OPTIONS_BLOOM);
        }

        [Fact]
        public void The_weapon_head_bob_toggle_saves_its_own_slot_and_leaves_the_cameras()
        {
            MainMenu menu = StartMenu();
            menu.gameObject.SendMessage("StartGameplayConfig");
            // Half a second passes after opening the gameplay window before the toggle is sent.
            Seconds(0.5f);

            menu.gameObject.SendMessage("Toggle_HeadBobW");

            int[] saved = ES3.Load<int[]>("BENEATH_SETTINGS", SettingsFile);
            Assert.Equal(0, saved[15]);   // weapon head-bob, on by default
            // Only slot 15 changes; slot 13 keeps its 0.
            Assert.Equal(0, saved[13]);   // camera head-bob, off by default
        }

        [Fact]
        public void Saving_settings_leaves_slots_28_to_30_as_loaded()
        {
            // No control in this case sets slots 28 to 30, so SaveConfig must write the array back
            // with these three values unchanged.
            int[] config = new int[100];
            config[28] = 7;
            config[29] = 8;
            config[30] = 9;
            ES3.Save<int[]>("BENEATH_SETTINGS", config, SettingsFile);
            MainMenu menu = StartMenu();

            menu.SaveConfig();

            int[] saved = ES3.Load<int[]>("BENEATH_SETTINGS", SettingsFile);
            Assert.Equal(new[] { 7, 8, 9 }, new[] { saved[28], saved[29], saved[30] });
        }

        [Fact]
        public void New_game_saves_the_difficulty_deletes_the_old_save_and_loads_Intro()
        {
            // An existing save at chapter 3, floor 1 lets the case see the new game delete it.
            WriteSave(3, 1);
            MainMenu menu = StartMenu();

            menu.gameObject.SendMessage("Start_Game_Medium");
            menu.gameObject.SendMessage("PlayGame");
            // At 4.5 s the menu scene is still active, and by 5.5 s Intro is, so the scene change
            // falls between the two checks.
            Seconds(4.5f);
            Assert.Equal(MainMenuSceneName, SceneManager.GetActiveScene().name);
            Seconds(1f);

            Assert.Equal("Intro", SceneManager.GetActiveScene().name);
            Assert.False(ES3.FileExists(SaveFile));
            // Medium is stored as 1 in slot 19.
            Assert.Equal(1, ES3.Load<int[]>("BENEATH_SETTINGS", SettingsFile)[19]);
        }

        /// <summary>
        /// Chapter 3 picks its scene by floor and point. For example, floor 1 with point 16 gives
        /// LoadVelledex, but floor 1 with point 0 gives to_ivanov_level1_IDs. Chapter -2 resumes
        /// into the same scene as chapter 3, floor 4, point 31.
        /// </summary>
        [Theory]
        [InlineData(3, 2, -2, "LoadIvanov")]
        [InlineData(3, 1, 16, "LoadVelledex")]
        [InlineData(3, 1, 0, "to_ivanov_level1_IDs")]
        [InlineData(3, 4, 31, "to_Ivanov_LEVEL2_IDs1")]
        [InlineData(3, 4, 5, "LoadIvanov4")]
        [InlineData(-2, 0, 0, "to_Ivanov_LEVEL2_IDs1")]
        [InlineData(5, 2, 30, "LoadBravedex1")]
        [InlineData(5, 6, 0, "toBravedex_Rick")]
        [InlineData(66, 0, -10, "LoadBravedex")]
        [InlineData(7, 0, 80, "toLostCity")]
        [InlineData(20, 0, 0, "to_EndBauer")]
        public void Resume_loads_the_scene_that_the_saved_chapter_picks(int chapter, int floor, int point, string scene)
        {
            WriteSave(chapter, floor, point);
            MainMenu menu = StartMenu();

            menu.gameObject.SendMessage("Lets_ResumeGame");
            // Six seconds covers the wait before the scene change; unlike a new game, the save
            // file is kept.
            Seconds(6f);

            Assert.Equal(scene, SceneManager.GetActiveScene().name);
            Assert.True(ES3.FileExists(SaveFile));
        }

        [Fact]
        public void Resume_with_an_unknown_chapter_stays_on_the_menu()
        {
            // Chapter 8 appears in none of the rows above, and resume leaves the menu scene
            // active.
            WriteSave(8);
            MainMenu menu = StartMenu();

            menu.gameObject.SendMessage("Lets_ResumeGame");
            Seconds(6f);

            Assert.Equal(MainMenuSceneName, SceneManager.GetActiveScene().name);
        }

        /// <summary>
        /// The scene the menu is built in; checking for it shows that no scene change happened.
        /// </summary>
        const string MainMenuSceneName = Host.MainMenuScene.Name;

        static void Runtime_Frame() => UnityEngine.Host.Runtime.Frame();
    }
}
