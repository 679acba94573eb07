/*
 * Builds small groups of UI scripts wired by hand, feeds them XML TextAssets in the shape their
 * readers parse, then sends their messages and checks text, visibility and the active scene.
 * Dialogue pairs an xmlReader with AI_Dialogue. Objectives pair xml_Ivanov or xml_Velledex with
 * its objective controller. Localisation puts languageSelection beside xml_LoadingScreens, with
 * the language taken from the settings file, and loading screens move on by time and a key press.
 * The Label and TextOf helpers give every text object a logT aimed at its own TextMeshProUGUI, and
 * they read its text back as empty when it is null.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Host;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Dialogue, objectives, localisation and loading screens, through the scripts as a scene joins them.
    /// The XML the scripts read is scene data, so each test makes the plainest TextAsset the reader parses.
    /// </summary>
    public class StoryTests : World
    {
        /// <summary>
        /// The same settings path the main menu writes; slot 27 of its array holds the saved
        /// language id.
        /// </summary>
        const string SettingsFile = "MyConfig/settings.bin";

        // ---- dialogue: xmlReader (UI_Script) answering AI_Dialogue (the terminal) ----

        static string Conversation(string numOptions) =>
            "<dialogue><level>" +
            "<question1 name=\"question1\">Who are you?</question1>" +
            "<question1 name=\"numOptions\">" + numOptions + "</question1>" +
            "<question1 name=\"answer1\">Diag1 Diag2</question1>" +
            "<question1 name=\"animation1\">talk_who</question1>" +
            "<answers name=\"Diag1\">I am the ship's mind.</answers>" +
            "<answers name=\"Diag2\">You are safe here.</answers>" +
            "</level></dialogue>";

        /// <summary>
        /// Wires a terminal to its XML reader and gives its option and answer holders Label texts.
        /// It then hides the canvas and the option sets, runs a frame, sends OpenComputer and waits
        /// 0.2 s before the test reads anything.
        /// </summary>
        static AI_Dialogue Terminal(string xml)
        {
            xmlReader reader = SceneBuilder.Create<xmlReader>("UI_Script");
            reader.GameAsset = new TextAsset(xml);
            AI_Dialogue ai = SceneBuilder.Create<AI_Dialogue>("AI");
            ai.UI_Script = reader.gameObject;
            ai.Option2_1 = Label("Option2_1").gameObject;
            ai.Option3_1 = Label("Option3_1").gameObject;
            ai.AI_Text = Label("AI_Text").gameObject;
            // The canvas and the option sets start hidden, so each activeSelf assertion shows only
            // what OpenComputer turned on.
            ai.myCanvas.SetActive(false);
            ai.Option2.SetActive(false);
            ai.Option3.SetActive(false);
            ai.Option4.SetActive(false);
            Runtime.Frame();
            ai.gameObject.SendMessage("OpenComputer");   // the player's interaction with the terminal
            Seconds(0.2f);
            return ai;
        }

        [Fact]
        public void A_terminal_question_and_the_chosen_answer_line_reach_the_screen()
        {
            AI_Dialogue ai = Terminal(Conversation("2"));

            Assert.True(ai.myCanvas.activeSelf);
            Assert.Equal("Who are you?", TextOf(ai.Option2_1));

            // Clicking option 1 sets the animator bool named by animation1. The answer lines
            // appear only when the animation's events call PrintText_fromAnimation, where index 0
            // gives Diag1 and index 1 gives Diag2 from answer1's space-separated list.
            ai.gameObject.SendMessage("Click_Option1");              // the option's button
            Assert.True(ai.myAnimator.GetBool("talk_who"));
            ai.PrintText_fromAnimation(0);                            // the answer animation's events
            Assert.Equal("I am the ship's mind.", TextOf(ai.AI_Text));
            ai.PrintText_fromAnimation(1);
            Assert.Equal("You are safe here.", TextOf(ai.AI_Text));
        }

        /// <summary>
        /// The numOptions text picks the set as written: "2" shows Option2 and fills Option2_1, "3"
        /// shows Option3 and fills Option3_1. " 3 " matches neither, so no set is shown while the
        /// question still goes to Option2_1.
        /// </summary>
        [Theory]
        [InlineData("2", true, false, 2)]
        [InlineData("3", false, true, 3)]
        [InlineData(" 3 ", false, false, 2)]   // not trimmed: no option set shown, the default 2-button layout filled
        public void The_numOptions_value_picks_the_option_set_and_the_button_that_shows_the_question(
            string numOptions, bool twoShown, bool threeShown, int buttons)
        {
            AI_Dialogue ai = Terminal(Conversation(numOptions));

            Assert.Equal(twoShown, ai.Option2.activeSelf);
            Assert.Equal(threeShown, ai.Option3.activeSelf);
            Assert.Equal("Who are you?", TextOf(buttons == 2 ? ai.Option2_1 : ai.Option3_1));
        }

        // ---- objectives: ObjectiveController_Ivanov asking xml_Ivanov for its lines ----

        static ObjectiveController_Ivanov Objectives()
        {
            SceneBuilder.Create<player_manager>("Player");   // the panels find it when they wake
            xml_Ivanov ui = SceneBuilder.Create<xml_Ivanov>("UI");
            // Four lines keyed _Objective1_ to _Objective4_; the cases below show which line each
            // objective id picks.
            ui.GameAsset = new TextAsset("<objectives><level>" +
                "<object name=\"_Objective1_\">Leave the bedroom</object>" +
                "<object name=\"_Objective2_\">Find a key</object>" +
                "<object name=\"_Objective3_\">Reach the workshop</object>" +
                "<object name=\"_Objective4_\">Search the kitchen</object>" +
                "</level></objectives>");
            ObjectiveController_Ivanov objectives = SceneBuilder.Create<ObjectiveController_Ivanov>("Objectives");
            ui.Objectives = objectives.gameObject;
            objectives.UI = ui.gameObject;
            objectives._theObjectiveText = Label("ObjectiveText").gameObject;
            objectives._theObjectiveText2 = Label("ObjectiveText2").gameObject;
            // The second panel starts hidden, so a case can see whether an id turns it on.
            objectives.theObjective2G.SetActive(false);
            objectives.fadeSlide._Objectives = objectives.gameObject;
            Runtime.Frame();
            return objectives;
        }

        [Fact]
        public void Clearing_the_three_pipes_shows_the_objective_line_and_slides_its_panel_in()
        {
            ObjectiveController_Ivanov objectives = Objectives();
            Check3Pipes pipes = SceneBuilder.Create<Check3Pipes>("Pipes");   // objective 5 by default
            pipes._ObjectiveController = objectives.gameObject;
            Runtime.Frame();
            // Before the pipes are cleared, the panel's canvas group is fully transparent.
            Assert.Equal(0f, objectives.fadeSlide.canvasGroup.alpha);

            // All three pipes go inactive before the frame that checks them, and the 0.6 s wait
            // lets the panel finish sliding in. As a result, objective 5 shows the fourth line
            // with alpha at 1.
            pipes._pipe1.SetActive(false);
            pipes._pipe2.SetActive(false);
            pipes._pipe3.SetActive(false);
            Runtime.Frame();
            Seconds(0.6f);

            Assert.Equal("Search the kitchen", TextOf(objectives._theObjectiveText));
            Assert.Equal(1f, objectives.fadeSlide.canvasGroup.alpha);
        }

        [Theory]
        [InlineData(2, "Leave the bedroom", "Find a key", true)]   // two panels, lines 1 and 2
        [InlineData(4, "Reach the workshop", "", false)]           // one panel, line 3
        [InlineData(20, "", "", false)]                            // unknown id: nothing shown
        public void Each_objective_id_shows_its_own_lines_on_one_or_two_panels(int id, string first, string second, bool secondShown)
        {
            ObjectiveController_Ivanov objectives = Objectives();

            objectives.gameObject.SendMessage("showObjective", id);

            Assert.Equal(first, TextOf(objectives._theObjectiveText));
            Assert.Equal(second, TextOf(objectives._theObjectiveText2));
            Assert.Equal(secondShown, objectives.theObjective2G.activeSelf);
        }

        [Fact]
        public void Velledex_objective_9_shows_its_own_line_as_the_objectives_key_replays_it()
        {
            xml_Velledex ui = SceneBuilder.Create<xml_Velledex>("UI");
            string lines = "";
            for (int i = 1; i <= 8; i++)
                lines += "<object name=\"_Objective" + i + "_\">Line " + i + "</object>";
            ui.GameAsset = new TextAsset("<objectives><level>" + lines + "</level></objectives>");
            ObjectiveController_Velledex objectives = SceneBuilder.Create<ObjectiveController_Velledex>("Objectives");
            ui.Objectives = objectives.gameObject;
            objectives.UI = ui.gameObject;
            objectives._theObjectiveText = Label("ObjectiveText").gameObject;
            objectives._theObjectiveText2 = Label("ObjectiveText2").gameObject;
            Runtime.Frame();

            objectives.gameObject.SendMessage("showObjective", 9);
            Assert.Equal("Line 7", TextOf(objectives._theObjectiveText));
            objectives.gameObject.SendMessage("showObjectiveN");   // the objectives key (O)
            Assert.Equal("Line 7", TextOf(objectives._theObjectiveText));
        }

        [Fact]
        public void A_text_whose_logT_sits_on_another_object_takes_the_lines_sent_to_it()
        {
            // The label and its logT sit on different objects, yet UpdateText sent to the holder
            // still writes through txt_new to the label.
            TextMeshProUGUI label = SceneBuilder.Create<TextMeshProUGUI>("Line");
            GameObject holder = SceneBuilder.CreateObject("LineHolder");   // no text of its own
            holder.AddComponent<logT>().txt_new = label;
            Runtime.Frame();

            holder.SendMessage("UpdateText", "Reactor online");

            Assert.Equal("Reactor online", label.text);
        }

        // ---- localisation: xml_LoadingScreens with the languageSelection beside it ----

        static TextAsset LoadingTable(string location, string description) => new TextAsset(
            "<texts><level>" +
            "<object name=\"_IvanovLocation_\">" + location + "</object>" +
            "<object name=\"_IvanovDescription_\">" + description + "</object>" +
            "<object name=\"_Press_any_key_\">-</object>" +
            "<object name=\"_Press_any_key_X_\">-</object>" +
            "</level></texts>");

        /// <summary>The loading screen's text object as a scene holds it; language -1 writes no settings file.</summary>
        xml_LoadingScreens LoadingTexts(int savedLanguage)
        {
            // Language -1 writes no settings file at all, which tests the no-file path. Any other
            // id goes into slot 27 of an otherwise zero array.
            if (savedLanguage != -1)
            {
                int[] config = new int[100];
                config[27] = savedLanguage;
                ES3.Save<int[]>("BENEATH_SETTINGS", config, SettingsFile);
            }
            xml_LoadingScreens texts = SceneBuilder.Create<xml_LoadingScreens>("UI");
            languageSelection language = texts.gameObject.AddComponent<languageSelection>();
            language.xmlTarget = texts.gameObject;
            language.languageID = 1;
            // English serves as both the scene's own table and languageSelection's English entry.
            // German and Russian are the only other tables given.
            language.xml_English = texts.GameAsset = LoadingTable("Ivanov Station", "Deep under the ice");
            language.xml_German = LoadingTable("Station Iwanow", "Tief unter dem Eis");
            language.xml_Russian = LoadingTable("Станция Иванов", "Глубоко подо льдом");
            texts.myLanguage = language;
            // These two ids choose which entries fill _Location and _Description; with these
            // values the texts shown are the Ivanov location and description.
            texts._LocationID = 11;
            texts._DescriptionID = 12;
            texts._Location = Label("Location").gameObject;
            texts._Description = Label("Description").gameObject;
            Runtime.Frame();
            return texts;
        }

        [Fact]
        public void The_loading_screen_shows_its_texts_in_the_language_saved_in_the_settings()
        {
            // A saved language 2 gives the German texts.
            xml_LoadingScreens texts = LoadingTexts(2);

            Assert.Equal("Station Iwanow", TextOf(texts._Location));
            Assert.Equal("Tief unter dem Eis", TextOf(texts._Description));
        }

        /// <summary>
        /// Id 1 keeps the English scene table with no font change, and 7 switches both the table
        /// and the font to Russian. Id 0 and a missing file both leave the scene's own table, so
        /// only the Russian row expects RussianFont.
        /// </summary>
        [Theory]
        [InlineData(1, "Ivanov Station", false)]   // English: not forwarded, the scene's own table
        [InlineData(7, "Станция Иванов", true)]    // Russian: its table and its font
        [InlineData(0, "Ivanov Station", false)]   // unknown id: no table sent, the scene's own one
        [InlineData(-1, "Ivanov Station", false)]  // no settings file
        public void A_language_id_picks_its_table_and_font_and_unknown_ones_keep_the_scenes_table(
            int savedLanguage, string location, bool russianFont)
        {
            xml_LoadingScreens texts = LoadingTexts(savedLanguage);

            TextMeshProUGUI label = texts._Location.GetComponent<TextMeshProUGUI>();
            Assert.Equal(location, label.text);
            // The null check stops a label with no font from counting as a match when RussianFont
            // is unset too.
            Assert.Equal(russianFont, label.font != null && label.font == texts.RussianFont);
        }

        // ---- loading screens ----

        [Fact]
        public void The_Ivanov_loading_screen_fills_its_bar_then_opens_Ivanov_level_3_on_a_key()
        {
            LoadingIvanov screen = null;
            Image curtain = null;
            // Registering a builder under LoadIvanov makes loading that scene by name create the
            // screen and its curtain; the captured locals let the assertions reach what was built.
            Scenes.Register("LoadIvanov", () =>
            {
                screen = SceneBuilder.Create<LoadingIvanov>("Loading");
                screen.press_any_key.SetActive(false);
                curtain = Curtain(screen.blackT);
            });
            SceneManager.LoadScene("LoadIvanov");   // as the main menu's resume does
            Runtime.Frame();

            // After 3.5 s the bar is full and hidden, the key prompt is shown and the curtain has
            // faded below half, yet without a key the scene has not changed.
            Seconds(3.5f);
            Assert.Equal("LoadIvanov", SceneManager.GetActiveScene().name);
            Assert.True(GameObject.Find("fillImage").GetComponent<Image>().fillAmount >= 0.99f);
            Assert.False(screen.FillBar.activeSelf);
            Assert.True(screen.press_any_key.activeSelf);
            Assert.True(curtain.color.a < 0.5f);

            InputState.PressKey(KeyCode.Space);
            Seconds(0.2f);

            // Space opens Ivanov_level3_IDs within 0.2 s.
            Assert.Equal("Ivanov_level3_IDs", SceneManager.GetActiveScene().name);
        }

        [Theory]
        [InlineData(3, "Bravedex4_(5_4)_Calvalor_Deliver_IDs")]
        [InlineData(4, "Bravedex4_22b_Rick_IDs")]
        [InlineData(-1, "Bravedex4_(5_4)_Calvalor_Deliver_IDs")]   // no save file
        public void The_Bravedex_loading_screen_picks_its_scene_from_the_saved_floor(int floor, string scene)
        {
            // Chapter 5 is written with the row's floor: floor 3 or no save file leads to the
            // Calvalor scene, and floor 4 leads to Rick. Floor -1 writes no file.
            if (floor != -1)
            {
                int[] save = new int[100];
                save[0] = 5;
                save[1] = floor;
                ES3.Save<int[]>("BENEATH", save, "MySave/save.txt");
            }
            SceneBuilder.Create<LoadingBravedex>("Loading");

            Seconds(3.5f);
            InputState.PressKey(KeyCode.Space);
            Seconds(0.2f);

            Assert.Equal(scene, SceneManager.GetActiveScene().name);
        }

        // ---- shared ----

        /// <summary>A text object as the UI holds it: TextMeshPro with logT taking UpdateText/setFontPro.</summary>
        static TextMeshProUGUI Label(string name)
        {
            TextMeshProUGUI text = SceneBuilder.Create<TextMeshProUGUI>(name);
            // txt_new points back at the same object's text, so every message sent to change this
            // object's text lands on its own label.
            text.gameObject.AddComponent<logT>().txt_new = text;
            return text;
        }

        /// <summary>
        /// A null text reads as empty, so labels that were never set compare equal to "" in the
        /// cases that expect nothing shown.
        /// </summary>
        static string TextOf(GameObject g) => g.GetComponent<TextMeshProUGUI>().text ?? "";

        /// <summary>The black curtain a loading screen fades out (imgT on its blackT).</summary>
        static Image Curtain(GameObject blackT)
        {
            imgT fade = blackT.AddComponent<imgT>();
            fade.the_image = SceneBuilder.Create<Image>("curtain");
            // The image and imgT's color both start opaque black, so the fade can be measured by
            // alpha dropping below 0.5.
            fade.the_image.color = fade.myColor = Color.black;
            return fade.the_image;
        }
    }
}
