/*
 * Checks the grenade and syringe keys on a player built by World.BuildPlayer. G throws a copy of
 * the grenade prefab while numGrenades allows. H heals to full and shows the injection until
 * InjectionTime passes.
 */
using UnityEngine;
using UnityEngine.Host;
using Xunit;

namespace Game.Tests
{
    /// <summary>The player's items from their keys: player_manager on the Main Camera (World.BuildPlayer).</summary>
    public class ItemTests : World
    {
        [Fact]
        public void G_throws_a_grenade_forward_while_one_is_left()
        {
            BuildPlayer();
            GrenadeE prefab = SceneBuilder.Create<GrenadeE>("GrenadeE");
            prefab.gameObject.AddComponent<Rigidbody>();
            Manager.Inst_Grenade = prefab.gameObject;
            Manager.numGrenades = 1;

            Press(KeyCode.G);
            Press(KeyCode.G);   // none left: nothing more is thrown

            // The filter skips the prefab itself, so a single thrown copy shows the second G threw
            // nothing.
            GrenadeE thrown = Assert.Single(Object.FindObjectsOfType<GrenadeE>(), g => g != prefab);
            Assert.True(thrown.GetComponent<Rigidbody>().velocity.z > 0f);   // the way the camera faces
            Assert.Equal(0, Manager.numGrenades);
        }

        [Fact]
        public void H_heals_fully_with_a_syringe_and_keeps_it_at_full_health()
        {
            BuildPlayer();
            Manager.Medic_amt = 2;
            Manager.Injection.SetActive(false);
            Manager.gameObject.SendMessage("MakeDamage", 60);   // an enemy's hit

            Press(KeyCode.H);
            Assert.Equal(100f, Manager.myHealth);
            // A _Health of 1 on the health screen material goes with full health of 100.
            Assert.Equal(1f, Manager.HealthScreenMaterial.GetFloat("_Health"));
            Assert.True(Manager.Injection.activeSelf);

            Press(KeyCode.H);
            // Medic_amt is 1 after both presses, so only one of the two spent a syringe.
            Assert.Equal(1, Manager.Medic_amt);
            Seconds(Manager.InjectionTime);
            Assert.False(Manager.Injection.activeSelf);
        }
    }
}
