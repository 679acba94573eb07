using TMPro;
using UnityEngine;
using UnityEngine.Host;
using UnityEngine.SceneManagement;
using UnityStandardAssets.Characters.FirstPerson;
using Xunit;

namespace Game.Tests
{
    /// <summary>The player's death and the restart, in Sierra's chapter as its scene holds the player.</summary>
    public class DeathTests : World
    {
        [Fact]
        public void At_health_0_the_death_screen_shows_and_the_body_stops_then_a_key_reloads_the_chapter()
        {
            FirstPersonController player = BuildPlayer();
            Manager.gameObject.AddComponent<QuickSave_Sierra>();   // the chapter's save, on the Main Camera
            TextMeshProUGUI text = SceneBuilder.Create<TextMeshProUGUI>("DeadText");
            text.gameObject.AddComponent<logT>().txt_new = text;
            xml_Sierra table = SceneBuilder.Create<xml_Sierra>("UI");
            table.SendMessage("setXmlFile", new TextAsset(
                "<levels><level><object name=\"DeadScreen\">YOU ARE DEAD</object></level></levels>"));
            GameObject screen = SceneBuilder.CreateObject("DeadScreen");
            screen.SetActive(false);   // hidden until the player dies
            Dead dead = screen.AddComponent<Dead>();
            dead.UI = table.gameObject;
            dead.myPlayer = Manager;
            dead.theText = text.gameObject;
            table._DeadS = screen;
            Manager._DeadS = screen;
            InputState.SetKey(KeyCode.W, true);
            Seconds(1f);   // walking, and the pause menu's delay past

            Manager.gameObject.SendMessage("MakeDamage", 1000);   // OnTriggerDie's hit
            InputState.PressKey(KeyCode.Escape);   // before the screen shows: neither restart nor pause
            Runtime.Frame();
            float z = player.transform.position.z;
            Seconds(0.5f);

            Assert.True(z > 0f);
            Assert.Equal(z, player.transform.position.z);
            Assert.Equal("YOU ARE DEAD", text.text);
            Assert.False(Manager.MenuOpen);
            Assert.NotEqual("game10", SceneManager.GetActiveScene().name);

            InputState.PressKey(KeyCode.Escape);
            Runtime.Frame();

            Assert.Equal("game10", SceneManager.GetActiveScene().name);   // Sierra's QuickLoad
            Assert.Equal(1f, Time.timeScale);
        }
    }
}
