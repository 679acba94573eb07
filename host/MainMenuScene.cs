using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Host;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// Builds the first scene, the title menu MenuD, as the engine's loader would: the MainMenu object
    /// with its references and its settings' sliders, the objects that MainMenu finds by name or
    /// messages, with their receivers, and the controls page's key remapping. Every other serialized
    /// reference gets a blank placeholder from the scene-building helper. Registering it registers
    /// the loading scenes too.
    /// </summary>
    public static class MainMenuScene
    {
        public const string Name = "MenuD";
        public const string MenuObject = "MainMenu";

        public static void Register()
        {
            Scenes.Register(Name, () => Build());
            LoadingScenes.Register();
        }

        public static MainMenu Build()
        {
            // MainMenu finds these two by name.
            SceneBuilder.Create<SteamManager>("STEAM_MANAGER");
            SceneBuilder.Create<DontDestroy>("LoadGame_");

            MainMenu menu = SceneBuilder.Create<MainMenu>(MenuObject);
            // MainMenu sends BlendOut and BlendIn to these two fades.
            menu.AllBlack = LoadingScenes.Fade("AllBlack");
            menu.Blackt = LoadingScenes.Fade("Blackt");
            menu.AllBlack.GetComponent<imgT>().the_image.color = Color.black;
            // The antialiasing option is applied to the weapon camera's post-process layer.
            menu.WeaponCamera = SceneBuilder.Create<PostProcessLayer>("WeaponCamera").gameObject;
            // The settings' value labels take UpdateText.
            menu.myVolume_valor = Label("myVolume_valor");
            menu.myBrightness_valor = Label("myBrightness_valor");
            menu.myFov_valor = Label("myFov_valor");
            menu.myDecal_valor = Label("myDecal_valor");
            menu.Text_Aliasing = Label("Text_Aliasing");
            // The menu's own UI takes the texture, physics and difficulty labels and the antialiasing one.
            menu.UIMenux = SceneBuilder.Create<UI_INMenu>("UIMenux").gameObject;
            menu.MainCamera_UIMenu = SceneBuilder.Create<UI_INMenu>("MainCamera_UIMenu").gameObject;
            // The brightness and decal options go to these two.
            menu.myBrightness = SceneBuilder.Create<Brightness>("myBrightness").gameObject;
            menu.myDecalSystem = SceneBuilder.Create<DecalSystem>("myDecalSystem").gameObject;
            // The settings' sliders, on the objects that the loader left on their fields (named after
            // them), each starting at the field's default and calling its change method. Volume is
            // 0 to 100 and brightness -100 to 100 (remapped at -95 and below); the code gives no
            // range for the others, so these are chosen: field of view from its default 60 to 120.
            Wire(menu._VolumeValue, 0, 100, menu._OPTIONS_VOLUME, menu.changeVolume);
            Wire(menu._brightnessValue, -100, 100, menu._OPTIONS_Brightness, menu.changeBrightness);
            Wire(menu._fovValue, 60, 120, menu._OPTIONS_FOV, menu.changeFov);
            Wire(menu._decalValue, 0, 100, menu._OPTIONS_DECAL, menu.changeDecal_Distance);
            Wire(menu._SensivityValue, 0, 10, menu._OPTIONS_SENSIVITY / 100f, menu.changeSensivity);
            ControlsPage();
            return menu;
        }

        /// <summary>A slider given its range and value, then its change wired to the menu's method.</summary>
        static void Wire(Slider slider, float min, float max, float value, UnityAction change)
        {
            slider.maxValue = max;
            slider.minValue = min;
            slider.value = value;
            slider.onValueChanged.AddListener(v => change());
        }

        /// <summary>
        /// The controls page: the key remapping, whose Redefine_* buttons arm an action for the next
        /// key, and its fourteen key labels. The title menu holds no player, so PlayerManager, which
        /// it tells only if one is assigned, stays unassigned.
        /// </summary>
        static void ControlsPage()
        {
            Keyboard_Redefine keys = SceneBuilder.CreateObject("Keyboard_Redefine").AddComponent<Keyboard_Redefine>();
            keys.Forward_key = Label("Forward_key");
            keys.Left_key = Label("Left_key");
            keys.Right_key = Label("Right_key");
            keys.Back_key = Label("Back_key");
            keys.Reload_key = Label("Reload_key");
            keys.Interact_key = Label("Interact_key");
            keys.Grenade_key = Label("Grenade_key");
            keys.Flashlight_key = Label("Flashlight_key");
            keys.Objectives_key = Label("Objectives_key");
            keys.Inventory_key = Label("Inventory_key");
            keys.Seringa_key = Label("Seringa_key");
            keys.Crouch_key = Label("Crouch_key");
            keys.Run_key = Label("Run_key");
            keys.Flare_key = Label("Flare_key");
        }

        /// <summary>A text with the logT that writes what it is sent into it.</summary>
        static GameObject Label(string name)
        {
            TextMeshProUGUI text = SceneBuilder.Create<TextMeshProUGUI>(name);
            text.gameObject.AddComponent<logT>().txt_new = text;
            return text.gameObject;
        }
    }
}
