/*
 * Drives the host program as a user would. Each test feeds a script of typed commands (frames,
 * click, key, slide, quit) to Host.Program.Main through redirected console streams. It then checks
 * the printed scene lines, the saved settings file or PlayerPrefs. RunHost points the game data at
 * the test's DataPath and puts the console back afterwards. One test skips the host and opens the
 * menu through StartMenu.
 */
using System;
using System.IO;
using TMPro;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The start: the host's scenes, and its typed commands as a user types them.</summary>
    public class HostTests : World
    {
        /// <summary>
        /// Main must return 0. The finally block restores stdin and stdout and clears
        /// GAME_DATA_PATH even when Main throws or the assertion fails, so later tests write to the
        /// real console.
        /// </summary>
        string RunHost(string typed)
        {
            Environment.SetEnvironmentVariable("GAME_DATA_PATH", DataPath);
            TextReader stdin = Console.In;
            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetIn(new StringReader(typed));
                Console.SetOut(output);
                Assert.Equal(0, Host.Program.Main(new string[0]));
            }
            finally
            {
                Console.SetIn(stdin);
                Console.SetOut(stdout);
                Environment.SetEnvironmentVariable("GAME_DATA_PATH", null);
            }
            return output.ToString();
        }

        [Fact]
        public void A_new_game_goes_through_the_intro_and_the_ship_loading_screen_to_the_ship()
        {
            string printed = RunHost("frames 30\nclick MainMenu Start_Game_Medium\nclick MainMenu PlayGame\n"
                + "frames 1200\nkey Return\nframes 10\nquit\n");

            AssertInOrder(printed, "scene MenuD", "scene Intro", "scene LoadShip", "scene Science_Remake2");
            Assert.True(File.Exists(Path.Combine(DataPath, "MyConfig", "settings.bin")));
        }

        [Fact]
        public void Back_to_menu_goes_through_its_loading_scene_to_the_menu()
        {
            string printed = RunHost("frames 5\nclick MainMenu ingame_BackMenu\nframes 5\nquit\n");

            AssertInOrder(printed, "scene MenuD", "scene backMainMenu", "scene MenuD");
        }

        [Fact]
        public void An_antialiasing_switch_in_the_menu_shows_on_its_label()
        {
            MainMenu menu = StartMenu();

            menu.gameObject.SendMessage("StartPostProcessingConfig");   // its window opens
            menu.gameObject.SendMessage("Switch_Aliasing");   // from FXAA, the default, to the next

            Assert.Equal("SMAA", menu.Text_Aliasing.GetComponent<TextMeshProUGUI>().text);
        }

        [Fact]
        public void A_slider_moved_by_the_slide_command_changes_and_saves_its_setting()
        {
            RunHost("frames 5\nclick MainMenu StartRendering_Config\nslide _brightnessValue -40\nquit\n");

            // Index 4 of the saved BENEATH_SETTINGS array holds the brightness slider's value, so
            // -40 must appear there after the slide command.
            Assert.Equal(-40, ES3.Load<int[]>("BENEATH_SETTINGS", "MyConfig/settings.bin")[4]);
        }

        [Fact]
        public void A_key_taken_on_the_controls_page_is_stored_and_swaps_with_the_action_that_held_it()
        {
            RunHost("frames 5\nclick Keyboard_Redefine Redefine_Left\nkey D\nquit\n");

            Assert.Equal("D", PlayerPrefs.GetString("KeyLeft", "A"));
            Assert.Equal("A", PlayerPrefs.GetString("KeyRight", "D"));
            Assert.Equal("D", GameObject.Find("Left_key").GetComponent<TextMeshProUGUI>().text);
            Assert.Equal("A", GameObject.Find("Right_key").GetComponent<TextMeshProUGUI>().text);
        }

        static void AssertInOrder(string printed, params string[] lines)
        {
            int at = 0;
            foreach (string line in lines)
            {
                // Each line must be followed by a newline, so a name cannot match the start of a
                // longer one. The search starts where the previous match began plus its length, so
                // a repeated name must print twice. For example, after "scene MenuD" matches at 0,
                // at becomes 11, and the second "scene MenuD" must come after "scene
                // backMainMenu".
                at = printed.IndexOf(line + Environment.NewLine, at, StringComparison.Ordinal);
                Assert.True(at >= 0, line + " missing, or out of order, in:\n" + printed);
                at += line.Length;
            }
        }

        [Fact]
        public void Click_on_a_missing_object_says_so_and_goes_on()
        {
            string printed = RunHost("click Nobody PlayGame\nframes 2\n");

            Assert.Contains("no object Nobody", printed);
        }
    }
}
