/*
 * Drives level scripts the way a level wires them. Each test builds its objects with SceneBuilder
 * and runs one Runtime.Frame so their startup runs. It then sends the Unity messages that a
 * trigger, button, card or shot would send, lets game time pass with Seconds, and asserts on
 * animator bools, object activity, health or the active scene. State is shared only through the
 * runtime and per-test data folder that World resets, so settings and quick saves written here
 * start absent in every test. Tagged, IsOpen, Player and Creature are the small builders the tests
 * share.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Host;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Doors, keypads, elevator power and enemies, through their scripts as a level joins them.
    /// The player's own interact ray and weapons are not among the scripts: the tests send the
    /// messages they send (Open / OpenComputer to what the player uses, EnemyHitNN to the body
    /// part a shot lands on), as the other scripts and UI buttons do.
    /// </summary>
    public class WorldTests : World
    {
        // ---- doors and elevators ----

        [Fact]
        public void Player_walking_into_a_door_opens_it_and_walking_out_closes_it()
        {
            AutoDoor door = SceneBuilder.Create<AutoDoor>("AutoDoor");
            // The frame runs the door's startup before any trigger message reaches it.
            Runtime.Frame();
            Collider player = Tagged("Player");

            // OnTriggerEnter is sent directly with a collider tagged Player, standing in for the
            // physics contact.
            door.SendMessage("OnTriggerEnter", player);
            Assert.True(IsOpen(door.myAnimator));

            door.SendMessage("OnTriggerExit", player);
            Assert.False(IsOpen(door.myAnimator));
        }

        [Fact]
        public void A_door_walked_through_while_locked_stays_open_on_the_player_when_an_enemy_leaves()
        {
            AutoDoor door = SceneBuilder.Create<AutoDoor>("AutoDoor");
            // TurnOff leaves the door locked, so the first entry is refused until EnableDoor
            // arrives.
            door.TurnOff = true;
            Runtime.Frame();
            Collider player = Tagged("Player");
            Collider enemy = Tagged("Enemy");

            door.SendMessage("OnTriggerEnter", player);   // refused: locked
            door.SendMessage("OnTriggerExit", player);
            door.SendMessage("EnableDoor");
            // Only this second entry, after EnableDoor, counts the player inside; the enemy's exit
            // that follows must then not close the door on him.
            door.SendMessage("OnTriggerEnter", player);
            door.SendMessage("OnTriggerEnter", enemy);
            door.SendMessage("OnTriggerExit", enemy);

            Assert.True(IsOpen(door.myAnimator));   // the player is still inside
        }

        [Fact]
        public void A_sliding_door_sent_CloseDoor_while_open_closes()
        {
            Button_ button = SceneBuilder.Create<Button_>("DoorButton");
            // Horizontal picks the sliding door, and the references below are nulled so the button
            // runs without a helmet, water, twin button or light manager.
            button.Horizontal = true;
            button._helmetOn = null;       // no diving helmet worn
            button.water_on = null;
            button.Twin_Button = null;
            button.LightManager = null;
            Runtime.Frame();
            button.SendMessage("ChangeState");
            // One second lets the slide finish before the open position is taken as the reference.
            Seconds(1f);
            Assert.True(button.DoorOpen);
            Vector3 open = button.theDoor.transform.position;

            button.SendMessage("CloseDoor");
            Seconds(1f);

            Assert.False(button.DoorOpen);
            // Closing moves the door toward negative x, so any x smaller than the open position
            // shows it slid back.
            Assert.True(button.theDoor.transform.position.x < open.x);
        }

        [Fact]
        public void The_security_close_leaves_a_closed_door_closed()
        {
            ButtonA button = SceneBuilder.Create<ButtonA>("DoorButton");
            Runtime.Frame();

            button.SendMessage("Close_Security");   // as _CloseDoor's trigger sends it
            // Half a second gives the close time to run; the Open bool must still read false
            // afterwards rather than being toggled on.
            Seconds(0.5f);

            Assert.False(button.myDoor.GetBool("Open"));
        }

        [Theory]
        [InlineData(false, false, false, true)]  // plain button
        [InlineData(true, false, false, false)]  // needs power, socket empty
        [InlineData(true, true, false, true)]    // needs power, battery in
        [InlineData(false, false, true, false)]  // locked
        public void Door_button_opens_its_door_only_when_unlocked_and_powered(bool needsBattery, bool batteryIn, bool locked, bool opens)
        {
            ButtonA button = SceneBuilder.Create<ButtonA>("DoorButton");
            button.NeedsBattery = needsBattery;
            button._Locked = locked;
            button.myEnergy2 = null;   // a one-socket door leaves the other two unassigned
            button.myEnergy3 = null;
            // The battery goes in through the load's message before the first frame, so the button
            // already has it at startup.
            if (batteryIn)
                button.myEnergy.SendMessage("setGreen_fromSave");
            Runtime.Frame();

            button.SendMessage("Open");
            Seconds(0.5f);

            Assert.Equal(opens, button.myDoor.GetBool("Open"));
            // Assert.Same checks that the button shows the exact GreenHand or RedHand material
            // instance, not merely an equal one.
            Assert.Same(opens ? button.GreenHand : button.RedHand, button.myButton.material);
        }

        [Theory]
        [InlineData(false, true, "LoadBravedex1")]
        [InlineData(true, false, "Level")]   // locked: refused
        public void The_vial_elevator_button_saves_and_leaves_only_when_unlocked(bool locked, bool saved, string scene)
        {
            // Loading Level first gives a known active scene, so a refused button leaves the name
            // Level.
            SceneManager.LoadScene("Level");
            Runtime.Frame();
            BuildPlayer();
            Manager.CarryVial = true;
            // The quick save sits on the Main Camera beside the manager, and Fill gives it its
            // references.
            QuickSave_Bravedex save = Manager.gameObject.AddComponent<QuickSave_Bravedex>();
            SceneBuilder.Fill(save);
            ButtonElevatorUp_2 button = SceneBuilder.Create<ButtonElevatorUp_2>("ElevatorButton");
            button.theManager = Manager;
            button.myPlayer = Manager.gameObject;
            button._Locked = locked;
            Runtime.Frame();

            button.SendMessage("Open");
            // Three seconds covers the button's save and its scene change.
            Seconds(3f);

            // The save path resolves inside this test's own data folder, so the file exists only
            // if this button wrote it.
            Assert.Equal(saved, ES3.FileExists("MySave/save.txt"));
            Assert.Equal(scene, SceneManager.GetActiveScene().name);
        }

        [Fact]
        public void Elevator_is_online_only_while_both_of_its_batteries_are_in()
        {
            ElevatorCheck elevator = SceneBuilder.Create<ElevatorCheck>("ElevatorPower");
            // The button starts inactive, so it can only become active through ElevatorCheck's own
            // check.
            elevator.elevatorButton.SetActive(false);
            // The sockets' own placing script is not among the scripts; the load's messages set them.

            elevator._Battery1.SendMessage("setGreen_fromSave");
            Runtime.Frame();
            Assert.False(elevator.elevatorButton.activeSelf);

            elevator._Battery2.SendMessage("setGreen_fromSave");
            Runtime.Frame();
            Assert.True(elevator.elevatorButton.activeSelf);

            // Pulling one battery turns the button off again, so the check answers removal as well
            // as insertion.
            elevator._Battery1.SendMessage("setRed_fromSave");
            Runtime.Frame();
            Assert.False(elevator.elevatorButton.activeSelf);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Keypad_opens_its_door_only_for_the_code_on_the_card(bool typedRight)
        {
            AutoDoor door = SceneBuilder.Create<AutoDoor>("KeypadDoor");
            door.TurnOff = true;
            TextMeshProUGUI card = SceneBuilder.Create<TextMeshProUGUI>("Card_Code");
            logT cardText = card.gameObject.AddComponent<logT>();
            cardText.txt_new = card;
            SceneBuilder.Fill(cardText);
            KeyCode_ keypad = SceneBuilder.Create<KeyCode_>("Keypad");
            keypad.myDoor = door.gameObject;
            keypad.Card_Code = card.gameObject;
            Runtime.Frame();

            // 11111 lies below the lowest random code, so it can never match the card.
            string code = typedRight ? card.text : "11111";   // random codes run 12345 to 92364
            // The card's text is filled during the startup frame, and its five digits are what the
            // loop below sends.
            Assert.Equal(5, card.text.Length);
            foreach (char digit in code)
                keypad.SendMessage("Add", digit == '0' ? 90 : digit - '0');   // the zero key sends 90
            keypad.SendMessage("Enter");
            Runtime.Frame();
            // The door opens to the player only if Enter unlocked it; a wrong code leaves it
            // locked.
            door.SendMessage("OnTriggerEnter", Tagged("Player"));

            Assert.Equal(typedRight, IsOpen(door.myAnimator));
        }

        [Fact]
        public void A_safe_opened_from_a_save_leaves_the_players_camera_where_it_stands()
        {
            KeyCode_ safe = SceneBuilder.Create<KeyCode_>("Safe");
            GameObject camera = new GameObject("Main Camera");
            camera.transform.position = new Vector3(3f, 1.6f, 5f);
            camera.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
            safe.oJogador = camera;
            Runtime.Frame();

            safe.Open_Safe_From_Save();
            Seconds(1f);

            // The tolerances, a thousandth of a unit and a tenth of a degree, absorb float noise
            // but catch any move the safe's opening made on the camera.
            Assert.True(Vector3.Distance(new Vector3(3f, 1.6f, 5f), camera.transform.position) < 0.001f);
            Assert.True(Quaternion.Angle(Quaternion.Euler(0f, 90f, 0f), camera.transform.rotation) < 0.1f);
        }

        [Fact]
        public void A_ladder_jumpscare_with_no_screen_fade_hides_its_scare_after_5_seconds()
        {
            LadderJumpscareTrigger scare = SceneBuilder.Create<LadderJumpscareTrigger>("LadderScare");
            scare.screenFade = null;   // the optional fade left unassigned
            Runtime.Frame();

            scare.SendMessage("TriggerJumpscare");
            Assert.True(scare.objectToActivate.activeSelf);
            // 5.5 seconds passes the 5-second hide with half a second of margin.
            Seconds(5.5f);

            Assert.False(scare.objectToActivate.activeSelf);
        }

        // ---- enemies ----

        [Fact]
        public void Creature_shot_loses_30_a_hit_and_dies_on_the_hit_after_its_150_health_is_spent()
        {
            player_manager player = Player();
            AI_Creature creature = Creature(player);
            AIhit body = SceneBuilder.Create<AIhit>("Spine");
            body.mother = creature.gameObject;

            // Five hits at 30 each spend exactly the 150 health, yet the creature still stands:
            // death comes only on a hit after the health is gone.
            for (int i = 0; i < 5; i++)
            {
                body.SendMessage("EnemyHit20", Vector3.one);
                // A frame after each hit lets the creature handle it before the next one arrives.
                Runtime.Frame();
            }
            Seconds(0.2f);
            Assert.False(creature.ragdollUtility.isRagdoll);
            Assert.True(creature.myNavMesh.enabled);

            // The sixth hit kills: ragdoll on, animator and nav mesh off, and the kill counted
            // once on the player.
            body.SendMessage("EnemyHit20", Vector3.one);
            Seconds(0.2f);

            Assert.True(creature.ragdollUtility.isRagdoll);
            Assert.False(creature.myAnimator.enabled);
            Assert.False(creature.myNavMesh.enabled);
            Assert.Equal(1, player._A_killedMonsters);
        }

        [Fact]
        public void Creature_caught_in_a_grenade_blast_loses_150_and_dies_in_the_next_one()
        {
            player_manager player = Player();
            AI_Creature creature = Creature(player);
            AIhit body = SceneBuilder.Create<AIhit>("Spine");
            body.mother = creature.gameObject;
            Runtime.Frame();

            // One blast takes all 150 at once, leaving health at exactly 0 with the creature still
            // alive.
            body.SendMessage("EnemyHit_Grenade", Vector3.one);
            Seconds(0.2f);
            Assert.Equal(0f, creature.Health);
            Assert.False(creature.ragdollUtility.isRagdoll);

            // The second blast kills, matching the shot case, where death waits for a hit taken at
            // 0 health.
            body.SendMessage("EnemyHit_Grenade", Vector3.one);
            Seconds(0.2f);

            Assert.True(creature.ragdollUtility.isRagdoll);
            Assert.Equal(1, player._A_killedMonsters);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Zombie_dies_at_once_from_a_head_shot_but_shrugs_off_a_body_shot(bool head)
        {
            AI_Zombie1 zombie = SceneBuilder.Create<AI_Zombie1>("Zombie");
            AI_Zhit part = SceneBuilder.Create<AI_Zhit>(head ? "Head" : "Spine");
            part.mother = zombie.gameObject;
            // DeadShot marks the part as a head, so EnemyHit100 on it kills at once, while the
            // same hit on the spine does not.
            part.DeadShot = head;
            Runtime.Frame();

            part.SendMessage("EnemyHit100", Vector3.one);
            Seconds(0.2f);

            Assert.Equal(head, zombie.ragdollUtility.isRagdoll);
            Assert.Equal(!head, zombie.myNavMesh.enabled);
            // The dead zombie is renamed Dead2; a living one keeps the name Zombie.
            Assert.Equal(head ? "Dead2" : "Zombie", zombie.gameObject.name);
        }

        [Theory]
        [InlineData(0, 90f)]
        [InlineData(1, 86f)]
        [InlineData(2, 81f)]
        public void Creature_attack_takes_more_health_on_a_harder_difficulty(int difficulty, float healthLeft)
        {
            int[] config = new int[100];
            // Index 19 of the 100-entry settings array holds the difficulty, 0, 1 or 2, saved
            // before the player and creature exist.
            config[19] = difficulty;
            ES3.Save<int[]>("BENEATH_SETTINGS", config, "MyConfig/settings.bin");
            player_manager player = Player();
            AI_Creature creature = Creature(player);
            Runtime.Frame();

            // The attack clip's event deals the damage, and the health left steps down 90, 86, 81
            // as the difficulty rises.
            creature.SendMessage("AttackSound");   // the attack clip's event

            Assert.Equal(healthLeft, player.myHealth);
        }

        // ---- set-up ----

        static Collider Tagged(string tag)
        {
            BoxCollider c = SceneBuilder.Create<BoxCollider>(tag);
            // The object is named and tagged alike, since the trigger scripts check the tag.
            c.gameObject.tag = tag;
            return c;
        }

        static bool IsOpen(Animator door)
        {
            // A door counts as open only with open set and close cleared; open and close both set
            // counts as closed.
            return door.GetBool("open") && !door.GetBool("close");
        }

        /// <summary>The player's state on the Main Camera, as the levels hold it.</summary>
        static player_manager Player()
        {
            // Only the player_manager is made here, without the controller, camera and pad reader
            // that World.BuildPlayer adds, and Manager stays unset.
            return SceneBuilder.Create<player_manager>("Main Camera");
        }

        /// <summary>A creature wired to the player, who stands out of its 45-unit sight.</summary>
        static AI_Creature Creature(player_manager player)
        {
            AI_Creature creature = SceneBuilder.Create<AI_Creature>("Creature");
            creature.myCamera = player.gameObject;
            // Both player markers go 100 units out along z, well outside the 45-unit sight.
            creature.thePlayer.transform.position = new Vector3(0f, 0f, 100f);
            creature.PlayerFeet.transform.position = new Vector3(0f, 0f, 100f);
            return creature;
        }
    }
}
