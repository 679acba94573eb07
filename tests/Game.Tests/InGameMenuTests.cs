/*
 * Exercises the pause menu inside a chapter. BuildChapter assembles the Main Camera with
 * player_manager and the hidden in-game MainMenu with ingameMenu and UI_INMenu, then waits a
 * second. Tests press keys through Press, or send the menu's messages, and check visibility,
 * Time.timeScale, the cursor, saved settings, the move back to the title scene and the load page's
 * slot name.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Host;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The in-game menu: player_manager on the Main Camera opens the pause canvas (MainMenu in game,
    /// UI_INMenu, ingameMenu) as a chapter holds them.
    /// </summary>
    public class InGameMenuTests : World
    {
        const string SettingsFile = "MyConfig/settings.bin";

        player_manager Manager;
        MainMenu Menu;

        /// <summary>
        /// The pad reader, the event system, the Main Camera with player_manager, and the pause canvas,
        /// hidden, its texts in English from a table holding the first Bauer slot's name; runs the
        /// second that the menu timer waits from the start.
        /// </summary>
        void BuildChapter()
        {
            SceneBuilder.Create<InputController>("InputController");
            SceneBuilder.Create<EventSystem>("EventSystem");
            Camera camera = SceneBuilder.Create<Camera>("Main Camera");
            Menu = SceneBuilder.Create<MainMenu>("InGameMenu");
            // The menu starts hidden, so its activeSelf tells the tests whether a key opened it.
            Menu.gameObject.SetActive(false);
            Menu.INGAME = true;
            Menu.myCamera = camera.gameObject;
            Menu.ResumeGame = new GameObject("ResumeGame", typeof(RectTransform));
            Menu.gameObject.AddComponent<ingameMenu>().myCamera = camera.gameObject;
            UI_INMenu texts = Menu.gameObject.AddComponent<UI_INMenu>();
            SceneBuilder.Fill(texts);
            // The texts come from GameAsset_English, whose only entry, _BAUER_SLOT1, is the name
            // the load-page test expects.
            texts.myLanguage.languageID = 1;
            texts.GameAsset_English = new TextAsset(
                "<levels><level><object name=\"_BAUER_SLOT1\">Bauer Station</object></level></levels>");
            texts._ResumeGame = Menu.ResumeGame;
            Manager = camera.gameObject.AddComponent<player_manager>();
            Manager.PauseMenu = Menu.gameObject;
            SceneBuilder.Fill(Manager);
            // This lets the menu timer's wait from the start run out; without it, the first Escape
            // would not be tested against an open-able menu.
            Seconds(1f);
        }

        /// <summary>Presses the key and runs the frame that reads it and a few more.</summary>
        new static void Press(KeyCode key)
        {
            InputState.PressKey(key);
            // Three frames: one reads the press, and the rest let the menu finish opening or
            // closing before the asserts.
            Runtime.Frames(3);
        }

        [Fact]
        public void Escape_opens_the_paused_menu_an_option_changed_there_is_saved_and_Continue_resumes()
        {
            BuildChapter();

            Press(KeyCode.Escape);

            Assert.True(Menu.gameObject.activeSelf);
            Assert.True(Menu.Menu_Main.activeSelf);
            Assert.Equal(0f, Time.timeScale);
            Assert.True(Cursor.visible);
            Assert.Equal(CursorLockMode.None, Cursor.lockState);
            // Time.time staying at this value while the options change shows time is stopped at
            // timeScale 0. Its growth after Continue shows time runs again.
            float pausedAt = Time.time;

            Menu.gameObject.SendMessage("StartGameplayConfig");   // the Gameplay page opens
            Runtime.Frames(2);
            Menu.gameObject.SendMessage("Toggle_OBJECTIVE_ALWAYS_VISIBLE");
            // Index 24 of the settings array holds the always-visible objective flag, saved at
            // once by the toggle while the menu stays open.
            Assert.Equal(1, ES3.Load<int[]>("BENEATH_SETTINGS", SettingsFile)[24]);
            Assert.Equal(pausedAt, Time.time);

            Menu.gameObject.SendMessage("LetsContinue");
            Runtime.Frame();

            Assert.False(Menu.gameObject.activeSelf);
            Assert.Equal(1f, Time.timeScale);
            Assert.False(Cursor.visible);
            Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
            Assert.True(Time.time > pausedAt);
        }

        [Fact]
        public void Back_to_the_menu_goes_through_backMainMenu_to_the_title_menu_with_time_running()
        {
            Host.MainMenuScene.Register();
            BuildChapter();
            Press(KeyCode.Escape);

            Menu.gameObject.SendMessage("BackMenu");
            Runtime.Frame();
            Assert.Equal("backMainMenu", SceneManager.GetActiveScene().name);
            // Two more frames let backMainMenu hand over to the registered title scene.
            Runtime.Frames(2);

            Assert.Equal(Host.MainMenuScene.Name, SceneManager.GetActiveScene().name);
            Assert.False(GameObject.Find(Host.MainMenuScene.MenuObject).GetComponent<MainMenu>().INGAME);
            Assert.Equal(1f, Time.timeScale);
        }

        /// <summary>
        /// Start and B open the menu as Escape does. ResetMenuTimer alone keeps it shut.
        /// No_UICursor keeps it shut unless UICursor or Can_Menu is sent after it.
        /// </summary>
        [Theory]
        [InlineData(KeyCode.JoystickButton7, "", true)]    // the pad's Start
        [InlineData(KeyCode.JoystickButton1, "", true)]    // the pad's B
        [InlineData(KeyCode.Escape, "ResetMenuTimer", false)]
        [InlineData(KeyCode.Escape, "No_UICursor", false)]
        [InlineData(KeyCode.Escape, "No_UICursor UICursor", true)]
        [InlineData(KeyCode.Escape, "No_UICursor Can_Menu", true)]
        public void The_menu_opens_unless_a_screen_holds_the_cursor_or_a_terminal_has_just_closed(
            KeyCode key, string messages, bool opens)
        {
            BuildChapter();
            // Messages go to player_manager in the listed order before the key press. An empty
            // string sends none.
            foreach (string message in messages.Split(' ', System.StringSplitOptions.RemoveEmptyEntries))
                Manager.gameObject.SendMessage(message);

            Press(key);

            Assert.Equal(opens, Menu.gameObject.activeSelf);
            Assert.Equal(opens ? 0f : 1f, Time.timeScale);
        }

        [Fact]
        public void The_load_page_names_its_slots_in_the_language_of_the_menu()
        {
            BuildChapter();
            Press(KeyCode.Escape);
            // Written before the page is activated below, so the save exists when the page fills
            // its slot texts.
            ES3.Save<int[]>("BENEATH", new int[100], "MySaves/Bauer/Bauer_1/save.txt");
            TextMeshProUGUI name = SceneBuilder.Create<TextMeshProUGUI>("Slot1Name");
            name.gameObject.AddComponent<logT>().txt_new = name;
            GameObject page = new GameObject("LoadBauer");
            page.SetActive(false);
            LoadBauer bauer = page.AddComponent<LoadBauer>();
            SceneBuilder.Fill(bauer);
            bauer.myUIS = Menu.gameObject;
            bauer._button0_txt = name.gameObject;

            page.SetActive(true);   // the Load page opens on Bauer

            // The name comes from the UI_INMenu table set up in BuildChapter, which the page
            // reaches through myUIS.
            Assert.Equal("Bauer Station", name.text);
        }
    }
}
