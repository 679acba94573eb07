using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.Host;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// The start: plays the engine player's part. It points the stand-in at its data folder, loads
    /// the main-menu scene, runs the frame loop and passes typed commands on, one a line:
    /// frames N | key NAME | click OBJECT METHOD [ARG] | slide OBJECT VALUE | quit.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Runtime.Reset(Environment.GetEnvironmentVariable("GAME_DATA_PATH"));
            SceneManager.sceneLoaded += (scene, mode) => Console.WriteLine("scene " + scene.name);
            MainMenuScene.Register();
            SceneManager.LoadScene(MainMenuScene.Name);
            Runtime.Frame();

            string line;
            while (!Runtime.QuitRequested && (line = Console.ReadLine()) != null)
            {
                if (!Run(line.Trim()))
                    break;
            }
            return 0;
        }

        /// <summary>Runs one typed command; false ends the loop.</summary>
        public static bool Run(string line)
        {
            string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0)
                return true;
            switch (w[0])
            {
                case "frames":
                    int n = int.Parse(w[1], CultureInfo.InvariantCulture);
                    for (int i = 0; i < n && !Runtime.QuitRequested; i++)
                        Runtime.Frame();
                    break;
                case "key":
                    InputState.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), w[1], true));
                    Runtime.Frame();
                    break;
                case "click":
                    GameObject target = Find(w[1]);
                    if (target == null)
                        break;
                    if (w.Length > 3)
                        target.SendMessage(w[2], Argument(w[3]));
                    else
                        target.SendMessage(w[2]);
                    break;
                case "slide":
                    // Setting a slider's value raises its change, as dragging it does.
                    GameObject slider = Find(w[1]);
                    if (slider != null)
                        slider.GetComponent<Slider>().value = float.Parse(w[2], CultureInfo.InvariantCulture);
                    break;
                case "quit":
                    Application.Quit();
                    return false;
                default:
                    Console.WriteLine("unknown command " + w[0]);
                    break;
            }
            return !Runtime.QuitRequested;
        }

        /// <summary>The object of that name, or null once it has said there is none.</summary>
        static GameObject Find(string name)
        {
            GameObject target = GameObject.Find(name);
            if (target == null)
                Console.WriteLine("no object " + name);
            return target;
        }

        /// <summary>A UI button hands its method an int, a float or a string.</summary>
        static object Argument(string s)
        {
            if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i))
                return i;
            if (float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out float f))
                return f;
            return s;
        }
    }
}
