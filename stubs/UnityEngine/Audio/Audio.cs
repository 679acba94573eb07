// Stand-in for the Unity engine's audio (AudioSource, AudioClip in UnityEngine; the UnityEngine.Audio namespace):
// a source keeps its clip; no sound is played.
namespace UnityEngine
{
    public sealed class AudioClip : Object { }

    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }

        public void Play() { }

        // The engine plays the clip on a temporary object; no sound is played here.
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
    }
}

namespace UnityEngine.Audio
{
    // Marker only: scripts name UnityEngine.Audio in a `using` and take no type from it.
    internal static class AudioNamespaceMarker { }
}
