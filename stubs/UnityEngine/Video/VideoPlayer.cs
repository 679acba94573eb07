// Stand-in for the Unity engine's video player (UnityEngine.Video): nothing is decoded or shown; a playing
// player counts the frames' time and, once it passes its clip's length, raises loopPointReached and stops.
namespace UnityEngine.Video
{
    public sealed class VideoClip : Object
    {
        // Seconds. Set by whoever makes the clip (the engine reads it from the file).
        public double length { get; set; }
    }

    public sealed class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);

        public event EventHandler loopPointReached;

        public VideoClip clip { get; set; }
        public bool isPlaying { get; private set; }
        public double time { get; private set; }

        public void Play() { isPlaying = true; }

        // Called by the runtime each frame while enabled: advances the playback time and ends it at the clip's end.
        void Update()
        {
            if (!isPlaying) return;
            time += Time.deltaTime;
            if (clip != null && time >= clip.length)
            {
                isPlaying = false;
                time = 0;
                var h = loopPointReached;
                if (h != null) h(this);
            }
        }
    }
}
