using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityStandardAssets.Characters.FirstPerson;

/// <summary>
/// The settings on the player: the graphics options that the in-game menu (MainMenu with INGAME)
/// sends to the Main Camera, applied as LoadOptions applies the saved ones at start, the mouse
/// options and the language.
/// </summary>
public partial class player_manager
{
    // ---- the camera's effects that the graphics options switch, as the menu's own ingame_* ----
    public MonoBehaviour ingame_AmbientO;
    public MonoBehaviour ingame_SSR;
    public MonoBehaviour ingame_DirtyLens;
    /// <summary>The camera's post-process profile: its Bloom and Grain take the options.</summary>
    public PostProcessProfile myProfile;
    /// <summary>Field of view option (slot 10): the camera's base field of view.</summary>
    public int _OPTIONS_FOV = 60;
    /// <summary>Depth-of-field focal size (SetFocalSize; a load of the Lost City restores 156).</summary>
    public float FocalSize;

    /// <summary>
    /// Applies the saved camera options (slots 6 to 14), the brightness (slot 4, at -95 or below
    /// remapped as the menu remaps it) and the decal distance (slot 22) to the Brightness and
    /// DecalSystem of the pause menu's MainMenu, the mouse sensitivity (slot 21, / 100) and
    /// smoothing (slot 23), and passes the saved language to the chapter's languageSelection on
    /// myUI as the loading screens pass it. 1 is not passed, so the scene keeps its own default,
    /// and neither is -1 (none chosen), which would empty the chapter's text table.
    /// </summary>
    void ApplyOptions(int[] myConfig)
    {
        SetAmbientOcclusion(myConfig[6]);
        SetBloom(myConfig[7]);
        setGrain(myConfig[8]);
        setDirtyLens(myConfig[9]);
        setCameraFov(myConfig[10]);
        setMouseInvert(myConfig[11]);
        Set_SSR(myConfig[12]);
        setHeadBob(myConfig[13]);
        SetAliasing(myConfig[14]);
        MainMenu menu = PauseMenu ? PauseMenu.GetComponent<MainMenu>() : null;
        if (menu)
        {
            menu.myBrightness.SendMessage("SetBrightness", myConfig[4] <= -95 ? -95 - (myConfig[4] + 95) * 0.3f : myConfig[4]);
            menu.myDecalSystem.SendMessage("ChangeFadeDistance", myConfig[22]);
        }
        MouseLook look = BodyMouseLook();
        if (look != null)
        {
            look.XSensitivity = look.YSensitivity = myConfig[21] / 100f;
            look.smooth = myConfig[23] == 1;
        }
        if (_OPTIONS_LANGUAGE_ID > 1 && myUI)
            myUI.SendMessage("setLanguageID", _OPTIONS_LANGUAGE_ID, SendMessageOptions.DontRequireReceiver);
    }

    public void setCameraFov(int fov)
    {
        _OPTIONS_FOV = fov;
        Camera cam = GetComponent<Camera>();
        if (cam)
            cam.fieldOfView = fov;
    }

    // 1 switches an effect on, any other value off, as the menu's Change_* do.
    public void SetAmbientOcclusion(int valor) { Switch(ingame_AmbientO, valor); }
    public void Set_SSR(int valor) { Switch(ingame_SSR, valor); }
    public void setDirtyLens(int valor) { Switch(ingame_DirtyLens, valor); }

    static void Switch(MonoBehaviour effect, int valor)
    {
        if (effect)
            effect.enabled = valor == 1;
    }

    // 1 on, 0 off, other values ignored, as the menu's ChangeBloom and ChangeGrain.
    public void SetBloom(int valor) { SwitchInProfile<Bloom>(valor); }
    public void setGrain(int valor) { SwitchInProfile<Grain>(valor); }

    void SwitchInProfile<T>(int valor) where T : PostProcessEffectSettings
    {
        T effect;
        if ((valor == 0 || valor == 1) && myProfile && myProfile.TryGetSettings(out effect))
            effect.enabled.value = valor == 1;
    }

    /// <summary>
    /// The antialiasing mode of the camera's PostProcessLayer: 0 none, 1 FXAA, 2 SMAA, 3 TAA; other
    /// values leave it.
    /// </summary>
    public void SetAliasing(int valor)
    {
        PostProcessLayer layer = GetComponent<PostProcessLayer>();
        if (layer && valor >= 0 && valor <= 3)
            layer.antialiasingMode = (PostProcessLayer.Antialiasing)valor;
    }

    /// <summary>Mouse invert option: MouseLook's invertY on the player body (1 inverted).</summary>
    public void setMouseInvert(int valor)
    {
        MouseLook look = BodyMouseLook();
        if (look != null)
            look.invertY = valor == 1;
    }

    /// <summary>The MouseLook of the player body above the camera, or null.</summary>
    MouseLook BodyMouseLook()
    {
        FirstPersonController body = GetComponentInParent<FirstPersonController>();
        return body ? body.m_MouseLook : null;
    }

    /// <summary>Head-bob option: the player body's head bob on (1) or off.</summary>
    public void setHeadBob(int valor)
    {
        FirstPersonController body = GetComponentInParent<FirstPersonController>();
        if (body && valor == 1)
            body.Can_HeadBob();
        else if (body)
            body.No_HeadBob();
    }

    public void SetFocalSize(float size) { FocalSize = size; }
}
