// Stand-in for the Unity engine's Time (UnityEngine): the clock of the host's frame loop (UnityEngine.Host.Runtime).
namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's Time, this stub has no public frameCount, fixedTime, unscaledTime or
    /// smoothDeltaTime.
    /// </summary>
    public static class Time
    {
        internal static double timeValue, unscaledTimeValue, fixedTimeValue;
        internal static float deltaValue, unscaledDeltaValue;
        internal static bool inFixedStep;
        internal static int frames;
        static float scale = 1f, fixedDelta = 1f / 60f;

        internal static void Reset()
        {
            timeValue = unscaledTimeValue = fixedTimeValue = 0.0;
            deltaValue = unscaledDeltaValue = 0f;
            inFixedStep = false; frames = 0; scale = 1f; fixedDelta = 1f / 60f;
        }

        public static float deltaTime { get { return inFixedStep ? fixedDelta : deltaValue; } }
        public static float fixedDeltaTime { get { return fixedDelta; } set { if (value > 0f) fixedDelta = value; } }
        public static float time { get { return (float)(inFixedStep ? fixedTimeValue : timeValue); } }
        public static float timeScale { get { return scale; } set { scale = value < 0f ? 0f : value; } }
        public static float unscaledDeltaTime { get { return unscaledDeltaValue; } }
        public static float realtimeSinceStartup { get { return (float)unscaledTimeValue; } }
    }
}
