using UnityEngine;
using UnityEngine.Host;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// Builds the first scene, the main menu, as the engine's loader would: the MainMenu object with
    /// its references, and the objects that MainMenu finds by name or messages. Every other
    /// serialized reference gets a blank placeholder from the scene-building helper.
    /// </summary>
    public static class MainMenuScene
    {
        public const string Name = "MainMenu";
        public const string MenuObject = "MainMenu";

        public static void Register()
        {
            Scenes.Register(Name, () => Build());
        }

        public static MainMenu Build()
        {
            // MainMenu finds these two by name.
            SceneBuilder.Create<SteamManager>("STEAM_MANAGER");
            SceneBuilder.Create<DontDestroy>("LoadGame_");

            MainMenu menu = SceneBuilder.Create<MainMenu>(MenuObject);
            // MainMenu sends BlendOut and BlendIn to these two fades.
            menu.AllBlack = SceneBuilder.Create<imgT>("AllBlack").gameObject;
            menu.Blackt = SceneBuilder.Create<imgT>("Blackt").gameObject;
            menu.AllBlack.GetComponent<imgT>().the_image.color = Color.black;
            // The antialiasing option is applied to the weapon camera's post-process layer.
            menu.WeaponCamera = SceneBuilder.Create<PostProcessLayer>("WeaponCamera").gameObject;
            return menu;
        }
    }
}
