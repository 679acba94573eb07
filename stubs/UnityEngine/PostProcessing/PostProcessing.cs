// Stand-in for Unity's Post Processing Stack v2 (UnityEngine.Rendering.PostProcessing): layers, volumes and
// profiles keep their settings and effect parameters; no image is processed.
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    public class ParameterOverride<T>
    {
        public T value;
    }

    public sealed class BoolParameter : ParameterOverride<bool> { }
    public sealed class FloatParameter : ParameterOverride<float> { }

    public class PostProcessEffectSettings : ScriptableObject
    {
        public BoolParameter enabled = new BoolParameter { value = true };
    }

    public sealed class Bloom : PostProcessEffectSettings { }
    public sealed class Grain : PostProcessEffectSettings { }
    public sealed class Vignette : PostProcessEffectSettings
    {
        public FloatParameter intensity = new FloatParameter { value = 0f };
    }
    public sealed class ChromaticAberration : PostProcessEffectSettings
    {
        public FloatParameter intensity = new FloatParameter { value = 0f };
    }
    public sealed class LensDistortion : PostProcessEffectSettings
    {
        public FloatParameter intensity = new FloatParameter { value = 0f };
    }
    public sealed class ColorGrading : PostProcessEffectSettings
    {
        public FloatParameter hueShift = new FloatParameter { value = 0f };
        public FloatParameter brightness = new FloatParameter { value = 0f };
    }

    public sealed class PostProcessProfile : ScriptableObject
    {
        List<PostProcessEffectSettings> settingsValue;

        // The effects in the profile. A profile as the scene builder leaves it holds one of each effect
        // type that the scripts ask for, as the game's profiles do.
        List<PostProcessEffectSettings> settings
        {
            get
            {
                if (settingsValue == null)
                    settingsValue = new List<PostProcessEffectSettings>
                    {
                        CreateInstance<Bloom>(), CreateInstance<Grain>(), CreateInstance<Vignette>(),
                        CreateInstance<ChromaticAberration>(), CreateInstance<LensDistortion>(), CreateInstance<ColorGrading>()
                    };
                return settingsValue;
            }
        }

        public bool TryGetSettings<T>(out T outSetting) where T : PostProcessEffectSettings
        {
            foreach (var s in settings)
                if (s is T t) { outSetting = t; return true; }
            outSetting = null;
            return false;
        }
    }

    public sealed class PostProcessVolume : MonoBehaviour
    {
        PostProcessProfile profileValue;

        public PostProcessProfile sharedProfile;
        public float weight = 1f;

        // The profile this volume works on: its shared profile, or a new one when it has none.
        public PostProcessProfile profile
        {
            get
            {
                if (ReferenceEquals(profileValue, null))
                    profileValue = !ReferenceEquals(sharedProfile, null) ? sharedProfile : ScriptableObject.CreateInstance<PostProcessProfile>();
                return profileValue;
            }
            set { profileValue = value; }
        }
    }

    public sealed class PostProcessLayer : MonoBehaviour
    {
        public enum Antialiasing { None, FastApproximateAntialiasing, SubpixelMorphologicalAntialiasing, TemporalAntialiasing }

        public Antialiasing antialiasingMode = Antialiasing.None;
    }
}

namespace UnityEngine.PostProcessing
{
    // Marker only: a script names the older UnityEngine.PostProcessing in a `using` and takes no type from it.
    internal static class PostProcessingNamespaceMarker { }
}
