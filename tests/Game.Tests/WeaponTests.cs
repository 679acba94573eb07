using TMPro;
using UnityEngine;
using UnityEngine.Host;
using UnityStandardAssets.Characters.FirstPerson;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The player's weapons in the hands (player_manager on the Main Camera): the left mouse button
    /// fires the weapon out at an enemy's body part ahead, and the knife's swing strikes. The stand-in
    /// raises no animation events: the knife test sends the strike (Knife_Shooting) as its clip's
    /// KnifeAttack event would.
    /// </summary>
    public class WeaponTests : World
    {
        FirstPersonController Player;
        TextMeshProUGUI Clip;

        /// <summary>
        /// The player (World.BuildPlayer) on a floor, his camera 1 m up facing +z, with the HUD's clip
        /// count (logT on a text) and the weapon of that group out as a checkpoint's load leaves it: its
        /// clip, and its draw timer as the equip sets it.
        /// </summary>
        void BuildPlayer(int gun, int clip, float drawTimer = 0f)
        {
            Player = base.BuildPlayer(false);
            Player.transform.position = new Vector3(0f, 1f, 0f);
            BoxCollider floor = SceneBuilder.Create<BoxCollider>("Floor");
            floor.transform.position = new Vector3(0f, -0.5f, 0f);
            floor.size = new Vector3(20f, 1f, 80f);
            Clip = SceneBuilder.Create<TextMeshProUGUI>("Ammo");
            Clip.gameObject.AddComponent<logT>().txt_new = Clip;
            Manager.myAmmo = Clip.gameObject;
            Manager.ActiveGun = gun;
            if (gun == 0) { Manager.PistolGunP = Manager.Glock_Active = true; Manager.Pistol_Current_Clip = clip; Manager.PistolGunTimer = drawTimer; }
            if (gun == 1) { Manager.ShotGunP = Manager.SingleS_Active = true; Manager.Shotgun_Current_Clip = clip; }
            if (gun == -2) Manager.CrowbarP = Manager.hasKnife = true;
            Manager.setActiveWeapons();
            Runtime.Frame();
        }

        /// <summary>
        /// A soldier as a chapter holds him, at z ahead: his bones, each with its collider, rigid body
        /// and hit relay (AIhit, tagged Enemy), and his blood effects.
        /// </summary>
        AI_Enemy Soldier(float z)
        {
            AI_Enemy soldier = SceneBuilder.Create<AI_Enemy>("Soldier");
            soldier.myCamera = Manager.gameObject;
            soldier.myPlayer_Manager = Manager;
            soldier.thePlayer = Player.gameObject;
            GameObject blood = SceneBuilder.Create<BFX_BloodSettings>("Blood").gameObject;
            soldier.BloodFX = new[] { blood, blood, blood, blood, blood, blood, blood, blood };
            soldier.myHead = soldier._myHead;
            foreach (GameObject bone in new[] { soldier._myHips, soldier._myLeftUpLeg, soldier._myRightUpLeg, soldier._mySpine, soldier._myLeftLeg,
                soldier._myRightLeg, soldier._myLeftArm, soldier._myLeftForeArm, soldier._myHead, soldier._myRightArm, soldier._myRightForeArm })
            {
                bone.transform.SetParent(soldier.transform, false);
                bone.AddComponent<BoxCollider>();
                bone.AddComponent<Rigidbody>();
                bone.AddComponent<AIhit>().mother = soldier.gameObject;
                bone.tag = "Enemy";
            }
            soldier.transform.position = new Vector3(0f, 1f, z);
            Runtime.Frame();
            return soldier;
        }

        static void Click()
        {
            InputState.PressKey(KeyCode.Mouse0);
            Runtime.Frame();
        }

        [Fact]
        public void Glock_fires_a_round_a_click_once_drawn_until_the_soldier_dies_and_not_from_an_empty_clip()
        {
            BuildPlayer(0, 12, -1f);   // the Glock's draw delay, as the equip sets it
            AI_Enemy soldier = Soldier(5f);

            Click();
            Assert.Equal(12, Manager.Pistol_Current_Clip);
            Assert.Equal(160f, soldier.Health);   // medium difficulty

            for (int shot = 1; shot <= 12; shot++)
            {
                Seconds(1f);   // the Glock's rate of fire: one shot a second
                Click();
                Assert.Equal(12 - shot, Manager.Pistol_Current_Clip);
                Assert.Equal((12 - shot).ToString(), Clip.text);
                if (shot < 8)
                    Assert.Equal(160f - 20f * shot, soldier.Health);   // 20 a hit
                Assert.Equal(shot >= 8, soldier.Dead);
            }

            Seconds(1f);
            Click();
            Assert.Equal(0, Manager.Pistol_Current_Clip);
            Assert.Equal("0", Clip.text);
        }

        [Theory]
        [InlineData(3f, 2)]    // close: the ragdoll's low force
        [InlineData(30f, 4)]   // far: its high force
        public void Shotgun_hit_sends_its_distance_and_its_damage(float z, int ragForce)
        {
            BuildPlayer(1, 4);
            AI_Enemy soldier = Soldier(z);

            Click();

            Assert.Equal(3, Manager.Shotgun_Current_Clip);
            Assert.Equal(ragForce, soldier.maxRagForce);
            Assert.Equal(80f, soldier.Health);   // the single shotgun's 80 of 160
        }

        [Fact]
        public void Knife_swing_on_a_soldier_in_combat_takes_its_fixed_30()
        {
            BuildPlayer(-2, 0);
            AI_Enemy soldier = Soldier(1.2f);
            soldier.inCombat = true;

            Click();
            Manager.SendMessage("Knife_Shooting");   // the swing's clip event (SwayTest.KnifeAttack)

            Assert.Equal(130f, soldier.Health);   // 30 of 160
        }

        [Fact]
        public void Knife_swing_strikes_the_zombie_part_ahead_with_the_swing_id()
        {
            BuildPlayer(-2, 0);
            AI_Zombie2 zombie = SceneBuilder.Create<AI_Zombie2>("Zombie");
            zombie.myCamera = Manager.gameObject;
            zombie.myCameraPlayer = Manager;
            zombie.thePlayer = Player.gameObject;
            AI_Zhit spine = SceneBuilder.Create<AI_Zhit>("Spine");
            spine.gameObject.AddComponent<BoxCollider>();
            spine.tag = "Enemy";
            spine.mother = zombie.gameObject;
            spine.transform.position = new Vector3(0f, 1f, 1.2f);
            Runtime.Frame();

            Click();
            Click();
            Manager.SendMessage("Knife_Shooting");   // the second swing's clip event (SwayTest.KnifeAttack)

            Assert.Equal(2, zombie.idKnife);
        }
    }
}
