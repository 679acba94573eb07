using System.Reflection;
using Host;
using UnityEngine;
using UnityEngine.Host;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.Characters.FirstPerson;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The options reaching the game: the in-game menu's graphics options, the key bindings, the
    /// mouse options and the language, through the scripts as a chapter joins them.
    /// </summary>
    public class SettingsTests : World
    {
        /// <summary>The options' key remapping, started, with the player's camera to tell.</summary>
        Keyboard_Redefine KeyRemapping()
        {
            Keyboard_Redefine keys = SceneBuilder.Create<Keyboard_Redefine>("Keyboard");
            keys.PlayerManager = Manager.gameObject;
            Runtime.Frame();
            return keys;
        }

        /// <summary>
        /// Arms one action of the remapping (its Redefine_ button) and presses the new key, the
        /// player held meanwhile as the open menu holds it.
        /// </summary>
        static void Rebind(FirstPersonController player, Keyboard_Redefine keys, string redefine, KeyCode key)
        {
            player.SendMessage("LockMovement");
            keys.SendMessage(redefine);
            InputState.PressKey(key);
            Runtime.Frames(2);
            player.SendMessage("UnLockMovement");
        }

        /// <summary>Holds the keys for half a second and gives how far forward the player went.</summary>
        static float WalkHalfASecond(FirstPersonController player, params KeyCode[] held)
        {
            float z = player.transform.position.z;
            foreach (KeyCode k in held) InputState.SetKey(k, true);
            Runtime.Frames(30);
            foreach (KeyCode k in held) InputState.SetKey(k, false);
            return player.transform.position.z - z;
        }

        [Fact]
        public void An_option_changed_in_the_in_game_menu_reaches_the_players_camera()
        {
            BuildPlayer();
            MainMenu menu = MainMenuScene.Build();
            menu.INGAME = true;
            menu.myCamera = Manager.gameObject;
            Runtime.Frame();

            // The FOV slider's range, as the scene sets it (the field's own default is 0 to 1).
            typeof(Slider).GetField("m_MaxValue", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(menu._fovValue, 120f);
            menu._fovValue.value = 75f;
            menu.SendMessage("changeFov");
            menu.SendMessage("StartPostProcessingConfig");
            menu.SendMessage("Toggle_Bloom");

            Assert.Equal(75, Manager._OPTIONS_FOV);
            Assert.Equal(75f, Manager.GetComponent<Camera>().fieldOfView);
            Manager.myProfile.TryGetSettings(out Bloom bloom);
            Assert.False(bloom.enabled.value);
        }

        [Fact]
        public void A_key_rebound_in_the_options_moves_the_player_and_the_old_key_no_longer_does()
        {
            FirstPersonController player = BuildPlayer();
            Rebind(player, KeyRemapping(), "Redefine_Forward", KeyCode.I);

            Assert.Equal(0f, WalkHalfASecond(player, KeyCode.W));
            Assert.Equal(2.5f, WalkHalfASecond(player, KeyCode.I), 3);
        }

        [Theory]
        [InlineData(KeyCode.BackQuote, KeyCode.LeftControl)]   // stored as "`", not as the Quote's "'"
        [InlineData(KeyCode.LeftControl, KeyCode.LeftShift)]   // Crouch's key: the two swap
        public void The_player_runs_and_crouches_on_the_keys_the_remapping_leaves(KeyCode run, KeyCode crouch)
        {
            FirstPersonController player = BuildPlayer();
            Rebind(player, KeyRemapping(), "Redefine_Run", run);

            Assert.Equal(5f, WalkHalfASecond(player, KeyCode.W, run), 3);
            InputState.PressKey(crouch);
            Runtime.Frame();
            Assert.Equal(1f, WalkHalfASecond(player, KeyCode.W), 3);
        }

        [Fact]
        public void The_mouse_options_set_in_the_menu_set_the_players_MouseLook()
        {
            MainMenu menu = StartMenu();
            menu.SendMessage("StartControlsConfig");
            Seconds(0.5f);
            menu.SendMessage("Toggle_MouseInvert");
            menu._SensivityValue.value = 0.5f;
            menu.SendMessage("changeSensivity");
            SceneManager.LoadScene("Level");
            Runtime.Frame();

            MouseLook look = BuildPlayer().m_MouseLook;

            Assert.True(look.invertY);
            Assert.Equal(0.5f, look.XSensitivity, 3);
            Assert.Equal(0.5f, look.YSensitivity, 3);
            Assert.True(look.smooth);   // the menu's default, 1
        }

        static TextAsset DeathTable(string text) =>
            new TextAsset("<levels><level><object name=\"DeadScreen\">" + text + "</object></level></levels>");

        [Theory]
        [InlineData(3, "VOUS ETES MORT")]
        [InlineData(-1, "YOU ARE DEAD")]   // none chosen: the chapter keeps its own language
        public void The_saved_language_selects_that_languages_text_table_in_a_chapter(int saved, string shown)
        {
            StartMenu().SendMessage("ChangeLanguage", saved);
            SceneManager.LoadScene("Level");
            Runtime.Frame();
            xml_Bravedex table = SceneBuilder.Create<xml_Bravedex>("UI");
            languageSelection language = table.gameObject.AddComponent<languageSelection>();
            language.xmlTarget = table.gameObject;
            language.languageID = 1;
            language.xml_English = DeathTable("YOU ARE DEAD");
            language.xml_French = DeathTable("VOUS ETES MORT");
            language.fixedtolocalize = language.inventario_localize = language.workbench_localiza = null;
            BuildPlayer(false);
            Manager.myUI = table.gameObject;
            Runtime.Frame();
            Seconds(1.5f);   // languageSelection's own start waits a second

            Dead screen = SceneBuilder.Create<Dead>("DeadScreen");   // asks the table for its text
            screen.UI = table.gameObject;
            table._DeadS = screen.gameObject;
            Runtime.Frame();

            Assert.Equal(shown, screen.myIncomingString);
        }
    }
}
