using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Host;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Crafting: weapon upgrades and skins bought at the Workbench with the weapon parts and paint
    /// the player carries in player_manager.
    /// </summary>
    public class CraftingTests : World
    {
        player_manager Player;
        Workbench Bench;
        TextMeshProUGUI PartsLabel;
        Button Craft;

        /// <summary>
        /// A level with the player holding the Glock (player_manager on the Main Camera, the Glock's
        /// pistol_upgd under it) and the workbench as the scene holds it closed: its class panels and
        /// display guns hidden but the Glock the player holds, its upgrade buttons and the craft
        /// button wired to it, the parts label a logT on a text. The workbench is then opened.
        /// </summary>
        void OpenBenchWithGlock(int weaponParts, System.Action<pistol_upgd> glocksUpgrades = null)
        {
            SceneBuilder.Create<InputController>("InputController");
            SceneBuilder.Create<EventSystem>("EventSystem");
            Camera camera = SceneBuilder.Create<Camera>("Main Camera");
            camera.tag = "MainCamera";
            Player = camera.gameObject.AddComponent<player_manager>();
            SceneBuilder.Fill(Player);
            Player._WeaponParts = weaponParts;
            Player.ActiveGun = 0;
            Player.PistolGunP = true;
            Player.Glock_Active = true;
            pistol_upgd glock = SceneBuilder.Create<pistol_upgd>("Glock");
            glock.transform.SetParent(camera.transform, false);
            glock.myMother = Player.gameObject;
            Player._Pistol = glock.gameObject;
            Player.Pistolgun_Shoot = glock.gameObject.AddComponent<Animation>();
            if (glocksUpgrades != null)
                glocksUpgrades(glock);

            Bench = SceneBuilder.Create<Workbench>("Workbench");
            Bench.oJogador = Player.gameObject;
            Bench.myPlayerManager = Player;
            Bench.UI_Workbench.SetActive(false);
            foreach (GameObject panel in new[] { Bench.HandsGuns, Bench.Shotguns, Bench.SubmachineGuns, Bench.AssaultRifles })
                panel.SetActive(false);
            foreach (GameObject gun in new[] { Bench.HK416, Bench.Scar, Bench.AK15, Bench.Shotgun, Bench.DobuleShotgun, Bench.Beretta, Bench.MP5, Bench.MP9, Bench.Uzi })
                gun.SetActive(false);
            Bench.Glock = SceneBuilder.Create<pistol_upgd>("Bench Glock").gameObject;
            Bench.Pistol_ExtraAmmo_Button.onClick.AddListener(Bench.Pistol_ExtraAmmo);
            Bench.Pistol_MagWell_Button.onClick.AddListener(Bench.Pistol_Extra_Magazine_Well);
            Bench.Pistol_PolishedBarrel_Button.onClick.AddListener(Bench.Pistol_PolishedBarrel);
            Bench.Pistol_PolishedBolt_Button.onClick.AddListener(Bench.Pistol_PolishedBolt);
            Bench.Pistol_Muffler_Button.onClick.AddListener(Bench.Pistol_Surpressor);
            Craft = SceneBuilder.Create<Button>("Craft");
            Craft.onClick.AddListener(Bench.Craft_Now);
            PartsLabel = SceneBuilder.Create<TextMeshProUGUI>("WeaponParts");
            PartsLabel.text = weaponParts.ToString();
            PartsLabel.gameObject.AddComponent<logT>().txt_new = PartsLabel;
            Bench.UI_WeaponParts = PartsLabel.gameObject;
            Runtime.Frame();

            Bench.SendMessage("OpenComputer");
            Runtime.Frame();
        }

        static void Click(Button button)
        {
            button.OnPointerClick(new PointerEventData(EventSystem.current));
        }

        [Fact]
        public void Crafting_the_pistols_magazine_well_spends_20_parts_and_upgrades_the_players_Glock()
        {
            OpenBenchWithGlock(50);

            Click(Bench.Pistol_MagWell_Button);
            Click(Craft);
            Bench.SendMessage("ExitComputer");
            Runtime.Frame();

            Assert.Equal(30, Player._WeaponParts);
            Assert.Equal("30", PartsLabel.text);
            Assert.True(Player.Pistol_ExtraMagWell, "the player's Glock was not given the magazine well");
        }

        [Fact]
        public void With_too_few_parts_nothing_is_bought_and_the_not_enough_parts_message_shows_for_a_second()
        {
            OpenBenchWithGlock(19);

            Click(Bench.Pistol_MagWell_Button);
            Click(Craft);

            Assert.Equal(19, Player._WeaponParts);
            Assert.Equal("19", PartsLabel.text);
            Assert.True(Bench._NOT_ENOUGHT_WEAPON_PARTS_PISTOL.activeSelf);
            Seconds(1f);
            Assert.False(Bench._NOT_ENOUGHT_WEAPON_PARTS_PISTOL.activeSelf);
        }

        [Fact]
        public void An_upgrade_bought_once_is_not_sold_again()
        {
            OpenBenchWithGlock(50, glock =>
            {
                // the Glock has every upgrade but the magazine well
                glock.ExtraAmmo = glock.ExtraPolishedBarrel = glock.ExtraPolishedBolt = true;
                glock.Muffler.SetActive(true);
            });
            Click(Bench.Pistol_MagWell_Button);
            Click(Craft);

            Click(Bench.Pistol_MagWell_Button);
            Click(Craft);

            Assert.Equal(30, Player._WeaponParts);
            Assert.Equal("30", PartsLabel.text);
        }

        /// <summary>
        /// The rifle's skin 0 is the DLC's. The price the rifle reports to the workbench (SkinPrice)
        /// is "0" only for a skin it owns: the skin it started with is; the DLC skin is not while
        /// SteamManager answers that no DLC is owned.
        /// </summary>
        [Theory]
        [InlineData(3, "0")]
        [InlineData(0, "20")]
        public void With_no_DLC_owned_the_rifles_DLC_skin_keeps_its_price(int shownSkin, string price)
        {
            SceneBuilder.Create<SteamManager>("STEAM_MANAGER");
            Workbench bench = SceneBuilder.Create<Workbench>("Workbench");
            TextMeshProUGUI cost = SceneBuilder.Create<TextMeshProUGUI>("Cost");
            cost.gameObject.AddComponent<logT>().txt_new = cost;
            bench.theCost = cost.gameObject;
            smg_upgd scar = SceneBuilder.Create<smg_upgd>("Scar");
            scar.WeaponID = 0;
            scar.WeaponColorID = 3;
            bench.Scar = scar.gameObject;
            Runtime.Frame();

            bench.SendMessage("Scar_setColor", shownSkin);
            scar.SendMessage("SkinPrice", bench.gameObject);

            Assert.Equal(price, cost.text);
        }
    }
}
