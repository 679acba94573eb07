/*
 * Builds a small chapter scene by hand and drives it with SendMessage calls, key presses and clock
 * advances, then checks voice events, HUD subtitle and tip texts, the objective panel's alpha and
 * localized labels. Chapter wires the player, HUD, text table, languageSelection, objective
 * controller and dialogue trigger to one another, then waits 1.1 s so the table holds its XML
 * before any test step. Tests that need another setup build it inline instead. The fields hold
 * what Chapter creates; xUnit makes a new instance for each test, so no state carries between
 * cases. State reads an FMOD instance's playback state, and Text builds a TextMeshPro object with
 * logT attached.
 */
using FMOD.Studio;
using TMPro;
using UnityEngine;
using UnityEngine.Host;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Voice lines, subtitles, HUD texts and objectives, through an Ivanov chapter's few objects: the
    /// Main Camera (player_manager), the HUD text object, the text table on UI given its TextAsset by
    /// the languageSelection beside it, the chapter's objective controller and a dialogue trigger.
    /// </summary>
    public class DialogueTests : World
    {
        /// <summary>
        /// The last path segment of each event matches an object name in the chapter's XML, and the
        /// tests expect that object's text as the subtitle.
        /// </summary>
        const string Line1 = "event:/DIALOGS/IVANOV/Quinn_94";
        const string Line2 = "event:/DIALOGS/IVANOV/Quinn_95";

        /// <summary>
        /// Set by Chapter; tests that skip Chapter assign player or hud themselves before using
        /// them.
        /// </summary>
        player_manager player;
        UIShow_Text hud;
        xml_Ivanov table;
        ObjectiveController_Ivanov objectives;
        OnTrigger_UI_text trigger;

        /// <summary>
        /// Every cross-reference is assigned explicitly. The table and the objective controller
        /// point at each other, and the player points at both the HUD and the controller.
        /// </summary>
        void Chapter()
        {
            player = SceneBuilder.Create<player_manager>("Main Camera");   // the HUD and the panels find it when they wake
            hud = SceneBuilder.Create<UIShow_Text>("UIShow_Text");
            // The player and the table get the same HUD object, whose Player_Text and Tip_Text the
            // asserts read.
            player.UIShow_Text = hud.gameObject;

            table = SceneBuilder.Create<xml_Ivanov>("UI");
            table.UIShow_Text = hud.gameObject;
            languageSelection language = table.gameObject.AddComponent<languageSelection>();
            language.xmlTarget = table.gameObject;
            // languageID 1 is paired here with xml_English, as 2 is paired with xml_German in the
            // laptop tests.
            language.languageID = 1;
            // One TextAsset goes to both the languageSelection and the table's GameAsset; it holds
            // the two subtitle lines and objective 1's text, keyed by name.
            language.xml_English = table.GameAsset = new TextAsset("<texts><level>" +
                "<object name=\"Quinn_94\">Where is everyone?</object>" +
                "<object name=\"Quinn_95\">Hello?</object>" +
                "<object name=\"_Objective1_\">Leave the bedroom</object>" +
                "</level></texts>");

            objectives = SceneBuilder.Create<ObjectiveController_Ivanov>("Objectives");
            table.Objectives = objectives.gameObject;
            objectives.UI = table.gameObject;
            // Both objective slots get logT-wired TextMeshPro objects from Text, so the asserts
            // can read the text the controller writes.
            objectives._theObjectiveText = Text("ObjectiveText");
            objectives._theObjectiveText2 = Text("ObjectiveText2");
            // theObjective2G starts inactive.
            objectives.theObjective2G.SetActive(false);
            objectives.fadeSlide._Objectives = objectives.gameObject;
            player._ObjectiveController = objectives.gameObject;

            trigger = SceneBuilder.Create<OnTrigger_UI_text>("Trigger");   // the bedroom's first line, then objective 1
            trigger.UI = table.gameObject;
            trigger.myCamera = player.gameObject;
            trigger.ID = 1;
            trigger.textLine = Line1;
            // With objective_id 1, the objective test expects entry to bring up objective 1's
            // text, Leave the bedroom.
            trigger.activate_objective = true;
            trigger.objective_id = 1;
            trigger._theObjective = objectives.gameObject;
            Seconds(1.1f);   // the languageSelection hands the table its file after a second
        }

        /// <summary>
        /// OnTriggerEnter is sent directly with a collider tagged Player, so no physics step or
        /// movement is needed; each call creates a new collider.
        /// </summary>
        void PlayerEnters()
        {
            BoxCollider body = SceneBuilder.Create<BoxCollider>("Player");
            body.gameObject.tag = "Player";
            trigger.SendMessage("OnTriggerEnter", body);
        }

        /// <summary>
        /// Both cases expect the voice event to start and be PLAYING; only the shown text differs,
        /// the line's text with option 1 and an empty string with 0.
        /// </summary>
        [Theory]
        [InlineData(1, "Where is everyone?")]
        [InlineData(0, "")]   // subtitles off in the in-game options: the voice plays, no line shows
        public void A_dialogue_trigger_plays_its_voice_line_and_its_subtitle_follows_the_option(int subtitles, string shown)
        {
            Chapter();
            // The option is set before entry, so it is in place when the trigger asks for the
            // line.
            player.gameObject.SendMessage("set_Subtitles", subtitles);   // as the options' toggle sends it in game

            PlayerEnters();

            // VoiceEvent is expected to hold the path of the started event, and VoiceLine its
            // instance.
            Assert.Equal(Line1, player.VoiceEvent);
            Assert.Equal(PLAYBACK_STATE.PLAYING, State(player.VoiceLine));
            Assert.Equal(shown, hud.Player_Text.text);
        }

        [Fact]
        public void The_next_voice_line_stops_the_one_before_and_StopDialogs_silences_the_last()
        {
            Chapter();
            trigger.Sequence = 1;   // a second line three seconds on
            trigger.ID2 = 2;
            trigger.textLine2 = Line2;
            // Objective off, so only the dialogue chain runs in this test.
            trigger.activate_objective = false;

            PlayerEnters();
            // The first instance is kept because player.VoiceLine is replaced when the second line
            // starts; the first assert reads this old instance.
            EventInstance first = player.VoiceLine;
            Seconds(3f);

            // STOPPED, not merely replaced, so only one voice line plays at a time.
            Assert.Equal(PLAYBACK_STATE.STOPPED, State(first));
            Assert.Equal(Line2, player.VoiceEvent);
            Assert.Equal(PLAYBACK_STATE.PLAYING, State(player.VoiceLine));
            Assert.Equal("Hello?", hud.Player_Text.text);

            player.gameObject.SendMessage("StopDialogs");   // as a skipped cutscene does
            Assert.Equal(PLAYBACK_STATE.STOPPED, State(player.VoiceLine));
        }

        /// <summary>
        /// alpha is the panel's CanvasGroup alpha 0.6 s after O is pressed: 1 when the objective is
        /// shown again, 0 when objectives are forbidden.
        /// </summary>
        [Theory]
        [InlineData(true, 1f)]
        [InlineData(false, 0f)]   // a cutscene forbids the objectives: the key does nothing
        public void A_new_objective_slides_in_and_the_objectives_key_brings_it_back_while_allowed(bool allowed, float alpha)
        {
            Chapter();
            player.gameObject.SendMessage("Objectives_NotAllowed");   // as the prologue starts
            PlayerEnters();                                          // the trigger allows them again
            // Trace: at 2.5 s after entry the panel has slid fully in, and at 6 s in total (2.5 +
            // 3.5) it has slid out again.
            Seconds(2.5f);
            Assert.Equal(1f, objectives.fadeSlide.canvasGroup.alpha);
            Assert.Equal("Leave the bedroom", objectives._theObjectiveText.GetComponent<TextMeshProUGUI>().text);
            Seconds(3.5f);
            Assert.Equal(0f, objectives.fadeSlide.canvasGroup.alpha);   // slid out on its own

            // Forbidding comes only after the automatic slide-out, so both cases start from alpha
            // 0 and differ only in whether O is honored.
            if (!allowed)
                player.gameObject.SendMessage("Objectives_NotAllowed");
            InputState.PressKey(KeyCode.O);
            Seconds(0.6f);

            Assert.Equal(alpha, objectives.fadeSlide.canvasGroup.alpha);
        }

        /// <summary>
        /// The toggles are sent in order. The HX lights toggle must leave _OPTIONS_SUBTITLES at 1,
        /// and the subtitle toggle then flips it to 0.
        /// </summary>
        [Fact]
        public void The_in_game_options_switch_the_subtitles_and_the_HX_lights_leave_them_be()
        {
            MainMenu menu = StartMenu();   // the in-game menu, beside the player
            player = SceneBuilder.Create<player_manager>("Main Camera");
            menu.INGAME = true;
            // The menu is pointed at the player whose _OPTIONS_SUBTITLES the asserts read.
            menu.myCamera = player.gameObject;
            menu.gameObject.SendMessage("StartPostProcessingConfig");   // the options' windows open
            menu.gameObject.SendMessage("StartGameplayConfig");
            Seconds(0.1f);

            menu.gameObject.SendMessage("Toggle_HXLights");
            // Subtitles read 1 here, so the option starts on, and only Toggle_Subtitles turns it
            // off.
            Assert.Equal(1, player._OPTIONS_SUBTITLES);
            menu.gameObject.SendMessage("Toggle_Subtitles");
            Assert.Equal(0, player._OPTIONS_SUBTITLES);
        }

        /// <summary>
        /// Tips go to Tip_Text, apart from the subtitle Player_Text, and are expected even with
        /// subtitles set to 0.
        /// </summary>
        [Fact]
        public void A_pickup_tip_shows_with_subtitles_off_and_the_camera_clears_it()
        {
            player = SceneBuilder.Create<player_manager>("Main Camera");
            hud = SceneBuilder.Create<UIShow_Text>("UIShow_Text");
            player.UIShow_Text = hud.gameObject;
            xml_Bauer bauer = SceneBuilder.Create<xml_Bauer>("UI");   // a chapter whose table holds the key tips
            bauer.UIShow_Text = hud.gameObject;
            // setXmlFile is sent directly, which skips the languageSelection and its one-second
            // wait.
            bauer.SendMessage("setXmlFile", new TextAsset("<texts><level><object name=\"KeyObject1\">A key card</object></level></texts>"));
            player.gameObject.SendMessage("set_Subtitles", 0);

            // Id 1 selects the KeyObject1 entry.
            bauer.SendMessage("GetIObjPick_Tip", 1);   // as the pickup asks
            Assert.Equal("A key card", hud.Tip_Text.text);

            player.gameObject.SendMessage("Reset_TipText");   // the item is taken
            // IsNullOrWhiteSpace accepts either an empty or a blank reset.
            Assert.True(string.IsNullOrWhiteSpace(hud.Tip_Text.text));
        }

        /// <summary>
        /// All six tables get the same two-entry file. Asking for tip 2 must return KeyObject2's
        /// text, so id N maps to KeyObjectN and not to the first entry.
        /// </summary>
        [Theory]
        [InlineData("Ivanov")]
        [InlineData("LostCity")]
        [InlineData("Mivazo")]
        [InlineData("Sierra")]
        [InlineData("Velledex")]
        [InlineData("Bravedex")]
        public void Each_chapters_table_answers_a_pickups_key_tip(string chapter)
        {
            hud = SceneBuilder.Create<UIShow_Text>("UIShow_Text");
            // The chain picks the table type by name; any other string falls through to
            // xml_Bravedex.
            MonoBehaviour tables = chapter == "Ivanov" ? SceneBuilder.Create<xml_Ivanov>("UI")
                : chapter == "LostCity" ? SceneBuilder.Create<xml_LostCity>("UI")
                : chapter == "Mivazo" ? SceneBuilder.Create<xml_Mivazo>("UI")
                : chapter == "Sierra" ? SceneBuilder.Create<xml_Sierra>("UI")
                : chapter == "Velledex" ? SceneBuilder.Create<xml_Velledex>("UI")
                : (MonoBehaviour)SceneBuilder.Create<xml_Bravedex>("UI");
            // The variable is typed MonoBehaviour, so the shared public UIShow_Text field is set
            // by reflection on its name.
            tables.GetType().GetField("UIShow_Text").SetValue(tables, hud.gameObject);
            tables.SendMessage("setXmlFile", new TextAsset("<texts><level>" +
                "<object name=\"KeyObject1\">A key card</object>" +
                "<object name=\"KeyObject2\">A fuse</object>" +
                "</level></texts>"));

            tables.SendMessage("GetIObjPick_Tip", 2);   // as the pickup asks (Pickup_'s ID)

            Assert.Equal("A fuse", hud.Tip_Text.text);
        }

        /// <summary>
        /// setVisibleID follows the allowed flag, shown when allowed and hidden when not.
        /// setVisibleID_noCheck shows the line even while objectives are forbidden.
        /// </summary>
        [Theory]
        [InlineData("setVisibleID", true, true)]
        [InlineData("setVisibleID", false, false)]
        [InlineData("setVisibleID_noCheck", false, true)]   // after a load, whatever the cutscene
        public void The_objective_line_shows_while_the_objectives_are_allowed_unless_unchecked(string message, bool allowed, bool shown)
        {
            player = SceneBuilder.Create<player_manager>("Main Camera");
            // Starting inactive means a true activeSelf can only come from the message.
            player.ObjectiveID_UI.SetActive(false);
            player.gameObject.SendMessage(allowed ? "Objectives_Allowed" : "Objectives_NotAllowed");

            player.gameObject.SendMessage(message);

            Assert.Equal(shown, player.ObjectiveID_UI.activeSelf);
        }

        [Fact]
        public void The_science_puzzle_visor_takes_its_line_from_the_text_table()
        {
            xml_Science5 science = SceneBuilder.Create<xml_Science5>("UI");
            Science_FixedLoc texts = science.gameObject.AddComponent<Science_FixedLoc>();
            // The explicit assignments below come after Fill, so they replace whatever Fill put in
            // those fields.
            SceneBuilder.Fill(texts);
            // myUI and myVisor both point at the table's own object.
            texts.myUI = science.myVisor = science.gameObject;
            texts.Visor = Text("Visor");
            science.SendMessage("setXmlFile", new TextAsset("<texts><level>" +
                "<object name=\"UI_ERROR\">Error</object>" +
                "<object name=\"UI_COMMUNICATIONS_OK\">Communications OK</object>" +
                "</level></texts>"));
            Runtime.Frame();

            science.SendMessage("Localize");   // as the languageSelection asks once the file is in

            // Only UI_COMMUNICATIONS_OK's text is expected; the UI_ERROR entry beside it in the
            // file must not be picked.
            Assert.Equal("Communications OK", texts.Visor.GetComponent<TextMeshProUGUI>().text);
        }

        [Fact]
        public void Bravedex_laptop10s_third_log_takes_its_header_and_body_from_the_text_table()
        {
            xml_Bravedex bravedex = SceneBuilder.Create<xml_Bravedex>("UI");
            languageSelection language = bravedex.gameObject.AddComponent<languageSelection>();
            language.xmlTarget = bravedex.gameObject;
            language.languageID = 2;
            language.xml_German = new TextAsset("<texts><level>" +
                "<object name=\"Laptop10_LOGS3_TextHeader\">Protokoll 3</object>" +
                "<object name=\"Laptop10_LOGS3_TextBody\">Der Reaktor ist aus</object>" +
                "</level></texts>");
            Bravedex_FixedLoc texts = bravedex.gameObject.AddComponent<Bravedex_FixedLoc>();
            SceneBuilder.Fill(texts);
            texts.myUI = bravedex.gameObject;
            texts.Laptop10_LOG3_GAMEOBJECT.SetActive(false);   // the third log shows on its button
            texts.Laptop10_LOGS3_TextHeader = Text("Header3");
            texts.Laptop10_LOGS3_TextBody = Text("Body3");
            // Header and body sit under the inactive log object, so they are filled while hidden
            // in the hierarchy.
            texts.Laptop10_LOGS3_TextHeader.transform.SetParent(texts.Laptop10_LOG3_GAMEOBJECT.transform);
            texts.Laptop10_LOGS3_TextBody.transform.SetParent(texts.Laptop10_LOG3_GAMEOBJECT.transform);
            Seconds(1.1f);   // the languageSelection hands the table its file after a second

            bravedex.SendMessage("Process_Laptop10");   // as the laptop asks once its delay is over

            Assert.Equal("Protokoll 3", texts.Laptop10_LOGS3_TextHeader.GetComponent<TextMeshProUGUI>().text);
            Assert.Equal("Der Reaktor ist aus", texts.Laptop10_LOGS3_TextBody.GetComponent<TextMeshProUGUI>().text);
            // Filling the texts must not turn the log on.
            Assert.False(texts.Laptop10_LOG3_GAMEOBJECT.activeSelf);
        }

        [Fact]
        public void Sierras_laptop2_email_screen_takes_its_labels_from_the_text_table()
        {
            // Same route as the Bravedex test: a German file through languageSelection, a 1.1 s
            // wait, then the laptop's process message. Here two labels are checked and no object
            // is deactivated.
            xml_Sierra sierra = SceneBuilder.Create<xml_Sierra>("UI");
            languageSelection language = sierra.gameObject.AddComponent<languageSelection>();
            language.xmlTarget = sierra.gameObject;
            language.languageID = 2;
            language.xml_German = new TextAsset("<texts><level>" +
                "<object name=\"UI_LAPTOP2_UI_TITLE_ACCESS\">Posteingang</object>" +
                "<object name=\"UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL2\">Nachricht 2</object>" +
                "</level></texts>");
            Sierra_FixedLoc texts = sierra.gameObject.AddComponent<Sierra_FixedLoc>();
            SceneBuilder.Fill(texts);
            texts.myUI = sierra.gameObject;
            texts.UI_LAPTOP2_UI_TITLE_ACCESS = Text("TitleAccess");
            texts.UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL2 = Text("ButtonEmail2");
            Seconds(1.1f);   // the languageSelection hands the table its file after a second

            sierra.SendMessage("Process_Laptop2");   // as the laptop asks once its delay is over

            Assert.Equal("Posteingang", texts.UI_LAPTOP2_UI_TITLE_ACCESS.GetComponent<TextMeshProUGUI>().text);
            Assert.Equal("Nachricht 2", texts.UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL2.GetComponent<TextMeshProUGUI>().text);
        }

        /// <summary>
        /// getPlaybackState fills the state through its out parameter; its returned result code is
        /// not checked.
        /// </summary>
        static PLAYBACK_STATE State(EventInstance voice)
        {
            PLAYBACK_STATE state;
            voice.getPlaybackState(out state);
            return state;
        }

        /// <summary>An objective's text object: TextMeshPro with logT taking the controller's UpdateText.</summary>
        static GameObject Text(string name)
        {
            TextMeshProUGUI text = SceneBuilder.Create<TextMeshProUGUI>(name);
            // txt_new points back at the same TextMeshPro, so text written through logT lands on
            // the component the asserts read.
            text.gameObject.AddComponent<logT>().txt_new = text;
            return text.gameObject;
        }
    }
}
