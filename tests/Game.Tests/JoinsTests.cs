using UnityEngine;
using UnityEngine.Host;
using UnityStandardAssets.Characters.FirstPerson;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Jobs that the chapters' scripts carry out once the player joins them: searching a dead
    /// soldier and pressing a button with the interact key, Sierra's fade-in on a start with no
    /// save, and the saved brightness and decal distance at a chapter's start.
    /// </summary>
    public class JoinsTests : World
    {
        /// <summary>A component of T on an object with a collider 1.5 ahead of the player.</summary>
        static T Ahead<T>(string name) where T : Component
        {
            T thing = SceneBuilder.Create<T>(name);
            thing.gameObject.AddComponent<BoxCollider>();
            thing.transform.position = new Vector3(0f, 0f, 1.5f);
            return thing;
        }

        [Fact]
        public void E_at_a_dead_soldiers_part_gives_his_ammo_once()
        {
            BuildPlayer();
            AI_Dead soldier = SceneBuilder.Create<AI_Dead>("Soldier");
            soldier.myCamera = Manager.gameObject;
            soldier.WeaponID = 2;   // a rifle: 5.56 rounds
            AIhit spine = Ahead<AIhit>("Spine");
            spine.gameObject.AddComponent<Rigidbody>();
            spine.mother = soldier.gameObject;
            soldier._mySpine = spine.gameObject;
            Runtime.Frame();   // its start names the parts "Dead"

            InputState.PressKey(KeyCode.E);
            Runtime.Frames(2);

            Assert.Equal(Manager.RifleAmmo_Pickup, Manager.MachineGun_Total_Ammo);
            Assert.Equal("Dead2", spine.name);

            InputState.PressKey(KeyCode.E);   // searched already
            Runtime.Frames(2);
            Assert.Equal(Manager.RifleAmmo_Pickup, Manager.MachineGun_Total_Ammo);
        }

        [Fact]
        public void E_at_an_elevator_button_presses_it()
        {
            BuildPlayer();
            Button_Elevator button = Ahead<Button_Elevator>("Button");
            button.thePlayer = Manager.gameObject;
            button.doorOpenFX.Event = "event:/Elevator/Door_Open";
            Runtime.Frame();

            InputState.PressKey(KeyCode.E);
            Runtime.Frames(2);

            Assert.True(button.done);   // its Open played
            Assert.True(button.doorOpenFX.IsPlaying());
        }

        [Fact]
        public void A_Sierra_start_with_no_save_draws_the_SCAR_and_fades_in()
        {
            FirstPersonController player = BuildPlayer();
            QuickSave_Sierra save = Manager.gameObject.AddComponent<QuickSave_Sierra>();
            SceneBuilder.Fill(save);
            imgT black = SceneBuilder.Create<imgT>("Black");
            black.the_image.color = black.myColor = Color.black;
            save.theBlack = black.gameObject;
            from_saveSierra start = SceneBuilder.Create<from_saveSierra>("from_save");
            start.myCamera = Manager.gameObject;
            start.fpsPlayer = player.gameObject;

            Seconds(1f);

            Assert.True(Manager.Scar_Active);
            Assert.InRange(black.the_image.color.a, 0.7f, 0.9f);   // fading at 0.2 a second
        }

        [Fact]
        public void The_saved_brightness_and_decal_distance_are_on_the_chapters_at_its_start()
        {
            int[] settings = new int[32];
            settings[4] = -100;   // the low end, which the menu remaps
            settings[22] = 25;
            ES3.Save<int[]>("BENEATH_SETTINGS", settings, "MyConfig/settings.bin");
            BuildPlayer(false);
            MainMenu pause = SceneBuilder.Create<MainMenu>("InGameMenu");
            pause.gameObject.SetActive(false);
            pause.INGAME = true;
            Brightness brightness = SceneBuilder.Create<Brightness>("Brightness");
            DecalSystem decals = SceneBuilder.Create<DecalSystem>("DecalSystem");
            pause.myBrightness = brightness.gameObject;
            pause.myDecalSystem = decals.gameObject;
            Manager.PauseMenu = pause.gameObject;

            Runtime.Frame();

            Assert.Equal(-93.5f, brightness.brightness, 3);
            Assert.Equal(25, decals.fadeDistance);
        }
    }
}
