/*
 * Tests run each chapter's checkpoint save object on a camera named as in its scene, trigger a
 * save through an OnSave checkpoint or a direct call, disturb the saved state, then load and
 * assert the state came back. Saves go through ES3 files: MySave/save.txt holds the current
 * checkpoint as an int array, and MySaves/<chapter>/<chapter>_<n>/ holds slot copies. In the
 * tested Sierra checkpoint array, entry 0 is the level, 1 the floor and 2 the checkpoint id.
 * Breakable planks and panes are found by tag and an id component, and destroyed renderers mark a
 * broken one. Because Destroy takes effect at the end of a frame, tests run a frame before saving
 * so the loss is visible.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Host;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The per-chapter checkpoint saves: QuickSave_Sierra as an OnSave checkpoint reaches it,
    /// from_saveSierra loading it back, the science ship's QuickSave_ScienceS, and the EndBauer
    /// slot save shown by its load menu.
    /// </summary>
    public class SaveTests : World
    {
        /// <summary>
        /// The single checkpoint file the quick saves write and the quick loads read.
        /// </summary>
        const string SaveFile = "MySave/save.txt";

        [Fact]
        public void A_Sierra_checkpoint_saves_the_chapter_for_resume_and_the_broken_world_loads_back()
        {
            QuickSave_Sierra save = SierraScene(out DynaLights lamp, out ExplosiveBarrel barrel);
            for (int i = 0; i < 5; i++)
                lamp.SendMessage("blowup");       // shot out
            barrel.SendMessage("InputExplode");   // a grenade blast

            // Checkpoint(save, 26, 1, 66) gives id 26, floor 1, level 66, and the array comes back
            // reversed in its first three entries: { 66, 1, 26 }.
            WalkInto(Checkpoint(save, 26, 1, 66));

            int[] saved = ES3.Load<int[]>("BENEATH", SaveFile);
            Assert.Equal(new[] { 66, 1, 26 }, new[] { saved[0], saved[1], saved[2] });
            MainMenu menu = StartMenu();
            // Resume is chosen on the start menu; six seconds later the active scene is expected
            // to be LoadSierra.
            menu.gameObject.SendMessage("Lets_ResumeGame");
            Seconds(6f);
            Assert.Equal("LoadSierra", SceneManager.GetActiveScene().name);

            // The chapter's scene opens again, whole, and its start restores checkpoint 26.
            QuickSave_Sierra again = SierraScene(out DynaLights freshLamp, out ExplosiveBarrel freshBarrel);
            // A fresh scene is built, and from_saveSierra on its camera restores the world on its
            // start, so five hits, an unlit lamp and an exploded barrel must come from the save,
            // not from this scene.
            SceneBuilder.Create<from_saveSierra>("from_save").myCamera = again.gameObject;
            Runtime.Frame();

            Assert.True(freshLamp.Damaged);
            Assert.Equal(5, freshLamp.LightHit);
            Assert.False(freshLamp.theLight.enabled);
            Assert.Equal("Exploded", freshBarrel.name);
        }

        [Fact]
        public void The_player_slots_saved_at_a_checkpoint_load_back_and_draw_the_saved_gun()
        {
            QuickSave_Sierra save = SierraScene(out _, out _);
            player_manager player = save.PlayerDetails;
            player.Glock_Active = true;
            player.ActiveGun = 0;
            player.Pistol_Total_Ammo = 37;
            // Health is stored in the int array, so 57.9 is saved as 57 and loads back as 57.
            player.myHealth = 57.9f;
            WalkInto(Checkpoint(save, 26, 1, 66));

            player.Glock_Active = false;
            player.Pistol_Total_Ammo = 0;
            player.myHealth = 100f;
            // The pistol is hidden so that its return can only come from the load drawing the
            // saved gun.
            player._Pistol.SetActive(false);    // no gun drawn
            save.SendMessage("QuickLoad_ID", 26);   // as from_saveSierra sends it

            Assert.True(player.Glock_Active);
            Assert.Equal(37, player.Pistol_Total_Ammo);
            Assert.Equal(57f, player.myHealth);
            Assert.True(player._Pistol.activeSelf);
        }

        [Theory]
        [InlineData(26, "Sierra_0")]
        [InlineData(27, null)]
        public void Only_the_slot_checkpoints_write_a_custom_slot_folder(int checkpoint, string folder)
        {
            QuickSave_Sierra save = SierraScene(out _, out _);

            WalkInto(Checkpoint(save, checkpoint, 1, 66));

            Assert.True(ES3.FileExists(SaveFile));
            // Checkpoint 27 writes only save.txt, and no MySaves folder exists afterwards.
            if (folder == null)
            {
                Assert.False(Directory.Exists(Path.Combine(DataPath, "MySaves")));
            }
            else
            {
                // Checkpoint 26 also copies save.txt into its slot folder and writes the world
                // file beside it.
                Assert.Equal(ES3.Load<int[]>("BENEATH", SaveFile), ES3.Load<int[]>("BENEATH", "MySaves/Sierra/" + folder + "/save.txt"));
                Assert.True(ES3.FileExists("MySaves/Sierra/" + folder + "/sierra_saveL1.txt"));
            }
        }

        [Fact]
        public void A_plank_broken_before_a_Sierra_checkpoint_stays_broken_after_the_load_and_a_whole_one_stays_whole()
        {
            QuickSave_Sierra save = SierraScene(out _, out _);
            // Destroy takes effect at the end of the frame, so the frame below is needed before
            // the save sees the plank as broken.
            UnityEngine.Object.Destroy(Plank(4).GetComponent<Renderer>());   // a plank smashed: its renderer is gone
            Plank(5);
            Runtime.Frame();

            WalkInto(Checkpoint(save, 26, 1, 66));
            // Reloading the scene clears the old objects; the new save object and planks stand in
            // for the chapter's fresh copies.
            SceneManager.LoadScene("Sierra");   // the chapter opens again, whole
            Runtime.Frame();
            QuickSave_Sierra again = SierraScene(out _, out _);
            GameObject broken = Plank(4), whole = Plank(5);
            SceneBuilder.Create<from_saveSierra>("from_save").myCamera = again.gameObject;
            // Two frames: one for from_saveSierra's start to load, one for the renderer destroyed
            // by the load to be gone.
            Runtime.Frames(2);

            Assert.Null(broken.GetComponent<Renderer>());
            Assert.NotNull(whole.GetComponent<Renderer>());
        }

        [Fact]
        public void The_weapon_and_paint_parts_held_at_a_science_ship_checkpoint_come_back_on_its_load()
        {
            QuickSave_ScienceS save = SceneBuilder.Create<QuickSave_ScienceS>("Main Camera");
            save.fpsPlayer.AddComponent<CharacterController>();
            player_manager player = save.gameObject.AddComponent<player_manager>();
            SceneBuilder.Fill(player);
            save.PlayerDetails = player;
            player._WeaponParts = 6;
            player._PaintParts = 2;
            // The checkpoint id, floor and level are all 1; QuickLoad_ID then reads the same id
            // back.
            WalkInto(Checkpoint(save, 1, 1, 1));

            player._WeaponParts = 0;
            player._PaintParts = 0;
            save.SendMessage("QuickLoad_ID", 1);   // as the chapter's from_save sends it

            Assert.Equal(6, player._WeaponParts);
            Assert.Equal(2, player._PaintParts);
        }

        [Fact]
        public void A_load_with_no_world_files_leaves_the_lights_and_barrels_as_they_are()
        {
            QuickSave_Sierra save = SierraScene(out DynaLights lamp, out ExplosiveBarrel barrel);
            lamp.SendMessage("blowup");

            // Nothing has been saved in this test, so the load finds no world files and must leave
            // the lamp's single hit and the barrel's name as they are.
            save.LoadLevelData(1);

            Assert.Equal(1, lamp.LightHit);
            Assert.True(lamp.theLight.enabled);
            Assert.Equal("Barrel_Explode", barrel.name);
        }

        [Fact]
        public void A_slot_save_stamps_the_time_at_60_to_64_and_the_EndBauer_menu_shows_it()
        {
            QuickSave_BauerEnd save = SceneBuilder.Create<QuickSave_BauerEnd>("Main Camera");
            save.SendMessage("SetSaveID", 1);
            save.SendMessage("SetSaveFloor", 1);
            save.SendMessage("SetSaveLevel", 20);
            DateTime before = DateTime.Now;
            // The times are taken around the save, and the stamp is checked against before (cut to
            // the minute, since seconds are not stored) and after.
            save.SendMessage("QuickSaveN");
            DateTime after = DateTime.Now;

            int[] slot = ES3.Load<int[]>("BENEATH", "MySaves/EndBauer/EndBauer_0/save.txt");
            // Each part of the time is read from the index save_locations names, so the test
            // follows the layout the save uses.
            DateTime stamped = new DateTime(slot[(int)save_locations.current_year], slot[(int)save_locations.current_month], slot[(int)save_locations.current_day], slot[(int)save_locations.current_hour], slot[(int)save_locations.current_minute], 0);
            Assert.InRange(stamped, new DateTime(before.Year, before.Month, before.Day, before.Hour, before.Minute, 0), after);
            // The label format has three spaces between date and time and minutes in two digits,
            // so minute 5 shows as 7:05.
            Assert.Equal(stamped.ToString("yyyy/M/d   H:mm"), EndBauerMenuLabel());
        }

        [Theory]
        [InlineData(5, "2026/3/9   7:05")]
        [InlineData(42, "2026/3/9   7:42")]
        public void The_EndBauer_menu_shows_minutes_in_two_digits(int minute, string shown)
        {
            int[] slot = new int[100];
            slot[(int)save_locations.current_day] = 9;
            slot[(int)save_locations.current_month] = 3;
            slot[(int)save_locations.current_year] = 2026;
            slot[(int)save_locations.current_hour] = 7;
            slot[(int)save_locations.current_minute] = minute;
            // The slot file is written directly, with no save object, so only the menu's
            // formatting is under test.
            ES3.Save<int[]>("BENEATH", slot, "MySaves/EndBauer/EndBauer_0/save.txt");

            Assert.Equal(shown, EndBauerMenuLabel());
        }

        [Fact]
        public void A_Bauer_checkpoint_saves_the_broken_planks_and_the_load_breaks_only_those()
        {
            QuickSave_Bauer save = SceneBuilder.Create<QuickSave_Bauer>("Main Camera");
            GameObject broken = Plank(5);
            UnityEngine.Object.Destroy(broken.GetComponent<Renderer>());   // shot to pieces
            GameObject whole = Plank(3);
            Runtime.Frame();

            // Saved while plank 5 has no renderer and plank 3 still has one.
            save.SaveWood(1);

            // The chapter's scene opens again with both planks whole, and the load breaks plank 5.
            UnityEngine.Object.Destroy(broken);
            UnityEngine.Object.Destroy(whole);
            // The old planks are gone after this frame, so the load below can only find the fresh
            // pair by tag.
            Runtime.Frame();
            GameObject freshBroken = Plank(5);
            GameObject freshWhole = Plank(3);
            save.LoadWood(1);
            Runtime.Frame();

            Assert.Null(freshBroken.GetComponent<Renderer>());
            Assert.NotNull(freshWhole.GetComponent<Renderer>());
        }

        [Fact]
        public void Loading_the_Cysatro_slot_of_checkpoint_40_opens_the_door_to_the_train()
        {
            QuickSave_Cysatro save = SceneBuilder.Create<QuickSave_Cysatro>("Main Camera");
            save.fpsPlayer.AddComponent<CharacterController>();
            ButtonA button = save.BigDoor_toTrain_Button.AddComponent<ButtonA>();
            SceneBuilder.Fill(button);
            int[] slot = new int[100];
            // Entry 0 is 2 and entry 2 is 40, matching the checkpoint id the load is asked for.
            slot[0] = 2;
            slot[2] = 40;
            slot[42] = 80;   // health
            ES3.Save<int[]>("BENEATH", slot, "MySaves/Cysatro/Cysatro_3/save.txt");

            // QuickLoad_ID_from_SaveSlot reads the slot file under MySaves/Cysatro rather than
            // MySave/save.txt.
            save.SendMessage("QuickLoad_ID_from_SaveSlot", 40);   // as from_save sends it

            Assert.True(button.myDoor.GetBool("Open"));
        }

        [Fact]
        public void A_Bravedex_checkpoint_puts_the_zombies_back_where_they_stood()
        {
            QuickSave_Bravedex save = SceneBuilder.Create<QuickSave_Bravedex>("Main Camera");
            // The squad is filled so SaveAI and LoadAI find it on the save's AI0_squad object.
            SceneBuilder.Fill(save.AI0_squad.AddComponent<SquadManager>());
            ZombieManager group = save.ZombieGroup1.AddComponent<ZombieManager>();
            SceneBuilder.Fill(group);
            group.Z1.transform.localPosition = new Vector3(1f, 2f, 3f);
            group.Z2.transform.localPosition = new Vector3(4f, 5f, 6f);
            // Positions are local, so the group's members are saved relative to their group.
            save.SaveAI(2, 11);

            group.Z1.transform.localPosition = Vector3.zero;
            group.Z2.transform.localPosition = Vector3.zero;
            save.LoadAI(2, 11);

            Assert.Equal(new Vector3(1f, 2f, 3f), group.Z1.transform.localPosition);
            Assert.Equal(new Vector3(4f, 5f, 6f), group.Z2.transform.localPosition);
        }

        [Fact]
        public void A_Cysatro_checkpoint_puts_a_mutant_group_back_when_its_first_member_is_gone()
        {
            QuickSave_Cysatro save = SceneBuilder.Create<QuickSave_Cysatro>("Main Camera");
            ZombieManager group = save.ZombieManager1.AddComponent<ZombieManager>();
            SceneBuilder.Fill(group);
            UnityEngine.Object.Destroy(group.Z1);
            // The frame lets Z1's destruction take effect, so SaveAI and LoadAI meet the group
            // with its first member already gone.
            Runtime.Frame();
            group.Z2.transform.localPosition = new Vector3(4f, 5f, 6f);
            // Set to match the id passed to SaveAI.
            save.currentSaveID = 37;
            save.SaveAI(1, 37);

            group.Z2.transform.localPosition = Vector3.zero;
            save.LoadAI(1, 37);

            Assert.Equal(new Vector3(4f, 5f, 6f), group.Z2.transform.localPosition);
        }

        /// <summary>A breakable plank as the chapters hold them: tagged Wood, with its ID, collider and body.</summary>
        static GameObject Plank(int id)
        {
            GameObject plank = SceneBuilder.CreateObject("Plank");
            plank.tag = "Wood";
            // The id component carries the number the wood save records for a broken plank.
            plank.AddComponent<id>().ID = id;
            plank.AddComponent<BoxCollider>();
            plank.AddComponent<Rigidbody>();
            // A renderer is what the tests take away to mark a plank as broken.
            plank.AddComponent<MeshRenderer>();
            return plank;
        }

        /// <summary>
        /// Sierra's save object (on the camera, as OnSave and from_saveSierra message it), with one
        /// breakable lamp and one explosive barrel, sized and wired as the scene holds them.
        /// </summary>
        static QuickSave_Sierra SierraScene(out DynaLights lamp, out ExplosiveBarrel barrel)
        {
            QuickSave_Sierra save = SceneBuilder.Create<QuickSave_Sierra>("Main Camera");
            save.myPickups = new float[5000];   // SavePickups fills and LoadPickups reads 5000 slots
            save.fpsPlayer.AddComponent<CharacterController>();

            lamp = SceneBuilder.Create<DynaLights>("Lamp");
            lamp.tag = "LightsBlow";
            lamp.ID = 7;
            // Only the first renderer is left, and the test fires five blowups at this one lamp.
            lamp.theRenderer2 = null;           // a one-renderer lamp
            lamp.theRenderer3 = null;
            lamp.theRenderer4 = null;

            barrel = SceneBuilder.Create<ExplosiveBarrel>("Barrel_Explode");
            // The barrel's name changes from Barrel_Explode to Exploded when it explodes, which is
            // what the load tests read.
            barrel.ID = 3;
            return save;
        }

        static OnSave Checkpoint(MonoBehaviour save, int id, int floor, int level)
        {
            OnSave checkpoint = SceneBuilder.Create<OnSave>("Save_Point");
            // The checkpoint's player points at the save object, so entering it saves through that
            // object.
            checkpoint.thePlayer = save.gameObject;
            checkpoint.saveID = id;
            checkpoint.saveFloorID = floor;
            checkpoint.saveLevelID = level;
            return checkpoint;
        }

        static void WalkInto(OnSave checkpoint)
        {
            // A BoxCollider tagged Player is passed straight to OnTriggerEnter, with no physics
            // step, as the player entering the checkpoint.
            BoxCollider player = SceneBuilder.Create<BoxCollider>("Player");
            player.tag = "Player";
            checkpoint.SendMessage("OnTriggerEnter", player);
        }

        /// <summary>Opens the EndBauer load menu and returns slot 0's date label.</summary>
        static string EndBauerMenuLabel()
        {
            logT label = SceneBuilder.Create<logT>("data0");
            GameObject menuObject = SceneBuilder.CreateObject("LoadMenu");
            // The menu is built inactive, wired, and then activated, so the activation fills slot
            // 0's label from its file; the text is read right after SetActive(true) with no frame
            // run.
            menuObject.SetActive(false);
            LoadEndBauer menu = menuObject.AddComponent<LoadEndBauer>();
            SceneBuilder.Fill(menu);
            menu._button0_data = label.gameObject;
            menuObject.SetActive(true);
            return label.txt_new.text;
        }

        [Fact]
        public void Loading_the_Ivanov_slot_of_checkpoint_1_brings_back_that_checkpoint_and_not_the_chapter_start()
        {
            QuickSave_Ivanov1 save = SceneBuilder.Create<QuickSave_Ivanov1>("Main Camera");
            save.fpsPlayer.AddComponent<CharacterController>();
            player_manager player = save.gameObject.AddComponent<player_manager>();
            SceneBuilder.Fill(player);
            save.PlayerDetails = player;
            int[] start = new int[100];   // the chapter's start, as Mivazo's last checkpoint saves it
            start[0] = 3;
            start[1] = 2;
            start[2] = -2;
            start[42] = 100;
            ES3.Save<int[]>("BENEATH", start, "MySaves/Ivanov/Ivanov_0/save.txt");
            player.myHealth = 57f;
            // Checkpoint 1 saves health 57 into the current file and its slot.
            WalkInto(Checkpoint(save, 1, 3, 3));

            player.myHealth = 100f;
            // The slot's file already holds the chapter start with health 100, so reading 57 shows
            // checkpoint 1 was loaded, not the start.
            save.SendMessage("QuickLoad_ID_from_SaveSlot", 1);   // as from_saveI1 sends the menu's slot

            Assert.Equal(57f, player.myHealth);
        }

        [Fact]
        public void Quick_loading_Cysatro_checkpoint_45_leaves_the_elevator_button_down()
        {
            QuickSave_Cysatro save = SceneBuilder.Create<QuickSave_Cysatro>("Main Camera");
            save.fpsPlayer.AddComponent<CharacterController>();
            Botao_Elevador button = save.BOTAO_ELEVADOR.AddComponent<Botao_Elevador>();
            int[] checkpoint = new int[100];
            checkpoint[0] = 2;
            checkpoint[2] = 45;
            checkpoint[42] = 80;   // health
            ES3.Save<int[]>("BENEATH", checkpoint, SaveFile);

            // Loads checkpoint 45 from MySave/save.txt with its level 2 entry in place.
            save.SendMessage("QuickLoad_ID", 45);   // as the chapter's from_save sends it

            Assert.True(button.Down);
        }

        [Theory]
        [InlineData("Mivazo", 3)]
        [InlineData("MivazoW", 1)]
        [InlineData("Bauer", 1)]
        [InlineData("Bravedex", 1)]
        [InlineData("Cysatro", 1)]
        public void A_whole_plank_with_ID_0_stays_whole_after_the_chapter_saves_and_loads_its_broken_wood(string chapter, int level)
        {
            MonoBehaviour save = Chapter(chapter);
            // The pattern match picks up the Mivazo save object, whose arrays are sized here as
            // its scene would.
            if (save is QuickSave mivazo)
                mivazo.myWood = new int[600];   // sized in the scene, as the other chapters size theirs
            GameObject broken = Plank(5);
            UnityEngine.Object.Destroy(broken.GetComponent<Renderer>());   // shot to pieces
            // ID 0 is the value every entry of a fresh int array starts with, so this plank shows
            // the load does not break it for lack of a saved entry.
            GameObject whole = Plank(0);
            Runtime.Frame();

            save.SendMessage("SaveWood", level);
            save.SendMessage("LoadWood", level);
            Runtime.Frame();

            // The broken plank's renderer is already gone, so the collider is what shows the load
            // broke it.
            Assert.Null(broken.GetComponent<Collider>());
            Assert.NotNull(whole.GetComponent<Renderer>());
            Assert.NotNull(whole.GetComponent<Collider>());
        }

        [Theory]
        [InlineData("Mivazo", 3)]
        [InlineData("MivazoW", 1)]
        [InlineData("Bauer", 1)]
        [InlineData("Bravedex", 1)]
        [InlineData("Cysatro", 1)]
        public void A_whole_pane_with_ID_0_stays_whole_after_the_chapter_saves_and_loads_its_broken_glass(string chapter, int level)
        {
            MonoBehaviour save = Chapter(chapter);
            if (save is QuickSave mivazo)
                mivazo.myGlass = new int[600];   // sized in the scene, as the other chapters size theirs
            GameObject broken = Pane(5);
            UnityEngine.Object.Destroy(broken.GetComponent<Renderer>());   // shot out
            GameObject whole = Pane(0);
            Runtime.Frame();

            save.SendMessage("SaveGlass", level);
            save.SendMessage("LoadGlass", level);
            Runtime.Frame();

            Assert.Null(broken.GetComponent<Collider>());
            Assert.NotNull(whole.GetComponent<Renderer>());
            Assert.NotNull(whole.GetComponent<Collider>());
        }

        /// <summary>The save object of the chapter named, on the camera as its scene holds it.</summary>
        static MonoBehaviour Chapter(string name)
        {
            // Any name not listed, "Cysatro" included, gives QuickSave_Cysatro.
            return name switch
            {
                "Mivazo" => SceneBuilder.Create<QuickSave>("Main Camera"),
                "MivazoW" => SceneBuilder.Create<QuickSaveW>("Main Camera"),
                "Bauer" => SceneBuilder.Create<QuickSave_Bauer>("Main Camera"),
                "Bravedex" => SceneBuilder.Create<QuickSave_Bravedex>("Main Camera"),
                _ => SceneBuilder.Create<QuickSave_Cysatro>("Main Camera"),
            };
        }

        /// <summary>A breakable pane: tagged Glass, with its ID (as id and as Glasser), collider and renderer.</summary>
        static GameObject Pane(int id)
        {
            GameObject pane = SceneBuilder.CreateObject("Pane");
            pane.tag = "Glass";
            pane.AddComponent<id>().ID = id;
            // The pane carries its ID twice, as id and as Glasser.
            pane.AddComponent<Glasser>().ID = id;
            pane.AddComponent<BoxCollider>();
            pane.AddComponent<MeshRenderer>();
            return pane;
        }
    }
}
