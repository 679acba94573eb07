// The host's and the tests' handle on the engine stand-in (UnityEngine.Host): the frame loop, building a
// scene's objects the way the engine's loader leaves them, scene builders, and input state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine.SceneManagement;

namespace UnityEngine.Host
{
    public static class Runtime
    {
        /// <summary>Length of one frame of the loop, in unscaled seconds.</summary>
        public static float FrameStep = 1f / 60f;
        public static bool QuitRequested { get { return Engine.quitRequested; } }
        /// <summary>Raised every frame after the Update phase (stand-ins tick there).</summary>
        public static event Action FrameTick;
        /// <summary>Raised at the end of Reset, so stand-ins holding static state can clear it.</summary>
        public static event Action AfterReset;

        static Runtime() { Reset(null); }

        /// <summary>Clears every object, scene, time and input state; Application.persistentDataPath becomes
        /// dataPath (null: the GAME_DATA_PATH environment variable, else a folder under the user's home).</summary>
        public static void Reset(string dataPath)
        {
            Engine.Reset();
            Time.Reset(); Input.Reset(); Screen.Reset(); Cursor.Reset(); PlayerPrefs.Reset();
            SceneManager.Reset(); Scenes.Reset();
            Application.dataFolder = dataPath;
            Application.targetFrameRate = -1;
            FrameStep = 1f / 60f;
            if (AfterReset != null) AfterReset();
        }

        public static void Frame() { Engine.Frame(FrameStep, FrameTick); }
        public static void Frames(int n) { for (int i = 0; i < n && !QuitRequested; i++) Frame(); }
    }

    /// <summary>The builders of the scenes the host makes, found by name without regard to case, as the engine finds scenes.</summary>
    public static class Scenes
    {
        static readonly Dictionary<string, KeyValuePair<string, Action>> builders = new Dictionary<string, KeyValuePair<string, Action>>(StringComparer.OrdinalIgnoreCase);
        internal static void Reset() { builders.Clear(); }
        public static void Register(string sceneName, Action build) { builders[sceneName] = new KeyValuePair<string, Action>(sceneName, build); }
        /// <summary>The scene's own name: as registered, else as asked for.</summary>
        internal static string NameOf(string sceneName)
        {
            KeyValuePair<string, Action> b;
            return builders.TryGetValue(sceneName, out b) ? b.Key : sceneName;
        }
        internal static void Build(string sceneName)
        {
            KeyValuePair<string, Action> b;
            if (!builders.TryGetValue(sceneName, out b)) return;
            try { b.Value(); } catch (Exception e) { Debug.LogException(e); }
        }
    }

    public static class SceneBuilder
    {
        /// <summary>An active GameObject with T whose null serialized fields are filled as the engine's loader leaves them.</summary>
        public static T Create<T>(string objectName) where T : Component { return (T)Create(typeof(T), objectName, 0); }
        public static GameObject CreateObject(string name) { return new GameObject(name); }
        public static void Fill(Component c) { Fill(c, 0); }

        static Component Create(Type type, string objectName, int depth)
        {
            var g = new GameObject(objectName, typeof(RectTransform).IsAssignableFrom(type) ? new[] { typeof(RectTransform) } : new Type[0]);
            g.activeSelfValue = false;
            var c = g.AddComponent(type);
            if (c != null && depth < 2 && !(c is Transform)) Fill(c, depth);
            g.SetActive(true);
            return c;
        }

        static void Fill(object target, int depth)
        {
            for (var t = target.GetType(); t != null && t != typeof(object) && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!Engine.IsSerialized(f) || f.GetValue(target) != null || f.FieldType.IsValueType) continue;
                    var v = Placeholder(f.FieldType, f.Name, depth);
                    if (v != null) f.SetValue(target, v);
                }
        }

        static object Placeholder(Type t, string name, int depth)
        {
            if (t == typeof(string)) return "";
            if (t.IsArray) return Array.CreateInstance(t.GetElementType(), 0);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(t);
            if (t == typeof(GameObject)) return new GameObject(name);
            if (typeof(Component).IsAssignableFrom(t))
            {
                var concrete = Engine.ConcreteType(t);
                return concrete == null ? null : Create(concrete, name, depth + 1);
            }
            if (typeof(ScriptableObject).IsAssignableFrom(t))
            {
                var concrete = Engine.ConcreteType(t);
                if (concrete == null) return null;
                var s = ScriptableObject.CreateInstance(concrete);
                if (depth < 2) Fill(s, depth + 1);
                return s;
            }
            if (typeof(Object).IsAssignableFrom(t))
            {
                var concrete = Engine.ConcreteType(t);
                return concrete == null ? null : New(concrete);
            }
            // a [Serializable] class: the engine's loader never leaves it null
            if (t.IsAbstract || t.ContainsGenericParameters) return null;
            var o = New(t);
            if (depth < 2) Fill(o, depth + 1);
            return o;
        }

        static object New(Type t)
        {
            try { return Activator.CreateInstance(t, true); }
            catch (MissingMethodException) { return RuntimeHelpers.GetUninitializedObject(t); }
            catch (TargetInvocationException) { return RuntimeHelpers.GetUninitializedObject(t); }
        }
    }

    public static class InputState
    {
        /// <summary>The key goes down and is held for the next frame, then comes up.</summary>
        public static void PressKey(KeyCode k)
        {
            if (!Input.held.Contains(k)) Input.down.Add(k);
            Input.held.Add(k); Input.tapped.Add(k);
            Input.typed += Typed(k);
        }
        public static void SetKey(KeyCode k, bool held)
        {
            if (held && Input.held.Add(k)) { Input.down.Add(k); Input.typed += Typed(k); }
            else if (!held && Input.held.Remove(k)) Input.up.Add(k);
        }
        public static void SetButton(string name, bool held)
        {
            bool was = Input.GetButton(name);
            Input.buttons[name] = held;
            if (held && !was) Input.buttonsDown.Add(name);
        }
        public static void SetAxis(string name, float v) { Input.axes[name] = v; }
        public static Vector2 mouseScrollDelta { get { return Input.scroll; } set { Input.scroll = value; } }

        static string Typed(KeyCode k)
        {
            bool shift = Input.held.Contains(KeyCode.LeftShift) || Input.held.Contains(KeyCode.RightShift);
            if (k >= KeyCode.A && k <= KeyCode.Z) return shift ? ((char)k).ToString().ToUpperInvariant() : ((char)k).ToString();
            if (k >= KeyCode.Alpha0 && k <= KeyCode.Alpha9 || k == KeyCode.Space) return ((char)k).ToString();
            if (k == KeyCode.Return || k == KeyCode.KeypadEnter) return "\n";
            if (k == KeyCode.Backspace) return "\b";
            return "";
        }
    }
}
