using UnityEngine;
using UnityEngine.Host;
using UnityStandardAssets.Characters.FirstPerson;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The player's interaction, items, weapons and damage: player_manager on the Main Camera with
    /// the interactables of a chapter in front of it.
    /// </summary>
    public class InteractionTests : World
    {
        FirstPersonController Player;
        GameObject Glock;

        /// <summary>The player (World.BuildPlayer), facing +z with the Glock out; runs the frame that starts them.</summary>
        new void BuildPlayer()
        {
            Player = base.BuildPlayer(false);
            Glock = Manager._Pistol;
            Manager.ActiveGun = 0;
            Manager.PistolGunP = true;
            Manager.Glock_Active = true;
            Runtime.Frame();
        }

        /// <summary>A chapter's laptop terminal (ComputerScript4) with its collider, at z ahead.</summary>
        ComputerScript4 Terminal(float z, string tag = "Computer")
        {
            ComputerScript4 terminal = SceneBuilder.Create<ComputerScript4>("Terminal");
            terminal.gameObject.AddComponent<BoxCollider>();
            terminal.transform.position = new Vector3(0f, 0f, z);
            terminal.tag = tag;
            terminal.oJogador = Manager.gameObject;
            terminal.fpsPlayer = Player.gameObject;
            terminal.zoomTarget = null;
            return terminal;
        }

        /// <summary>An ItemsPick pickup of that id with its collider 1.5 ahead, tagged to be picked.</summary>
        ItemsPick Pickup(int id, bool noAmmo = false)
        {
            ItemsPick item = SceneBuilder.Create<ItemsPick>("Pickup");
            item.gameObject.AddComponent<BoxCollider>();
            item.transform.position = new Vector3(0f, 0f, 1.5f);
            item.tag = "ItemPickup";
            item.id = id;
            item.NoAmmo = noAmmo;
            item.myPlayer = Manager.gameObject;
            item.myPlayer_Manager = Manager;
            item.fpsPlayer = Player.gameObject;
            item.Object_to_Show_UPCLOSE = null;
            Runtime.Frame();
            return item;
        }

        static void Interact()
        {
            InputState.PressKey(KeyCode.E);
            Runtime.Frames(2);
        }

        [Fact]
        public void Interact_opens_the_terminal_in_front_and_its_Escape_brings_the_weapon_back_out()
        {
            BuildPlayer();
            Terminal(1.5f);
            Runtime.Frame();

            Interact();

            Assert.False(Glock.activeSelf);   // the terminal put the weapon away
            Assert.False(Manager.Game_Interact);

            InputState.PressKey(KeyCode.Escape);
            Seconds(0.5f);

            Assert.True(Glock.activeSelf);
            Assert.True(Manager.Game_Interact);
        }

        [Theory]
        [InlineData(-1.5f, "Computer", true)]   // behind
        [InlineData(3f, "Computer", true)]      // ahead, out of reach
        [InlineData(1.5f, "Untagged", true)]    // spent: it dropped its tag
        [InlineData(1.5f, "Computer", false)]   // interactions are off
        public void Interact_opens_no_terminal_behind_out_of_reach_spent_or_while_interactions_are_off(
            float z, string tag, bool interactions)
        {
            BuildPlayer();
            Terminal(z, tag);
            Manager.Game_Interact = interactions;
            Runtime.Frame();

            Interact();

            Assert.True(Glock.activeSelf);
            Assert.Equal(interactions, Manager.Game_Interact);
        }

        [Fact]
        public void Letting_a_stuck_door_slide_back_hands_the_interactions_back_to_retry_it()
        {
            BuildPlayer();
            DoorStuck door = SceneBuilder.Create<DoorStuck>("DoorStuck");
            door.oJogador = Manager.gameObject;
            door.fpsPlayer = Player.gameObject;
            Seconds(1.1f);   // a new try waits 1 s

            door.SendMessage("OpenComputer");
            Assert.False(Manager.Game_Interact);
            Seconds(5.5f);   // the opening takes 4.8 s; the bar, left alone, drains out

            Assert.True(Manager.Game_Interact);
        }

        [Fact]
        public void A_pistol_ammo_pickup_adds_its_rounds_up_to_the_cap_and_no_further()
        {
            BuildPlayer();
            int cap = Manager.MAX_Pistol_total_clip;
            Manager.Pistol_Total_Ammo = cap - 5;
            ItemsPick box = Pickup(4);

            Interact();

            Assert.Equal(cap, Manager.Pistol_Total_Ammo);
            Assert.True(box == null);   // picked up

            ItemsPick full = Pickup(4);
            Interact();

            Assert.Equal(cap, Manager.Pistol_Total_Ammo);
            Assert.False(full == null);   // refused: no room
        }

        [Theory]
        [InlineData(false, 16)]
        [InlineData(true, 0)]   // the pickup says it comes with no ammo
        public void A_picked_Beretta_takes_the_Glocks_place_with_a_magazine_unless_it_has_none(bool noAmmo, int rounds)
        {
            BuildPlayer();
            Manager.Pistol_Total_Ammo = 10;
            Manager._Beretta.SetActive(false);   // put away, as the other models are
            Pickup(-8, noAmmo);

            Interact();

            Assert.True(Manager.Beretta_Active);
            Assert.True(Manager._Beretta.activeSelf);
            Assert.False(Manager.Glock_Active);
            Assert.False(Glock.activeSelf);
            Assert.Equal(10 + rounds, Manager.Pistol_Total_Ammo);
        }

        [Fact]
        public void A_Gaggiths_float_hit_takes_health_as_an_enemys_int_hit_does()
        {
            BuildPlayer();

            Manager.gameObject.SendMessage("MakeDamage", 12.0f);   // AI_Gaggith's hit
            Assert.Equal(88f, Manager.myHealth);

            Manager.gameObject.SendMessage("MakeDamage", 10);      // a soldier's hit
            Assert.Equal(78f, Manager.myHealth);
        }
    }
}
