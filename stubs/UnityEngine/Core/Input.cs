// Stand-in for the Unity engine's Input and KeyCode (UnityEngine): keys, buttons, axes and the mouse are
// state set by the host or a test through UnityEngine.Host.InputState; no device is read. The default input
// axes and buttons that the scripts read follow the keys held, as a new project's Input Manager maps them
// (without its smoothing); an axis or button set by name answers where no key of it is held.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, Hash = 35, Dollar = 36,
        Ampersand = 38, Quote = 39, LeftParen = 40, RightParen = 41, Asterisk = 42, Plus = 43, Comma = 44, Minus = 45,
        Period = 46, Slash = 47, Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, LeftBracket = 91,
        RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127, KeypadEnter = 271, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
        Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
        JoystickButton0 = 330, JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4, JoystickButton5,
        JoystickButton6, JoystickButton7, JoystickButton8, JoystickButton9, JoystickButton10, JoystickButton11,
        JoystickButton12, JoystickButton13, JoystickButton14, JoystickButton15, JoystickButton16, JoystickButton17,
        JoystickButton18, JoystickButton19
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>(), tapped = new HashSet<KeyCode>();
        internal static readonly Dictionary<string, bool> buttons = new Dictionary<string, bool>();
        internal static readonly HashSet<string> buttonsDown = new HashSet<string>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        internal static string typed = "";
        // Each default axis or button: its negative keys, then its positive keys.
        static readonly Dictionary<string, KeyCode[][]> defaults = new Dictionary<string, KeyCode[][]>
        {
            { "Horizontal", new[] { new[] { KeyCode.LeftArrow, KeyCode.A }, new[] { KeyCode.RightArrow, KeyCode.D } } },
            { "Vertical", new[] { new[] { KeyCode.DownArrow, KeyCode.S }, new[] { KeyCode.UpArrow, KeyCode.W } } },
            { "Jump", new[] { new KeyCode[0], new[] { KeyCode.Space } } },
            { "Submit", new[] { new KeyCode[0], new[] { KeyCode.Return, KeyCode.KeypadEnter, KeyCode.Space, KeyCode.JoystickButton0 } } },
            { "Cancel", new[] { new KeyCode[0], new[] { KeyCode.Escape, KeyCode.JoystickButton1 } } },
        };
        internal static Vector2 scroll;

        internal static void Reset()
        {
            held.Clear(); down.Clear(); up.Clear(); tapped.Clear(); buttons.Clear(); buttonsDown.Clear(); axes.Clear();
            typed = ""; scroll = Vector2.zero;
        }

        // End of frame: keys pressed for one frame are released, one-frame states are cleared.
        internal static void EndFrame()
        {
            down.Clear(); up.Clear(); buttonsDown.Clear(); typed = ""; scroll = Vector2.zero;
            foreach (var k in tapped) { held.Remove(k); up.Add(k); }
            tapped.Clear();
        }

        internal static KeyCode Parse(string name)
        {
            foreach (KeyCode k in Enum.GetValues(typeof(KeyCode))) if (KeyName(k) == name) return k;
            throw new ArgumentException("Input Key named: " + name + " is unknown");
        }
        internal static string KeyName(KeyCode k)
        {
            if (k >= KeyCode.A && k <= KeyCode.Z) return ((char)k).ToString();
            if (k >= KeyCode.Alpha0 && k <= KeyCode.Alpha9) return ((char)k).ToString();
            switch (k)
            {
                case KeyCode.UpArrow: return "up";
                case KeyCode.DownArrow: return "down";
                case KeyCode.LeftArrow: return "left";
                case KeyCode.RightArrow: return "right";
                case KeyCode.KeypadEnter: return "enter";
            }
            var s = k.ToString();
            if (s.StartsWith("Mouse")) return "mouse " + s.Substring(5);
            if (s.StartsWith("JoystickButton")) return "joystick button " + s.Substring(14);
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++) { if (i > 0 && char.IsUpper(s[i])) sb.Append(' '); sb.Append(char.ToLowerInvariant(s[i])); }
            return sb.ToString().Replace("control", "ctrl");
        }

        public static bool GetKey(KeyCode key) { return held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
        public static bool GetKeyDown(string name) { return GetKeyDown(Parse(name)); }
        // -1, 0 or 1 from the default axis's keys in the set; 0 for an axis that is not a default one.
        static float FromKeys(string name, HashSet<KeyCode> keys)
        {
            KeyCode[][] k;
            if (!defaults.TryGetValue(name, out k)) return 0f;
            return (Array.Exists(k[1], keys.Contains) ? 1f : 0f) - (Array.Exists(k[0], keys.Contains) ? 1f : 0f);
        }
        /// <summary>
        /// A button name that is neither set by name nor one of the default buttons gives false in
        /// this stub, whereas Unity throws an ArgumentException for a button the Input Manager does
        /// not define.
        /// </summary>
        public static bool GetButton(string buttonName) { bool b; return buttons.TryGetValue(buttonName, out b) && b || FromKeys(buttonName, held) != 0f; }
        public static bool GetButtonDown(string buttonName) { return buttonsDown.Contains(buttonName) || FromKeys(buttonName, down) != 0f; }
        /// <summary>
        /// An unknown axis name likewise gives 0 here, where Unity throws an ArgumentException for
        /// an axis that is not set up.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            float v = FromKeys(axisName, held);
            if (v == 0f) axes.TryGetValue(axisName, out v);
            return v;
        }
        /// <summary>
        /// Any value set by name is cut to -1, 0 or 1 here, unlike Unity, whose raw value for a
        /// joystick axis keeps its fraction.
        /// </summary>
        public static float GetAxisRaw(string axisName) { float v = GetAxis(axisName); return v > 0f ? 1f : v < 0f ? -1f : 0f; }
        public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static Vector2 mouseScrollDelta { get { return scroll; } }
        public static bool anyKey { get { return held.Count > 0; } }
        public static bool anyKeyDown { get { return down.Count > 0; } }
        public static string inputString { get { return typed; } }
        public static bool simulateMouseWithTouches { get; set; } = true;
        /// <summary>
        /// This stub always returns an empty array, unlike Unity, which lists the names of the
        /// connected joysticks.
        /// </summary>
        public static string[] GetJoystickNames() { return new string[0]; }
    }
}

namespace UnityEngine
{
    // A touch on a screen; no touch screen is connected, scripts only make them.
    public struct Touch
    {
        public Vector2 position { get; set; }
    }
}
