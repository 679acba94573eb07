// Stand-in for the FMOD Studio API (namespace FMOD.Studio): an EventInstance is a handle over a shared
// state that keeps its playback state and volume; nothing is played. A Bus keeps its volume by path.
using System.Collections.Generic;

namespace FMOD.Studio
{
    public enum PLAYBACK_STATE
    {
        PLAYING,
        STOPPED,
        STOPPING
    }

    public enum STOP_MODE
    {
        ALLOWFADEOUT,
        IMMEDIATE
    }

    // The state that every copy of one EventInstance handle shares.
    internal sealed class EventState
    {
        public PLAYBACK_STATE playbackState = PLAYBACK_STATE.STOPPED;
        public float volume = 1f;
        public bool released;
    }

    public struct EventInstance
    {
        internal EventState state;

        internal EventInstance(string path)
        {
            state = new EventState();
        }

        // A released instance stays valid while it plays, and is gone once it has stopped.
        public bool isValid()
        {
            return state != null && !(state.released && state.playbackState == PLAYBACK_STATE.STOPPED);
        }

        public RESULT start()
        {
            if (!isValid()) return RESULT.ERR_INVALID_HANDLE;
            state.playbackState = PLAYBACK_STATE.PLAYING;
            return RESULT.OK;
        }

        // Nothing sounds, so a fade-out has nothing to wait for: the instance stops at once.
        public RESULT stop(STOP_MODE mode)
        {
            if (!isValid()) return RESULT.ERR_INVALID_HANDLE;
            state.playbackState = PLAYBACK_STATE.STOPPED;
            return RESULT.OK;
        }

        public RESULT release()
        {
            if (!isValid()) return RESULT.ERR_INVALID_HANDLE;
            state.released = true;
            return RESULT.OK;
        }

        public void clearHandle()
        {
            state = null;
        }

        public RESULT getPlaybackState(out PLAYBACK_STATE playbackState)
        {
            if (!isValid())
            {
                playbackState = PLAYBACK_STATE.STOPPED;
                return RESULT.ERR_INVALID_HANDLE;
            }
            playbackState = state.playbackState;
            return RESULT.OK;
        }

        public RESULT setVolume(float volume)
        {
            if (!isValid()) return RESULT.ERR_INVALID_HANDLE;
            state.volume = volume;
            return RESULT.OK;
        }

        public RESULT getVolume(out float volume)
        {
            if (!isValid())
            {
                volume = 0f;
                return RESULT.ERR_INVALID_HANDLE;
            }
            volume = state.volume;
            return RESULT.OK;
        }

        public RESULT set3DAttributes(ATTRIBUTES_3D attributes)
        {
            return isValid() ? RESULT.OK : RESULT.ERR_INVALID_HANDLE;
        }
    }

    public struct Bus
    {
        // Every handle on one path shares the volume set on that path.
        static readonly Dictionary<string, float> Volumes = new Dictionary<string, float>();

        internal string path;

        internal Bus(string path)
        {
            this.path = path;
        }

        internal static void ResetAll()
        {
            Volumes.Clear();
        }

        public RESULT setVolume(float volume)
        {
            if (path == null) return RESULT.ERR_INVALID_HANDLE;
            Volumes[path] = volume;
            return RESULT.OK;
        }

        public RESULT getVolume(out float volume)
        {
            if (path == null)
            {
                volume = 0f;
                return RESULT.ERR_INVALID_HANDLE;
            }
            if (!Volumes.TryGetValue(path, out volume)) volume = 1f;
            return RESULT.OK;
        }
    }
}
