// Stand-in for the Unity engine's Light and ReflectionProbe (UnityEngine): they keep their settings; nothing is lit.
namespace UnityEngine
{
    public enum LightType { Spot = 0, Point = 2 }

    public enum LightShadows { None = 0, Hard = 1 }

    public sealed class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public float intensity { get; set; } = 1f;
        public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
        public float range { get; set; } = 10f;
        public float spotAngle { get; set; } = 30f;
        public LightShadows shadows { get; set; } = LightShadows.None;
    }

    public sealed class ReflectionProbe : Behaviour { }
}
