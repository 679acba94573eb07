// Stand-in for FMOD's Unity integration (namespace FMODUnity): RuntimeManager makes event instances and
// keeps which banks are loaded and each bus's volume; StudioEventEmitter keeps its event, its instance,
// parameters and volume. Nothing is played.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace FMODUnity
{
    [AttributeUsage(AttributeTargets.Field)]
    public class EventRefAttribute : Attribute
    {
    }

    public static class RuntimeUtils
    {
        // Nothing is placed in a sound space here, and nothing reads the attributes.
        public static FMOD.ATTRIBUTES_3D To3DAttributes(Vector3 pos) { return new FMOD.ATTRIBUTES_3D(); }
        public static FMOD.ATTRIBUTES_3D To3DAttributes(GameObject go) { return new FMOD.ATTRIBUTES_3D(); }
    }

    public static class RuntimeManager
    {
        static readonly HashSet<string> LoadedBanks = new HashSet<string>();

        // Loaded banks and bus volumes last until the host's runtime is reset.
        static RuntimeManager()
        {
            UnityEngine.Host.Runtime.AfterReset += ResetAll;
        }

        internal static void ResetAll()
        {
            LoadedBanks.Clear();
            FMOD.Studio.Bus.ResetAll();
        }

        public static FMOD.Studio.EventInstance CreateInstance(string path)
        {
            return new FMOD.Studio.EventInstance(path);
        }

        public static void PlayOneShot(string path, Vector3 position = default(Vector3))
        {
            FMOD.Studio.EventInstance instance = CreateInstance(path);
            instance.set3DAttributes(RuntimeUtils.To3DAttributes(position));
            instance.start();
            instance.release();
        }

        public static void AttachInstanceToGameObject(FMOD.Studio.EventInstance instance, Transform transform, Rigidbody rigidBody)
        {
            instance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        }

        public static FMOD.Studio.Bus GetBus(string path)
        {
            return new FMOD.Studio.Bus(path);
        }

        public static void LoadBank(string bankName, bool loadSamples = false)
        {
            LoadedBanks.Add(bankName);
        }

        public static void UnloadBank(string bankName)
        {
            LoadedBanks.Remove(bankName);
        }

        public static bool HasBankLoaded(string loadedBank)
        {
            return LoadedBanks.Contains(loadedBank);
        }
    }

    public class StudioEventEmitter : MonoBehaviour
    {
        [EventRef]
        public string Event = "";

        public bool AllowFadeout = true;

        FMOD.Studio.EventInstance instance;
        readonly Dictionary<string, float> parameters = new Dictionary<string, float>();
        float volume = 1f;

        public FMOD.Studio.EventInstance EventInstance
        {
            get { return instance; }
        }

        // An emitter with no event assigned does nothing, as the package's does.
        public void Play()
        {
            if (string.IsNullOrEmpty(Event)) return;
            if (!instance.isValid())
            {
                instance = RuntimeManager.CreateInstance(Event);
                instance.setVolume(volume);
            }
            instance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
            instance.start();
        }

        public void Stop()
        {
            if (instance.isValid())
            {
                instance.stop(AllowFadeout ? FMOD.Studio.STOP_MODE.ALLOWFADEOUT : FMOD.Studio.STOP_MODE.IMMEDIATE);
                instance.release();
            }
            instance.clearHandle();
        }

        public bool IsPlaying()
        {
            if (!instance.isValid()) return false;
            FMOD.Studio.PLAYBACK_STATE state;
            instance.getPlaybackState(out state);
            return state != FMOD.Studio.PLAYBACK_STATE.STOPPED;
        }

        public void SetParameter(string name, float value, bool ignoreseekspeed = false)
        {
            parameters[name] = value;
        }

        // The game's own additions to the emitter: the volume of its event, kept across instances.
        public void SetVolume(float newVolume)
        {
            volume = newVolume;
            if (instance.isValid()) instance.setVolume(newVolume);
        }

        public float GetVolume()
        {
            if (instance.isValid())
            {
                float v;
                instance.getVolume(out v);
                return v;
            }
            return volume;
        }

        // Points the emitter at another event; the next Play makes an instance of it.
        public void ResetEvent(string path)
        {
            Stop();
            Event = path;
        }
    }
}
