/*
 * Builds enemies and level props by hand and drives them with the messages their animation clips,
 * weapons and linked scripts would send, advancing the clock with Seconds and Runtime.Frame. Each
 * test stands alone: it creates the player or target it needs, wires references directly, then
 * checks health, names, flags, animator bools or tags. Damage comes in fixed steps, such as 20 of
 * 120 per tentacle shot or 50 of 100 per soldier hit. That way each test checks that death comes
 * on the exact hit that reaches zero and not before.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Host;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Enemies told their target, a hit enemy, and the world objects that the level's scripts
    /// message, through those scripts as a level joins them. Animation events (an attack clip's
    /// Attack_Now1) and the player's shots (the hit messages) are sent as the clips and the weapons
    /// send them.
    /// </summary>
    public class EnemyWorldTests : World
    {
        // ---- enemies ----

        [Fact]
        public void Zombie_told_its_target_turns_on_the_player_behind_it_and_its_attack_hurts_once_its_sight_reaches_him()
        {
            player_manager player = SceneBuilder.Create<player_manager>("Main Camera");
            // The camera is 1 m behind the zombie along -z, at eye height 1.6, the same height as
            // the zombie's olhos.
            player.transform.position = new Vector3(0f, 1.6f, -1f);
            BoxCollider body = SceneBuilder.Create<BoxCollider>("Player");   // the player's body, behind the zombie
            body.transform.position = new Vector3(0f, 1f, -1f);
            body.size = new Vector3(0.8f, 2f, 0.8f);
            AI_Zombie2 zombie = SceneBuilder.Create<AI_Zombie2>("Zombie");   // at the origin, facing away
            zombie.thePlayer = body.gameObject;
            zombie.myCameraPlayer = player;
            zombie.olhos.position = new Vector3(0f, 1.6f, 0f);
            AI_AimController aim = zombie.gameObject.AddComponent<AI_AimController>();
            zombie.AimController = aim;

            // Before setTarget, the attack at 1 s must find nothing: the player is behind its
            // sight, so detection stays false and health stays at 100.
            Seconds(1f);
            zombie.SendMessage("Attack_Now1");
            Assert.False(zombie.PlayerDetected);
            Assert.Equal(100f, player.myHealth);

            // Targeting goes through the aim controller, and the zombie is given another second to
            // turn toward the body.
            aim.SendMessage("setTarget", body.transform);
            Seconds(1f);
            zombie.SendMessage("Attack_Now1");

            // A dot product over 0.99 means the zombie faces within about 8 degrees of -z, toward
            // the player.
            Assert.True(Vector3.Dot(zombie.transform.forward, new Vector3(0f, 0f, -1f)) > 0.99f);
            Assert.True(zombie.PlayerDetected);
            Assert.True(zombie.Attack);
            // One hit takes 15 from 100.
            Assert.Equal(85f, player.myHealth);   // medium difficulty
        }

        [Fact]
        public void Tentacle_shot_dead_stops_its_attack_clip()
        {
            player_manager player = SceneBuilder.Create<player_manager>("Main Camera");
            AI_Tentacle tentacle = SceneBuilder.Create<AI_Tentacle>("Tentacle");
            Animator attack = tentacle.gameObject.AddComponent<Animator>();   // its clip shoots (WormShoot)
            tentacle.myCamera = player.gameObject;
            GameObject blood = SceneBuilder.Create<BFX_BloodSettings>("Blood").gameObject;
            // The array is filled with eight references to one blood object.
            tentacle.BloodFX = new[] { blood, blood, blood, blood, blood, blood, blood, blood };
            Runtime.Frame();

            // Six shots of 20 reach exactly 120. The clip must still be enabled before every shot,
            // including the sixth, and be off only after it.
            for (int shot = 1; shot <= 6; shot++)
            {
                Assert.True(attack.enabled);
                Vector3 point = new Vector3(0f, 1f, 0.5f);
                // Each shot sends its point, normal and root before the Kill20 damage message.
                tentacle.SendMessage("SendHitPoint", point);
                tentacle.SendMessage("SendHitNormal", new Vector3(0f, 0f, -1f));
                tentacle.SendMessage("SendHitRoot", tentacle.transform);
                tentacle.SendMessage("Kill20", point);   // 20 of its 120
                Runtime.Frame();
            }

            Assert.False(attack.enabled);
        }

        [Fact]
        public void Sentry_that_keeps_the_player_in_sight_fires_a_shot_every_one_and_a_half_seconds_after_its_warnings()
        {
            player_manager player = SceneBuilder.Create<player_manager>("Main Camera");
            player.tag = "MainCamera";
            // The MainCamera tag and a Camera component are added beside player_manager.
            player.gameObject.AddComponent<Camera>();
            player.transform.position = new Vector3(0f, 1.6f, 10f);
            BoxCollider body = SceneBuilder.Create<BoxCollider>("Player");   // around the camera
            body.gameObject.AddComponent<Rigidbody>();
            body.transform.position = new Vector3(0f, 1f, 10f);
            body.size = new Vector3(1f, 2f, 1f);
            AI_Sentry sentry = SceneBuilder.Create<AI_Sentry>("Sentry");   // at the origin
            sentry.thePlayer = body.gameObject;
            sentry.myCamera = player.gameObject;
            // The aim point sits at 1.2 m at the body's spot, 10 m down +z from the muzzle at 1.5
            // m, so the line between them runs through open space.
            sentry.thePlayer_aimAtme.transform.position = new Vector3(0f, 1.2f, 10f);
            sentry.muzzlePos.transform.position = new Vector3(0f, 1.5f, 0f);

            Seconds(4f);   // three warnings, then firing from 3 s on
            Assert.Equal(100f, player.myHealth);

            Seconds(1f);   // the first shot at 4.5 s takes 5 to 7

            // One shot of 5 to 7 leaves 93 to 95; a second shot would leave at most 90 and fail
            // the range.
            Assert.InRange(player.myHealth, 93f, 95f);
        }

        [Fact]
        public void Soldier_hit_down_to_zero_health_dies_on_that_hit()
        {
            AI_Enemy2 soldier = SceneBuilder.Create<AI_Enemy2>("Soldier");
            AIhit spine = SceneBuilder.Create<AIhit>("Spine");   // his hit relay
            spine.mother = soldier.gameObject;
            // A frame passes so the relay and the soldier start before any hit is sent.
            Runtime.Frame();

            spine.SendMessage("EnemyHit50", Vector3.zero);   // 50 of his 100
            // After the first 50 the name is unchanged, so the rename to Dead marks death only at
            // zero.
            Assert.Equal("Soldier", soldier.name);
            spine.SendMessage("EnemyHit50", Vector3.zero);

            Assert.Equal("Dead", soldier.name);
            // Death also disables his NavMesh agent.
            Assert.False(soldier.myNavMesh.enabled);
        }

        [Fact]
        public void Zombie_hit_down_to_zero_health_falls_as_a_ragdoll_on_that_hit()
        {
            AI_Zombie zombie = SceneBuilder.Create<AI_Zombie>("Zombie");
            Runtime.Frame();

            for (int hit = 1; hit <= 5; hit++)   // 20 of its 100 each
                zombie.SendMessage("Kill", Vector3.zero);

            // Five hits of 20 reach exactly 100.
            Assert.True(zombie.ragdollUtility.isRagdoll);
        }

        [Fact]
        public void Minigun_soldier_caught_in_a_grenade_blast_dies()
        {
            AI_EnemyMG soldier = SceneBuilder.Create<AI_EnemyMG>("Soldier");
            AIhit spine = SceneBuilder.Create<AIhit>("Spine");   // his hit relay
            spine.mother = soldier.gameObject;
            Runtime.Frame();

            spine.SendMessage("EnemyHit_Grenade", Vector3.one);   // as a blast within 2 m sends it

            // A single grenade message must take health to zero or below and rename him Dead.
            Assert.True(soldier.Health <= 0f);
            Assert.Equal("Dead", soldier.name);
        }

        // ---- world objects ----

        [Fact]
        public void Flood_chamber_closet_shuts_and_cannot_be_used_while_flooded_and_opens_once_drained()
        {
            ClosetDoor closet = SceneBuilder.Create<ClosetDoor>("ClosetDoor");
            closet.tag = "Computer";   // what the player's interaction reaches
            ButtonFlood chamber = SceneBuilder.Create<ButtonFlood>("FloodChamber");
            chamber.ClosetDoor = closet.gameObject;
            // The closet starts open, so its closing on flood can be seen.
            closet.myAnimator.SetBool("Open", true);
            Runtime.Frame();

            chamber.SendMessage("ChangeState");   // flood
            Runtime.Frame();
            // Flooding closes it and drops its tag within one frame.
            Assert.False(closet.myAnimator.GetBool("Open"));
            Assert.Equal("Untagged", closet.tag);

            Seconds(26f);   // an indoor chamber fills at 0.1 a second
            Assert.True(chamber.Currently_Flooded);
            // The tag stays Untagged for as long as the chamber is flooded.
            Assert.Equal("Untagged", closet.tag);

            chamber.SendMessage("ChangeState");   // drain
            // Draining gets the same 26 s as filling.
            Seconds(26f);

            Assert.False(chamber.Currently_Flooded);
            Assert.True(closet.myAnimator.GetBool("Open"));
            // Once drained, both the open bool and the Computer tag come back.
            Assert.Equal("Computer", closet.tag);
        }

        [Fact]
        public void Elevator_button_does_nothing_until_its_computer_puts_it_online()
        {
            ButtonElevator button = SceneBuilder.Create<ButtonElevator>("botao_elevador");
            // Locked, so the first Open must leave the door's open bool false.
            button._Locked = true;
            ComputerS computer = SceneBuilder.Create<ComputerS>("Computer");
            computer.botao_elevador = button.gameObject;
            Runtime.Frame();

            button.SendMessage("Open");
            Seconds(0.5f);
            Assert.False(button.myDoor.GetBool("open"));

            // The computer reaches the button through the botao_elevador reference wired above.
            computer.SendMessage("UnLock_Door");
            button.SendMessage("Open");
            Seconds(0.5f);

            Assert.True(button.myDoor.GetBool("open"));
        }

        [Fact]
        public void Card_on_the_floor_gets_and_shows_the_code_the_keypad_drew()
        {
            TextMeshProUGUI card = SceneBuilder.Create<TextMeshProUGUI>("Card_Code");
            logT cardText = card.gameObject.AddComponent<logT>();
            cardText.txt_new = card;
            Code_Card floorCard = SceneBuilder.Create<Code_Card>("pickUp_fromFloor");
            TextMeshProUGUI floorText = SceneBuilder.Create<TextMeshProUGUI>("Code_Text");
            logT floorTextFade = floorText.gameObject.AddComponent<logT>();
            floorTextFade.txt_new = floorText;
            floorCard.Code_Text = floorText.gameObject;
            KeyCode_ keypad = SceneBuilder.Create<KeyCode_>("Keypad");
            keypad.Card_Code = card.gameObject;
            keypad.pickUp_fromFloor = floorCard.gameObject;

            // One second lets the keypad draw its code and hand it to both the card text and the
            // floor card.
            Seconds(1f);

            // The code is 5 characters, and the same string must appear in all three places.
            Assert.Equal(5, card.text.Length);
            Assert.Equal(card.text, floorCard.Code);
            Assert.Equal(card.text, floorText.text);
        }
    }
}
