// Stand-in for the Unity engine's scene management (UnityEngine.SceneManagement). Scenes are not files here:
// a load takes effect at the end of the frame, destroys every object not kept by DontDestroyOnLoad (single
// mode), raises sceneLoaded and runs the builder the host registered for the scene (UnityEngine.Host.Scenes),
// whose name is found without regard to case.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0 }

    public struct Scene
    {
        internal string sceneName;
        internal int handle;
        public string name { get { return sceneName ?? ""; } }
        public bool IsValid() { return handle != 0; }
        public override bool Equals(object o) { return o is Scene s && s.handle == handle; }
        public override int GetHashCode() { return handle; }
    }

    public static class SceneManager
    {
        internal static readonly List<Scene> loaded = new List<Scene>();
        internal static Scene active;
        internal static Scene dontDestroy;
        static int nextHandle;
        internal class Pending { public string name; public LoadSceneMode mode; public AsyncOperation op; }
        internal static readonly List<Pending> pending = new List<Pending>();

        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        static SceneManager() { Reset(); }
        internal static void Reset()
        {
            loaded.Clear(); pending.Clear(); nextHandle = 0;
            sceneLoaded = null;
            dontDestroy = NewScene("DontDestroyOnLoad");
            active = NewScene("");
            loaded.Add(active);
        }
        static Scene NewScene(string name) { return new Scene { sceneName = name, handle = ++nextHandle }; }

        public static Scene GetActiveScene() { return active; }
        public static Scene GetSceneAt(int index) { return loaded[index]; }
        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName, LoadSceneMode mode) { pending.Add(new Pending { name = sceneName, mode = mode }); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            var op = new AsyncOperation();
            pending.Add(new Pending { name = sceneName, mode = mode, op = op });
            return op;
        }

        // End of frame: carry out the loads asked for this frame (async ones wait for allowSceneActivation).
        internal static void ProcessPending()
        {
            foreach (var p in pending.ToArray())
            {
                if (p.op != null && !p.op.allowSceneActivation) { p.op.progress = 0.9f; continue; }
                pending.Remove(p);
                DoLoad(p);
            }
        }
        static void DoLoad(Pending p)
        {
            if (p.mode == LoadSceneMode.Single)
            {
                foreach (var g in Engine.GameObjects())
                    if (g.transform.parentValue == null && g.sceneValue.handle != dontDestroy.handle) Engine.DestroyNow(g);
                loaded.Clear();
            }
            var scene = NewScene(Host.Scenes.NameOf(p.name));
            loaded.Add(scene);
            if (p.mode == LoadSceneMode.Single) active = scene;
            Engine.loadingScene = scene;
            try { Host.Scenes.Build(p.name); }
            finally { Engine.loadingScene = default(Scene); }
            if (sceneLoaded != null) sceneLoaded(scene, p.mode);
            if (p.op != null) p.op.Finish();
        }
    }
}
