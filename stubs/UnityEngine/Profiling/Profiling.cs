// Stand-in for Unity's profiling API (Unity.Profiling; the UnityEngine.Profiling namespace): recorders are
// started and disposed, and report 0, as nothing is measured here.
using System;

namespace Unity.Profiling
{
    public enum ProfilerRecorderOptions { None = 0, Default = 24 }

    public struct ProfilerCategory
    {
        public ProfilerCategory(string categoryName) { }

        public static ProfilerCategory Render { get { return new ProfilerCategory("Render"); } }
        public static ProfilerCategory Memory { get { return new ProfilerCategory("Memory"); } }
    }

    public struct ProfilerRecorder : IDisposable
    {
        public static ProfilerRecorder StartNew(ProfilerCategory category, string statName, int capacity, ProfilerRecorderOptions options)
        {
            return new ProfilerRecorder();
        }

        // No counter is measured here.
        public long LastValue { get { return 0; } }

        public void Dispose() { }
    }
}

namespace UnityEngine.Profiling
{
    // Marker only: a script names UnityEngine.Profiling in a `using` and takes no type from it.
    internal static class ProfilingNamespaceMarker { }
}
