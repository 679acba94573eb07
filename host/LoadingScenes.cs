using System;
using UnityEngine;
using UnityEngine.Host;

namespace Host
{
    /// <summary>
    /// Registers the loading scenes that the menu and the loading scripts load, each built with its
    /// one script as the engine's loader would leave it, and the receivers of what that script
    /// messages (imgT on the fade). The chapter scene that a loading screen opens is not written: it
    /// loads empty.
    /// </summary>
    public static class LoadingScenes
    {
        public static void Register()
        {
            Scenes.Register("Intro", () => Intro());
            Loading<LoadingShip>("LoadShip", s => s.blackT = Fade("blackT"));
            Loading<LoadingMivazo>("LoadMivazo", s => s.blackT = Fade("blackT"));
            Loading<LoadingMivazo_45_3>("LoadMivazo_54_3", s => s.blackT = Fade("blackT"));
            Loading<LoadingMivazoP2>("onLoad_Mivazo45_4", s => s.blackT = Fade("blackT"));
            Loading<LoadingIvanov>("LoadIvanov", s => s.blackT = Fade("blackT"));
            Loading<Loading_instructions>("toIvanov", s => s.blackT = Fade("blackT"));
            Loading<LoadingIvanov4>("LoadIvanov4", s => s.blackT = Fade("blackT"));
            Loading<LoadingIvanov1_IDs>("to_ivanov_level1_IDs", s => s.blackT = Fade("blackT"));
            Loading<LoadingIvanov2_IDS>("to_Ivanov_LEVEL2_IDs1", s => s.blackT = Fade("blackT"));
            Loading<LoadingVelledex>("LoadVelledex", s => s.blackT = Fade("blackT"));
            Loading<LoadingSierra>("LoadSierra", s => s.blackT = Fade("blackT"));
            Loading<LoadingBauer>("LoadBauer", s => s.blackT = Fade("blackT"));
            Loading<LoadingBravedex>("LoadBravedex", s => s.blackT = Fade("blackT"));
            Loading<LoadingBravedex1>("LoadBravedex1", s => s.blackT = Fade("blackT"));
            Loading<Load_Bravedex_Calvalor>("toBravedex_Calvalor", s => s.blackT = Fade("blackT"));
            Loading<Load_Bravedex_Rick>("toBravedex_Rick", s => s.blackT = Fade("blackT"));
            Loading<LoadingCysatro>("LoadCysatro", s => s.blackT = Fade("blackT"));
            Loading<LoadingLostCity>("toLostCity", s => s.blackT = Fade("blackT"));
            Loading<LoadingEndBauer>("to_EndBauer", s => s.blackT = Fade("blackT"));
            Loading<Loading_IvanovNextFest>("to_Ivanov_NextFest", null);
            Loading<LoadingMainMenu>("backMainMenu", null);
        }

        /// <summary>An image with the imgT that takes BlendOut and BlendIn.</summary>
        public static GameObject Fade(string name)
        {
            return SceneBuilder.Create<imgT>(name).gameObject;
        }

        /// <summary>The scene's one script on an object of its name, given the references first.</summary>
        static void Loading<T>(string sceneName, Action<T> references) where T : MonoBehaviour
        {
            Scenes.Register(sceneName, () => Build(references));
        }

        static T Build<T>(Action<T> references) where T : MonoBehaviour
        {
            GameObject g = SceneBuilder.CreateObject(typeof(T).Name);
            g.SetActive(false);
            T script = g.AddComponent<T>();
            if (references != null)
                references(script);
            SceneBuilder.Fill(script);
            g.SetActive(true);
            return script;
        }

        /// <summary>
        /// The intro: the typed text with the logT that takes its font and colour, and the screen
        /// fader with the CanvasGroup that its ScreenFlash takes on waking.
        /// </summary>
        static void Intro()
        {
            Build<IntroSequence>(intro =>
            {
                intro.terminalText = SceneBuilder.Create<TMPro.TextMeshProUGUI>("terminalText");
                intro.terminalText.gameObject.AddComponent<logT>().txt_new = intro.terminalText;
                GameObject fader = SceneBuilder.Create<CanvasGroup>("ScreenFader").gameObject;
                intro.ScreenFader = fader.AddComponent<ScreenFlash>();
                SceneBuilder.Fill(intro.ScreenFader);
            });
        }
    }
}
