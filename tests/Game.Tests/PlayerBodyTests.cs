using UnityEngine;
using UnityEngine.Host;
using UnityStandardAssets.Characters.FirstPerson;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The player's body state (player_manager.BodyState, FirstPersonController.BodyState): the locks that hold the
    /// body, the O2 bottle's air and the sanity meter, through the scripts that send them.
    /// </summary>
    public class PlayerBodyTests : World
    {
        [Fact]
        public void A_dialogue_choice_holds_the_player_and_the_view_until_the_talk_ends()
        {
            FirstPersonController player = BuildPlayer();
            AI_Dialogue soldier = SceneBuilder.Create<AI_Dialogue>("Soldier");
            soldier.myCamera = Manager.gameObject;
            Runtime.Frame();

            soldier.gameObject.SendMessage("OpenComputer");   // the player's interact on it
            InputState.SetAxis("V_Xbox_PC", 1f);
            InputState.SetAxis("Mouse X", 1f);
            Runtime.Frames(30);

            Assert.Equal(0f, player.transform.position.z);
            Assert.Equal(0f, player.transform.eulerAngles.y);
            Assert.True(Cursor.visible);

            soldier.gameObject.SendMessage("ExitTalk");   // the talk's last animation event
            InputState.SetAxis("Mouse X", 0f);
            Runtime.Frames(30);   // half a second of walking

            Assert.Equal(2.5f, player.transform.position.z, 3);
            Assert.False(Cursor.visible);
        }

        [Fact]
        public void A_stealth_kill_turns_the_player_to_the_soldier_and_holds_them_until_the_stab_is_over()
        {
            FirstPersonController player = BuildPlayer();
            GameObject stabPoint = SceneBuilder.CreateObject("stabMe");
            stabPoint.transform.position = new Vector3(3f, 1f, 3f);

            // As a soldier's _Stealth_Kill sends them (AI_Enemy.Hits.cs, AI_EnemyMG.cs).
            player.gameObject.SendMessage("setTarget", stabPoint);
            player.gameObject.SendMessage("KillAI");
            InputState.SetAxis("V_Xbox_PC", 1f);
            Runtime.Frames(105);   // 1.75 s: the knife is still at work

            Assert.Equal(45f, player.transform.eulerAngles.y, 3);
            Assert.Equal(0f, player.transform.position.x);
            Assert.Equal(0f, player.transform.position.z);

            Runtime.Frames(30);   // the stab is over: the player walks on toward the body
            Assert.True(player.transform.position.x > 0.5f);
            Assert.Equal(player.transform.position.x, player.transform.position.z, 3);
        }

        [Fact]
        public void The_O2_bottle_takes_health_once_its_air_is_out_until_the_station_refills_it()
        {
            BuildPlayer();
            Manager.MaxOxygen = 5f;
            OxygenDevice station = SceneBuilder.Create<OxygenDevice>("O2Station");
            station.myCamera = Manager.gameObject;
            Runtime.Frame();

            Manager.gameObject.SendMessage("Enable_O2_Bottle");   // the chamber has filled (_lever)
            Runtime.Frames(270);   // 4.5 s: air left
            Assert.Equal(100f, Manager.myHealth);
            Assert.Equal(4.5f, Manager.OxygenTimer, 2);

            Runtime.Frames(120);   // 6.5 s: out of air for 1.5 s
            Assert.Equal(90f, Manager.myHealth);

            station.gameObject.SendMessage("StopPumping");   // the station's pump has run
            Runtime.Frames(120);
            Assert.Equal(90f, Manager.myHealth);
            Assert.Equal(2f, Manager.OxygenTimer, 2);

            Manager.gameObject.SendMessage("Disable_O2_Bottle");   // out of the water
            Runtime.Frames(60);
            Assert.Equal(2f, Manager.OxygenTimer, 2);
        }

        [Theory]
        [InlineData(false, 20, 10, 0)]   // rises to the target, holds it 30 s, then calms at 1 a second
        [InlineData(true, 0, 0, 0)]      // held stable since the octopus: the trigger does not move it
        public void An_insanity_trigger_drives_the_sanity_meter_to_its_target_for_the_sanity_time(
            bool heldStable, int at25s, int at40s, int at55s)
        {
            FirstPersonController player = BuildPlayer();
            InsanityUp trigger = SceneBuilder.Create<InsanityUp>("Insanity");
            trigger.myCamera = Manager.gameObject;
            trigger.InsanityTarget = 20f;
            trigger.StableSanity = heldStable;
            Runtime.Frame();
            if (heldStable)
                Manager.gameObject.SendMessage("StableSanity_on");   // as PolvoCinematic leaves it

            trigger.SendMessage("OnTriggerEnter", player.GetComponent<CharacterController>());
            Runtime.Frames(25 * 60);
            Assert.Equal(at25s, Manager.mySanity);
            Runtime.Frames(15 * 60);
            Assert.Equal(at40s, Manager.mySanity);
            Runtime.Frames(15 * 60);
            Assert.Equal(at55s, Manager.mySanity);
        }
    }
}
