/*
 * Tests drive the player_manager (Manager) and the FirstPersonController built by
 * World.BuildPlayer through the messages and inputs other scripts send, then read back position,
 * facing, health, inventory slots and UI state. Each test wires its objects with SceneBuilder,
 * runs one frame so their starts run, sends the triggering message or input, and advances time
 * with Runtime.Frames or Seconds before asserting. Timing assertions assume 60 frames a second, so
 * 30 frames is half a second. ShowDeathScreen is shared by the death and settings tests, and Medal
 * is shared by the pickup and door tests.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Host;
using UnityEngine.SceneManagement;
using UnityStandardAssets.Characters.FirstPerson;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The player (player_manager on the Main Camera, FirstPersonController on the Player, the pad's
    /// InputController, SteamManager) through the first commit's scripts that use it.
    /// </summary>
    public class PlayerTests : World
    {
        /// <summary>
        /// Both the pickup tests and the old door tests use this id, so the door finds exactly what
        /// the pickup stored.
        /// </summary>
        const int Medal = 128;   // the item id Pickup_ stores and OpenOld_Door asks for

        /// <summary>
        /// The death screen as a level holds it: Dead with its text (logT on a TextMeshProUGUI) and
        /// the level's text table answering its GetIObjID_DEAD; runs the frame that starts it.
        /// </summary>
        TextMeshProUGUI ShowDeathScreen(out TMP_FontAsset sceneFont)
        {
            TextMeshProUGUI text = SceneBuilder.Create<TextMeshProUGUI>("DeadText");
            // Read before logT and Dead start, so it records the font the text had in the scene,
            // for rows where no language changes it.
            sceneFont = text.font;
            text.gameObject.AddComponent<logT>().txt_new = text;
            xml_Bravedex table = SceneBuilder.Create<xml_Bravedex>("UI");
            // The table gets a one-level XML with a single DeadScreen entry, which is the text the
            // death screen is expected to show.
            table.SendMessage("setXmlFile", new TextAsset(
                "<levels><level><object name=\"DeadScreen\">YOU ARE DEAD</object></level></levels>"));
            Dead screen = SceneBuilder.Create<Dead>("DeadScreen");
            screen.UI = table.gameObject;
            screen.myPlayer = Manager;
            screen.theText = text.gameObject;
            // The table is linked back to the screen as well as the screen to the table, because
            // the lookup runs between them in both directions.
            table._DeadS = screen.gameObject;
            // One frame runs the starts of the text, the table and the screen, so the returned
            // text already holds the death message.
            Runtime.Frame();
            return text;
        }

        [Fact]
        public void Picking_up_the_medal_fills_slot_0_and_holds_the_player_until_pad_A()
        {
            FirstPersonController player = BuildPlayer();
            Pickup_ medal = SceneBuilder.Create<Pickup_>("Medal");
            medal.thePlayer = Manager;
            medal.oJogador = Manager.gameObject;
            medal.fpsPlayer = player.gameObject;
            medal.pickup_ID = Medal;
            Runtime.Frame();

            // Pushing forward while the medal is shown checks the hold: a free player would be 2.5
            // ahead after half a second.
            medal.gameObject.SendMessage("OpenComputer");   // the player's interact on it
            InputState.SetAxis("V_Xbox_PC", 1f);
            Seconds(0.5f);

            // The medal lands in slot 0 and the four other slots keep -1, which marks an empty
            // slot.
            Assert.Equal(new[] { Medal, -1, -1, -1, -1 }, Manager._InventoryID);
            Assert.Equal(0f, player.transform.position.z);   // held while the medal is shown

            InputState.PressKey(KeyCode.JoystickButton0);
            Runtime.Frames(2);    // down, then up: Pickup_ confirms on BTN_A's release
            Assert.False(medal.gameObject.activeSelf);
            Runtime.Frames(30);   // half a second of walking

            // Walking speed is 5 units a second, so 30 frames give 5 × 0.5 = 2.5 along z once the
            // hold is released.
            Assert.Equal(2.5f, player.transform.position.z, 3);
        }

        [Fact]
        public void With_both_slots_taken_the_medal_stays_to_be_picked_up_later()
        {
            FirstPersonController player = BuildPlayer();
            Manager._InventoryID = new[] { 201, 607, -1, -1, -1 };   // the ID card and the battery
            Pickup_ medal = SceneBuilder.Create<Pickup_>("Medal");
            medal.thePlayer = Manager;
            medal.oJogador = Manager.gameObject;
            medal.fpsPlayer = player.gameObject;
            medal.pickup_ID = Medal;
            // Closed here, so the assertion below shows the refused pickup does not open it.
            medal.Inventory.SetActive(false);   // the inventory panel, closed
            Runtime.Frame();

            medal.gameObject.SendMessage("OpenComputer");   // the player's interact on it
            Seconds(0.5f);
            InputState.PressKey(KeyCode.JoystickButton0);
            Runtime.Frames(2);

            // With the two entries Pickup_ fills already used, the medal object stays active and
            // the inventory is unchanged.
            Assert.True(medal.gameObject.activeSelf);
            Assert.False(medal.Inventory.activeSelf);
            Assert.Equal(new[] { 201, 607, -1, -1, -1 }, Manager._InventoryID);
            InputState.SetAxis("V_Xbox_PC", 1f);
            Runtime.Frames(30);   // half a second of walking: the player is not held
            Assert.Equal(2.5f, player.transform.position.z, 3);
        }

        [Fact]
        public void Enemy_hits_take_health_until_a_shock_kills_the_player_and_the_death_screen_shows()
        {
            FirstPersonController player = BuildPlayer();
            onTrigger_Shock shock = SceneBuilder.Create<onTrigger_Shock>("Shock");
            shock.thePlayer = Manager.gameObject;
            Runtime.Frame();

            // 100 − 22 leaves 78 health, and the screen material's _Health follows as health / 100
            // = 0.78.
            Manager.gameObject.SendMessage("MakeDamage", 22);   // a zombie's hit (AI_Zombie2)

            Assert.Equal(78f, Manager.myHealth);
            Assert.False(Manager.Dead);
            Assert.Equal(0.78f, Manager.HealthScreenMaterial.GetFloat("_Health"), 3);

            // The shock kills outright from 78, setting health to 0 and Dead, rather than taking a
            // fixed amount.
            shock.SendMessage("OnTriggerEnter", player.GetComponent<CharacterController>());

            Assert.True(Manager.Dead);
            Assert.Equal(0f, Manager.myHealth);
            Assert.Equal(0f, Manager.HealthScreenMaterial.GetFloat("_Health"));
            Assert.Equal("YOU ARE DEAD", ShowDeathScreen(out _).text);
        }

        [Theory]
        [InlineData(null, -1, 1, null)]               // nothing saved yet: the defaults stay
        [InlineData("Start_Game_Hard", 7, 2, "Russian")]
        [InlineData("Start_Game_Easy", 8, 0, "Chinese")]
        [InlineData("Start_Game_Medium", 9, 1, "Japanese")]
        public void The_player_takes_difficulty_and_the_death_screens_font_from_the_menus_settings(
            string difficultyButton, int language, int difficulty, string font)
        {
            // A null row never opens the menu, so the asserts check the defaults the player starts
            // with: language −1 and difficulty 1.
            if (difficultyButton != null)
            {
                MainMenu menu = StartMenu();
                // The difficulty and language are set on the start menu, then a level is loaded
                // and a frame run, so the player built after reads them as a new level would.
                menu.gameObject.SendMessage(difficultyButton);
                menu.gameObject.SendMessage("ChangeLanguage", language);
                SceneManager.LoadScene("Level");
                Runtime.Frame();
            }
            BuildPlayer();

            TMP_FontAsset shown = ShowDeathScreen(out TMP_FontAsset sceneFont).font;

            Assert.Equal(difficulty, Manager.OPTIONS_DIFFICULTY);
            Assert.Equal(language, Manager._OPTIONS_LANGUAGE_ID);
            // Each row names the font its language should select; a row with no language expects
            // the scene's own font. Assert.Same compares references, not font contents.
            TMP_FontAsset expected = font == "Russian" ? Manager.RussianFontB
                : font == "Chinese" ? Manager.ChineseFontB
                : font == "Japanese" ? Manager.JapaneseFont : sceneFont;
            Assert.Same(expected, shown);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(2)]
        [InlineData(-1)]   // no medal: nothing taken, the door stays shut
        public void The_old_door_takes_the_medal_from_its_slot_and_opens(int medalSlot)
        {
            BuildPlayer();
            int[] slots = { 5, 7, 9, -1, -1 };
            if (medalSlot >= 0)
                slots[medalSlot] = Medal;
            // A copy goes to the player, so slots stays the expected state and can be edited after
            // the door runs.
            Manager._InventoryID = (int[])slots.Clone();
            OpenOld_Door door = SceneBuilder.Create<OpenOld_Door>("OldDoor");
            door.myManager = Manager;
            Runtime.Frame();

            door.gameObject.SendMessage("OpenComputer");   // the player's interact on it
            Seconds(7f);   // the slot, the medal's turn, the glow, then the door

            // The medal's slot is emptied and every other slot stays untouched; with no medal (−1)
            // nothing changes and the animator's open flag stays false.
            if (medalSlot >= 0)
                slots[medalSlot] = -1;
            Assert.Equal(slots, Manager._InventoryID);
            Assert.Equal(medalSlot >= 0, door.myAnimator.GetBool("open"));
        }

        [Fact]
        public void The_old_door_opens_and_leaves_the_camera_where_it_stood()
        {
            BuildPlayer();
            Manager._InventoryID = new[] { Medal, -1, -1, -1, -1 };
            OpenOld_Door door = SceneBuilder.Create<OpenOld_Door>("OldDoor");
            door.myManager = Manager;
            door.mainCamera = Manager.GetComponent<Camera>();
            Runtime.Frame();
            // Recorded after the start frame, so any offset the door's start gives the camera is
            // part of where it stood.
            Vector3 stood = door.mainCamera.transform.localPosition;

            door.gameObject.SendMessage("OpenComputer");   // the player's interact on it
            // Twelve seconds covers every shake, so a camera still displaced here was not put
            // back.
            Seconds(12f);   // every shake over

            Assert.True(door.myAnimator.GetBool("open"));
            Assert.Equal(stood, door.mainCamera.transform.localPosition);
        }

        [Theory]
        [InlineData(0f, 1f, false, null, 0f, 2.5f)]
        [InlineData(1f, 1f, false, null, 1.7678f, 1.7678f)]   // diagonal is no faster
        [InlineData(0f, 1f, true, null, 0f, 5f)]              // Left Shift runs
        [InlineData(0f, 1f, true, "LockMovement", 0f, 0f)]
        public void The_player_moves_from_the_axes_through_its_CharacterController(
            float horizontal, float vertical, bool run, string message, float x, float z)
        {
            FirstPersonController player = BuildPlayer();
            // LockMovement is sent before the axes are set, so a full forward push with Shift held
            // must still leave the player at the origin.
            if (message != null)
                player.gameObject.SendMessage(message);
            InputState.SetAxis("H_Xbox_PC", horizontal);
            InputState.SetAxis("V_Xbox_PC", vertical);
            InputState.SetKey(KeyCode.LeftShift, run);

            Runtime.Frames(30);   // half a second

            // With both axes at 1 the input is normalised: 2.5 × 0.7071 ≈ 1.7678 on each axis, the
            // same 2.5 total as straight ahead. Left Shift doubles the speed to 10 a second,
            // giving 5 in half a second.
            Assert.Equal(x, player.transform.position.x, 3);
            Assert.Equal(z, player.transform.position.z, 3);
        }

        [Fact]
        public void After_a_teleport_between_Stop_toFollow_and_Resume_toFollow_the_player_keeps_the_new_facing()
        {
            FirstPersonController player = BuildPlayer();
            InputState.SetAxis("V_Xbox_PC", 1f);

            // As QuickSave_ScienceS places the player at save point 1.
            player.gameObject.SendMessage("Stop_toFollow");
            // Placed while following is stopped; ten frames of forward input must leave x and z
            // where they were set.
            player.transform.position = new Vector3(-371.28f, -16.182f, -565.39f);
            player.transform.eulerAngles = new Vector3(0f, -544.68f, 0f);
            Runtime.Frames(10);

            Assert.Equal(-371.28f, player.transform.position.x, 3);
            Assert.Equal(-565.39f, player.transform.position.z, 3);

            player.gameObject.SendMessage("Resume_toFollow", player.transform);
            Runtime.Frames(30);

            // −544.68 + 720 = 175.32, the same heading brought into 0 to 360 by eulerAngles.
            Assert.Equal(175.32f, player.transform.eulerAngles.y, 2);
            // The walk after Resume_toFollow follows the new facing: 2.5 units along the 175.32°
            // heading, added to the teleport point.
            Vector3 walked = 2.5f * (Quaternion.Euler(0f, 175.32f, 0f) * Vector3.forward);
            Assert.Equal(-371.28f + walked.x, player.transform.position.x, 2);
            Assert.Equal(-565.39f + walked.z, player.transform.position.z, 2);
        }

        [Theory]
        [InlineData(KeyCode.JoystickButton1, false)]   // pad B closes it
        [InlineData(KeyCode.JoystickButton0, true)]    // pad A is not read by a paper
        public void A_paper_being_read_closes_on_pad_B(KeyCode button, bool stillOpen)
        {
            FirstPersonController player = BuildPlayer();
            ReadDoc paper = SceneBuilder.Create<ReadDoc>("Paper");
            paper.oJogador = Manager.gameObject;
            paper.fpsPlayer = player.gameObject;
            paper.myPlayermanager.gameObject.SetActive(false);   // the builder's placeholder: a level holds one player_manager
            Runtime.Frame();

            paper.gameObject.SendMessage("OpenComputer");   // the player's interact on it
            Seconds(1f);
            Assert.True(paper.fpsPapers.activeSelf);

            InputState.PressKey(button);
            Runtime.Frames(2);

            Assert.Equal(stillOpen, paper.fpsPapers.activeSelf);
            // An open paper leaves Time.timeScale at 0.9; closing it restores 1.
            Assert.Equal(stillOpen ? 0.9f : 1f, Time.timeScale);
        }

        [Fact]
        public void With_no_DLC_owned_the_SMG_drops_the_DLC_skin_for_the_white_one()
        {
            BuildPlayer();
            SteamManager steam = SceneBuilder.Create<SteamManager>("STEAM_MANAGER");
            smg_upgd smg = SceneBuilder.Create<smg_upgd>("SMG");
            smg.myMother = Manager.gameObject;
            smg.WeaponID = 0;
            // Colour 0 is the DLC skin; with no DLC owned the start switches the gun to colour 3,
            // turns the probe off and puts on the Skin_White material.
            smg.WeaponColorID = 0;   // the DLC skin, its reflection probe on

            Runtime.Frame();

            Assert.False(steam.GetDlcState(3907720u));
            Assert.False(smg.ReflectionProbe.activeSelf);
            Assert.Equal(3, smg.WeaponColorID);
            Assert.Same(smg.Skin_White, smg.smg_body_render.material);
        }

        [Fact]
        public void One_wheel_notch_zooms_the_orbit_camera_a_step_in_not_to_its_nearest()
        {
            TestCamera orbit = SceneBuilder.Create<TestCamera>("OrbitCamera");
            // The click comes first, since the orbit camera is expected to react to the wheel only
            // after the mouse is taken.
            Press(KeyCode.Mouse0);   // a click takes the mouse
            InputState.mouseScrollDelta = new Vector2(0f, 1f);   // one notch in, as the engine reports it
            InputState.SetAxis("Mouse ScrollWheel", 0.1f);
            Runtime.Frame();
            // The axis is cleared after one frame, so exactly one notch is counted and the camera
            // then eases toward its new distance.
            InputState.SetAxis("Mouse ScrollWheel", 0f);

            Seconds(10f);

            // A range rather than 21 exactly, because after ten seconds the distance is still
            // approaching its target.
            Assert.InRange(orbit.CurrentDistance, 21f, 22f);   // 30 less 30 percent, nearly reached
        }
    }
}
