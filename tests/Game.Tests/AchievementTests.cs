/*
 * Builds a Steam manager and a chapter trigger with ID 2, sends a Player-tagged collider into the
 * trigger, then reads the result back through SteamUserStats and the trigger's done flag.
 */
using Steamworks;
using UnityEngine;
using UnityEngine.Host;
using Xunit;

namespace Game.Tests
{
    /// <summary>Achievements: a chapter's trigger reaches the Steam manager, which records them.</summary>
    public class AchievementTests : World
    {
        [Fact]
        public void The_player_entering_a_chapter_trigger_unlocks_its_achievement_once()
        {
            SceneBuilder.Create<SteamManager>("STEAM_MANAGER");
            CheckAchiev trigger = SceneBuilder.Create<CheckAchiev>("Achievement");
            trigger.ID = 2;
            BoxCollider player = SceneBuilder.Create<BoxCollider>("Player");
            player.gameObject.tag = "Player";

            // SendMessage calls the trigger's OnTriggerEnter directly with the collider, with no
            // physics step.
            trigger.gameObject.SendMessage("OnTriggerEnter", player);

            SteamUserStats.GetAchievement("_Ivanov", out bool unlocked);
            Assert.True(unlocked);
            Assert.True(trigger.done);
        }
    }
}
