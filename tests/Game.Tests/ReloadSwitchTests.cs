using TMPro;
using UnityEngine;
using UnityEngine.Host;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The reload key and the switch keys 1 to 4 of player_manager, on the player as a chapter holds
    /// it: the Glock out, the weapons not out put away, the HUD's ammo texts (logT).
    /// </summary>
    public class ReloadSwitchTests : World
    {
        TextMeshProUGUI Clip, Total;
        shotgun_upgd Shotgun;

        /// <summary>
        /// The player (World.BuildPlayer) with the Glock out, the single shotgun (with its
        /// shotgun_upgd) put away, and the ammo texts on the HUD; runs the frame that starts them.
        /// </summary>
        void BuildPlayer()
        {
            base.BuildPlayer(false);
            Clip = HudText(Manager.myAmmo);
            Total = HudText(Manager.myTotalAmmo);
            Shotgun = SceneBuilder.Create<shotgun_upgd>("Shotgun");
            Shotgun.myMother = Manager.gameObject;
            Manager._Shotgun = Shotgun.gameObject;
            Manager.HideFpsWeapons();
            Manager.StartPistol();
            Runtime.Frame();
        }

        static TextMeshProUGUI HudText(GameObject text)
        {
            TextMeshProUGUI t = text.AddComponent<TextMeshProUGUI>();
            text.AddComponent<logT>().txt_new = t;
            return t;
        }

        [Fact]
        public void R_fills_the_Glock_clip_from_the_total_up_to_the_magazine_and_the_HUD_shows_it()
        {
            BuildPlayer();
            Manager.Pistol_Current_Clip = 3;
            Manager.Pistol_Total_Ammo = 20;

            Press(KeyCode.R);

            Assert.Equal(16, Manager.Pistol_Current_Clip);
            Assert.Equal(7, Manager.Pistol_Total_Ammo);
            Assert.Equal("16", Clip.text);
            Assert.Equal("7", Total.text);
        }

        [Fact]
        public void The_single_shotgun_reloads_by_its_clip_events_a_shell_each_up_to_its_magazine()
        {
            BuildPlayer();
            Manager.ShotGunP = Manager.SingleS_Active = true;
            Press(KeyCode.Alpha2);
            Manager.Shotgun_Current_Clip = 2;
            Manager.Shotgun_Total_Ammo = 10;

            Press(KeyCode.R);
            Assert.Equal(2, Manager.Shotgun_Current_Clip);   // the key only starts the reload clip

            // the engine stand-in raises no animation events: send the ones the clip would raise
            for (int i = 0; i < 3; i++)
                Shotgun.SendMessage("Shotgun_Reload_Bullet");

            Assert.Equal(4, Manager.Shotgun_Current_Clip);
            Assert.Equal(8, Manager.Shotgun_Total_Ammo);
            Assert.Equal("4", Clip.text);
        }

        [Fact]
        public void Key_2_draws_the_owned_shotgun_and_key_3_with_no_rifle_owned_draws_nothing()
        {
            BuildPlayer();
            Manager.ShotGunP = Manager.SingleS_Active = true;
            Manager.Shotgun_Current_Clip = 4;

            Press(KeyCode.Alpha2);

            Assert.Equal(1, Manager.ActiveGun);
            Assert.True(Manager.ShotGunTimer < 0f);
            Assert.True(Shotgun.gameObject.activeSelf);
            Assert.True(Shotgun.FlashLight.activeSelf);   // EquipFlash, as a load's equip sends it
            Assert.True(Manager.shotgun_icon.activeSelf);
            Assert.False(Manager._Pistol.activeSelf);
            Assert.False(Manager.pistol_icon.activeSelf);
            Assert.Equal("4", Clip.text);

            Press(KeyCode.Alpha3);

            Assert.Equal(1, Manager.ActiveGun);
            Assert.True(Shotgun.gameObject.activeSelf);
            Assert.False(Manager._Machinegun.activeSelf);
        }

        [Theory]
        [InlineData("setWeapons_False")]   // swapping off (vents, scripted scenes)
        [InlineData("No_Interactions")]    // the player may not act
        public void A_switch_is_refused_while_swapping_is_off_or_the_player_may_not_act(string message)
        {
            BuildPlayer();
            Manager.ShotGunP = Manager.SingleS_Active = true;
            Manager.SendMessage(message);

            Press(KeyCode.Alpha2);

            Assert.Equal(0, Manager.ActiveGun);
            Assert.True(Manager._Pistol.activeSelf);
            Assert.False(Shotgun.gameObject.activeSelf);
        }
    }
}
