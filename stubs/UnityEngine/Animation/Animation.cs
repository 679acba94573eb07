// Stand-in for the Unity engine's legacy Animation, AnimationState and AnimationClip (UnityEngine). A state
// plays on the host's clock: its time advances each frame by its speed, and it stops once its clip's
// length has passed. No clip data is loaded, so a clip's length is 0 and a played state ends on the next
// frame. Asking for a state by a name the component does not hold makes one (as if the clip were there),
// so settings made through it are kept.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

    public class AnimationClip : Object
    {
        public float length { get { return 0f; } }
    }

    public class AnimationState
    {
        internal bool playing;

        public string name { get; internal set; }
        public AnimationClip clip { get; internal set; }
        public float speed { get; set; } = 1f;
        public float time { get; set; }
        public float length { get { return clip == null ? 0f : clip.length; } }
    }

    public class Animation : Behaviour
    {
        readonly List<AnimationState> states = new List<AnimationState>();
        readonly List<AnimationState> queued = new List<AnimationState>();

        public AnimationClip clip { get; set; }

        AnimationState Find(string name)
        {
            foreach (AnimationState s in states) if (s.name == name) return s;
            return null;
        }
        AnimationState Get(string name)
        {
            AnimationState s = Find(name);
            if (s != null) return s;
            AnimationClip c = clip != null && clip.name == name ? clip : new AnimationClip { name = name };
            s = new AnimationState { name = name, clip = c };
            states.Add(s);
            return s;
        }

        public AnimationState this[string name] { get { return Get(name); } }

        public bool isPlaying { get { foreach (AnimationState s in states) if (s.playing) return true; return false; } }

        public bool Play() { return clip != null && Play(clip.name); }
        public bool Play(string animation)
        {
            AnimationState target = Get(animation);
            foreach (AnimationState s in states) if (s != target) { s.playing = false; s.time = 0f; }
            queued.Clear();
            if (!target.playing) target.time = target.speed < 0f ? target.length : 0f;
            target.playing = true;
            return true;
        }

        // No blending: a cross-fade plays its target at once.
        public void CrossFade(string animation) { Play(animation); }
        public void CrossFade(string animation, float fadeLength) { Play(animation); }

        // Plays once whatever plays now has ended.
        public AnimationState CrossFadeQueued(string animation, float fadeLength) { return CrossFadeQueued(animation, fadeLength, QueueMode.CompleteOthers); }
        public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue)
        {
            AnimationState s = Get(animation);
            if (queue == QueueMode.PlayNow || !isPlaying) Play(animation);
            else queued.Add(s);
            return s;
        }

        public void Stop() { foreach (AnimationState s in states) { s.playing = false; s.time = 0f; } queued.Clear(); }
        public void Stop(string name) { AnimationState s = Find(name); if (s != null) { s.playing = false; s.time = 0f; } }
        public void Rewind() { foreach (AnimationState s in states) s.time = 0f; }

        void Update()
        {
            float dt = Time.deltaTime;
            foreach (AnimationState s in states.ToArray())
            {
                if (!s.playing) continue;
                s.time += dt * s.speed;
                if ((s.speed >= 0f && s.time >= s.length) || (s.speed < 0f && s.time <= 0f))
                {
                    s.playing = false;
                    s.time = 0f;
                }
            }
            if (queued.Count > 0 && !isPlaying)
            {
                AnimationState next = queued[0];
                queued.RemoveAt(0);
                next.time = 0f;
                next.playing = true;
            }
        }
    }
}
