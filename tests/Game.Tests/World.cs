using System;
using System.IO;
using Host;
using UnityEngine;
using UnityEngine.Host;
using UnityEngine.SceneManagement;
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

        /// <summary>Runs frames for the given seconds of game time.</summary>
        protected static void Seconds(float seconds)
        {
            int frames = (int)Math.Ceiling(seconds / Runtime.FrameStep) + 2;
            for (int i = 0; i < frames; i++)
                Runtime.Frame();
        }

        public void Dispose()
        {
            Runtime.Reset(DataPath);
            try { Directory.Delete(DataPath, true); } catch (IOException) { }
        }
    }
}
