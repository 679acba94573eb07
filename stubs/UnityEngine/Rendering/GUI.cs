// Stand-in for the Unity engine's immediate-mode GUI (GUI, GUIStyle, GUISkin) and Gizmos (UnityEngine):
// they keep the settings given to them and draw nothing.
namespace UnityEngine
{
    public enum ScaleMode { StretchToFill = 0, ScaleToFit = 2 }

    public class GUIStyleState
    {
        public Color textColor { get; set; }
    }

    public class GUIStyle
    {
        public int fontSize { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
    }

    public sealed class GUISkin : ScriptableObject
    {
        public Font font { get; set; }
    }

    public class GUI
    {
        static GUISkin skinValue;
        static GUI() { Host.Runtime.AfterReset += () => skinValue = null; }
        public static GUISkin skin
        {
            get { if (ReferenceEquals(skinValue, null)) skinValue = ScriptableObject.CreateInstance<GUISkin>(); return skinValue; }
            set { skinValue = value; }
        }

        public static void DrawTexture(Rect position, Texture image) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect, Color color, float borderWidth, float borderRadius) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        // No one types into it here: the text comes back as given.
        public static string TextArea(Rect position, string text) { return text; }
    }

    public sealed class Gizmos
    {
        static Gizmos() { Host.Runtime.AfterReset += () => { color = new Color(1f, 1f, 1f, 1f); matrix = Matrix4x4.identity; }; }
        public static Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
    }
}
