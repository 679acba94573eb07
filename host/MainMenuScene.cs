using TMPro;
using UnityEngine;
using UnityEngine.Host;
using UnityEngine.Rendering.PostProcessing;

namespace Host
{
    /// <summary>
    /// Builds the first scene, the title menu MenuD, as the engine's loader would: the MainMenu object
    /// with its references, and the objects that MainMenu finds by name or messages, with their
    /// receivers. Every other serialized reference gets a blank placeholder from the scene-building
    /// helper. Registering it registers the loading scenes too.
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
            return menu;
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
