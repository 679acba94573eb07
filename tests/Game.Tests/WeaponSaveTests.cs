using UnityEngine;
using UnityEngine.Host;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Checkpoint saves of what the workbench puts on the weapons, through Sierra's QuickSave as an
    /// OnSave checkpoint reaches it and from_saveSierra loading it back, and what a load gives back
    /// to the player.
    /// </summary>
    public class WeaponSaveTests : World
    {
        [Fact]
        public void An_upgrade_bought_before_a_checkpoint_is_on_the_weapon_again_when_the_chapter_loads_it()
        {
            QuickSave_Sierra save = SierraScene(out pistol_upgd glock);
            BuyAtTheBench(save.PlayerDetails);
            WalkInto(Checkpoint(save, 26));

            pistol_upgd freshGlock = OpenTheChapterAgain();

            Assert.True(freshGlock.ExtraMagWell);
            Assert.True(freshGlock.Muffler.activeSelf);
            Assert.True(freshGlock.wColorID2);
            Assert.Equal(2, freshGlock.WeaponColorID);
            Assert.Same(freshGlock.BodyWhite, freshGlock.BodyPistol.material);
        }

        [Fact]
        public void A_slot_checkpoint_writes_the_weapons_into_its_slot_folder_and_the_load_menu_puts_them_back()
        {
            QuickSave_Sierra save = SierraScene(out pistol_upgd glock);
            BuyAtTheBench(save.PlayerDetails);
            WalkInto(Checkpoint(save, 26));
            Assert.True(ES3.FileExists("MySaves/Sierra/Sierra_0/save_weapons.txt"));

            SceneBuilder.Create<DontDestroy>("LoadGame_").current_saveID = 26;   // the load menu's choice
            pistol_upgd freshGlock = OpenTheChapterAgain();

            Assert.True(freshGlock.ExtraMagWell);
            Assert.Equal(2, freshGlock.WeaponColorID);
        }

        [Fact]
        public void The_vial_carried_at_a_checkpoint_is_carried_again_after_the_load()
        {
            QuickSave_Sierra save = SierraScene(out _);
            save.PlayerDetails.CarryVial = true;
            WalkInto(Checkpoint(save, 26));

            OpenTheChapterAgain();

            Assert.True(Object.FindObjectOfType<player_manager>().CarryVial);
        }

        [Fact]
        public void A_slot_with_no_weapons_file_leaves_the_weapons_as_they_are()
        {
            QuickSave_Sierra save = SierraScene(out pistol_upgd glock);
            BuyAtTheBench(save.PlayerDetails);

            save.WorkBench_Save.SendMessage("LoadWeapons_Sierra", 28);

            Assert.True(glock.ExtraMagWell);
            Assert.True(glock.Muffler.activeSelf);
            Assert.Equal(2, glock.WeaponColorID);
        }

        /// <summary>
        /// A slot that one chapter's save writes for another, or under its own numbering, is the
        /// folder that the chapter's load reads back.
        /// </summary>
        [Theory]
        [InlineData("SaveWeapons_Mivazo", -2, "LoadWeapons_Ivanov", "MySaves/Ivanov/Ivanov_0/")]
        [InlineData("SaveWeapons_Bravedex", -10, "LoadWeapons_Bravedex", "MySaves/Bravedex/Bravedex_0/")]
        [InlineData("SaveWeapons_Cysatro", 1, "LoadWeapons_Cysatro", "MySaves/Cysatro/Cysatro_0/")]
        [InlineData("SaveWeapons_Velledex", 17, "LoadWeapons_Velledex", "MySaves/Velledex/Velledex_1/")]
        public void A_chapters_slot_save_is_read_back_by_the_load_of_that_slot(string saveMessage, int slot, string loadMessage, string folder)
        {
            QuickSave_Sierra save = SierraScene(out pistol_upgd glock);
            BuyAtTheBench(save.PlayerDetails);
            save.WorkBench_Save.SendMessage(saveMessage, slot);
            glock.ExtraMagWell = false;

            save.WorkBench_Save.SendMessage(loadMessage, slot);

            Assert.True(ES3.FileExists(folder + "save_weapons.txt"));
            Assert.True(glock.ExtraMagWell);
        }

        /// <summary>
        /// The player buys the Glock's magazine well and suppressor and its white skin (2), and has
        /// it painted, by the messages the workbench sends.
        /// </summary>
        static void BuyAtTheBench(player_manager player)
        {
            player.SendMessage("SetPistol_ExtraMagWell");
            player.SendMessage("SetPistol_Surpressor");
            player.SendMessage("Skin_ABought", 2);
            player.SendMessage("SetA_Colors", 2);
        }

        /// <summary>
        /// Sierra's camera as the chapter holds it: QuickSave_Sierra and player_manager on it, the
        /// player holding the Glock with its parts not fitted, and WorkBench_Save with the player.
        /// </summary>
        static QuickSave_Sierra SierraScene(out pistol_upgd glock)
        {
            QuickSave_Sierra save = SceneBuilder.Create<QuickSave_Sierra>("Main Camera");
            save.myPickups = new float[5000];   // SavePickups fills and LoadPickups reads 5000 slots
            save.fpsPlayer.AddComponent<CharacterController>();
            player_manager player = save.gameObject.AddComponent<player_manager>();
            SceneBuilder.Fill(player);
            save.PlayerDetails = player;
            save.myPlayer = save.gameObject;
            save.WorkBench_Save.AddComponent<WorkBench_Save>().PlayerDetails = player;

            glock = SceneBuilder.Create<pistol_upgd>("Glock");
            glock.myMother = save.gameObject;
            foreach (GameObject part in new[] { glock.Muffler, glock.Lath, glock.FlashLight, glock.Aim1, glock.Aim2 })
                part.SetActive(false);
            player._Pistol = glock.gameObject;
            player.PistolGunP = player.Glock_Active = true;
            player.ActiveGun = 0;
            return save;
        }

        /// <summary>
        /// The chapter's scene loads again, whole, and from_saveSierra's start restores the save, or
        /// the slot the load menu chose (LoadGame_); returns the new scene's Glock.
        /// </summary>
        static pistol_upgd OpenTheChapterAgain()
        {
            SceneManager.LoadScene("Sierra");
            Runtime.Frame();
            QuickSave_Sierra save = SierraScene(out pistol_upgd glock);
            SceneBuilder.Create<from_saveSierra>("from_save").myCamera = save.gameObject;
            Runtime.Frame();
            return glock;
        }

        static OnSave Checkpoint(QuickSave_Sierra save, int id)
        {
            OnSave checkpoint = SceneBuilder.Create<OnSave>("Save_Point");
            checkpoint.thePlayer = save.gameObject;
            checkpoint.saveID = id;
            checkpoint.saveFloorID = 1;
            checkpoint.saveLevelID = 66;
            return checkpoint;
        }

        static void WalkInto(OnSave checkpoint)
        {
            BoxCollider player = SceneBuilder.Create<BoxCollider>("Player");
            player.tag = "Player";
            checkpoint.SendMessage("OnTriggerEnter", player);
        }
    }
}
