// Stand-ins for the Unity engine's Application, PlayerPrefs, Debug, Screen, Resolution, Cursor and Resources
// (UnityEngine). PlayerPrefs is a real store in a file under persistentDataPath; Debug writes to standard output.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public enum LogType { Error = 0, Warning = 2, Log = 3, Exception = 4 }

    public static class Application
    {
        internal static string dataFolder;
        public static string persistentDataPath
        {
            get
            {
                if (dataFolder == null)
                {
                    var env = Environment.GetEnvironmentVariable("GAME_DATA_PATH");
                    // The folder is GAME_DATA_PATH if set, else .local/share/Game under the user
                    // profile, created on each read; Unity picks a per-platform folder.
                    dataFolder = !string.IsNullOrEmpty(env) ? env : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "Game");
                }
                Directory.CreateDirectory(dataFolder);
                return dataFolder;
            }
        }
        public static bool isPlaying { get { return true; } }
        public static int targetFrameRate { get; set; } = -1;
        public static void Quit() { Engine.Quit(); }
        /// <summary>
        /// Only logs the address; Unity opens it in the browser.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }
        [Obsolete("Use SceneManager.LoadScene")] public static void LoadLevel(string name) { SceneManagement.SceneManager.LoadScene(name); }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, object> store;
        internal static void Reset() { store = null; }
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }
        static Dictionary<string, object> Store
        {
            get
            {
                if (store != null) return store;
                store = new Dictionary<string, object>();
                if (File.Exists(FilePath))
                    foreach (var line in File.ReadAllLines(FilePath))
                    {
                        var p = line.Split('\t');
                        if (p.Length != 3) continue;
                        var key = Unescape(p[1]); var v = Unescape(p[2]);
                        if (p[0] == "i") store[key] = int.Parse(v, CultureInfo.InvariantCulture);
                        else store[key] = v;
                    }
                return store;
            }
        }
        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
        static string Unescape(string s)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 >= s.Length) { sb.Append(s[i]); continue; }
                char c = s[++i];
                sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Each set rewrites the whole file at once, unlike Unity, which writes prefs on Save or
        /// quit.
        /// </summary>
        static void Set(string key, object value) { Store[key] = value; Save(); }
        public static void Save()
        {
            var lines = new List<string>();
            foreach (var kv in Store)
            {
                string t = kv.Value is int ? "i" : "s";
                string v = Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
                lines.Add(t + "\t" + Escape(kv.Key) + "\t" + Escape(v));
            }
            File.WriteAllLines(FilePath, lines);
        }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
        public static string GetString(string key, string defaultValue) { object v; return Store.TryGetValue(key, out v) && v is string s ? s : defaultValue; }
    }

    public static class Debug
    {
        static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            Console.Out.WriteLine(type == LogType.Log ? text : type + ": " + text);
        }
        public static void Log(object message) { Write(LogType.Log, message); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception); }
        /// <summary>
        /// DrawRay draws nothing and Break does not pause, unlike Unity's editor.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void Break() { }
    }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public int refreshRate { get; set; }
        public override string ToString() { return width + " x " + height + " @ " + refreshRate + "Hz"; }
    }

    public static class Screen
    {
        internal static int w, h;
        static Screen() { Reset(); }
        internal static void Reset() { w = 1920; h = 1080; }
        public static int width { get { return w; } }
        public static int height { get { return h; } }
        public static Resolution currentResolution { get { return new Resolution { width = w, height = h, refreshRate = 60 }; } }
        public static Resolution[] resolutions
        {
            get
            {
                // A fixed list of three modes, not the monitor's modes as in Unity.
                return new[] { new Resolution { width = 1280, height = 720, refreshRate = 60 }, new Resolution { width = 1600, height = 900, refreshRate = 60 }, new Resolution { width = 1920, height = 1080, refreshRate = 60 } };
            }
        }
        /// <summary>
        /// fullscreen is ignored and the size changes at once; Unity applies it when the frame
        /// ends.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen) { w = width; h = height; }
    }

    public enum CursorLockMode { None = 0, Locked = 1, Confined = 2 }

    public static class Cursor
    {
        internal static void Reset() { visible = true; lockState = CursorLockMode.None; }
        public static bool visible { get; set; } = true;
        public static CursorLockMode lockState { get; set; }
    }

    public static class Resources
    {
        public static AsyncOperation UnloadUnusedAssets() { var op = new AsyncOperation(); op.Finish(); return op; }
    }
}
