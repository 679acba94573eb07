using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

/// <summary>
/// The brightness effect object (MainMenu.myBrightness): keeps the brightness that the options'
/// slider gives (-100 to 100, MainMenu remaps the bottom) and puts it on the colour grading of the
/// post-process volume beside it.
/// </summary>
public class Brightness : MonoBehaviour
{
    public float brightness;

    public void SetBrightness(float value)
    {
        brightness = value;
        PostProcessVolume volume = GetComponent<PostProcessVolume>();
        ColorGrading grading;
        if (volume && volume.profile.TryGetSettings(out grading))
            grading.brightness.value = value;
    }
}
