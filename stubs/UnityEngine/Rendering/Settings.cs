// Stand-in for the Unity engine's RenderSettings and QualitySettings (UnityEngine): they keep the values set;
// nothing is rendered.
namespace UnityEngine
{
    /// <summary>
    /// Keeps the render and quality values assigned, restoring their defaults whenever Host.Runtime
    /// raises AfterReset; nothing renders with them.
    /// </summary>
    public sealed class RenderSettings : Object
    {
        static RenderSettings() { Host.Runtime.AfterReset += Reset; }
        static void Reset() { fog = false; fogColor = default(Color); fogDensity = 0f; ambientLight = default(Color); skybox = null; }

        public static bool fog { get; set; }
        public static Color fogColor { get; set; }
        public static float fogDensity { get; set; }
        public static Color ambientLight { get; set; }
        public static Material skybox { get; set; }
    }

    public sealed class QualitySettings : Object
    {
        static QualitySettings() { Host.Runtime.AfterReset += Reset; }
        static void Reset() { vSyncCount = 1; globalTextureMipmapLimit = 0; }

        public static int vSyncCount { get; set; } = 1;
        public static int globalTextureMipmapLimit { get; set; }
    }
}
