using System;
using System.IO;
using Host;
using UnityEngine;
using UnityEngine.Host;
using UnityEngine.SceneManagement;
using UnityStandardAssets.Characters.FirstPerson;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// Each test gets the engine stand-in reset onto a data folder of its own, and starts the game
    /// as the host does.
    /// </summary>
    public abstract class World : IDisposable
    {
        protected readonly string DataPath;

        protected World()
        {
            DataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataPath);
            Runtime.Reset(DataPath);
        }

        /// <summary>Loads the main menu as the host's start does and runs its first frame.</summary>
        protected MainMenu StartMenu()
        {
            MainMenuScene.Register();
            SceneManager.LoadScene(MainMenuScene.Name);
            Runtime.Frame();
            Runtime.Frame();
            return GameObject.Find(MainMenuScene.MenuObject).GetComponent<MainMenu>();
        }

        /// <summary>The player_manager on the Main Camera of the player that BuildPlayer made.</summary>
        protected player_manager Manager;

        /// <summary>
        /// The player as a chapter holds it: "Player" (tagged so) with its CharacterController and
        /// FirstPersonController, the "Main Camera" (tagged MainCamera) under it with the
        /// player_manager, and the pad reader. Runs the frame that starts them, unless the caller
        /// sets them up first and runs it.
        /// </summary>
        protected FirstPersonController BuildPlayer(bool start = true)
        {
            SceneBuilder.Create<InputController>("InputController");
            FirstPersonController player = SceneBuilder.Create<FirstPersonController>("Player");
            player.tag = "Player";
            Camera camera = SceneBuilder.Create<Camera>("Main Camera");
            camera.tag = "MainCamera";
            camera.transform.SetParent(player.transform, false);
            Manager = camera.gameObject.AddComponent<player_manager>();
            SceneBuilder.Fill(Manager);
            player.m_Camera = camera;
            if (start)
                Runtime.Frame();
            return player;
        }

        /// <summary>Runs frames for the given seconds of game time.</summary>
        protected static void Seconds(float seconds)
        {
            int frames = (int)Math.Ceiling(seconds / Runtime.FrameStep) + 2;
            for (int i = 0; i < frames; i++)
                Runtime.Frame();
        }

        /// <summary>Presses the key and runs the frame that reads it and the one it comes up in.</summary>
        protected static void Press(KeyCode key)
        {
            InputState.PressKey(key);
            Runtime.Frames(2);
        }

        public void Dispose()
        {
            Runtime.Reset(DataPath);
            try { Directory.Delete(DataPath, true); } catch (IOException) { }
        }
    }
}
