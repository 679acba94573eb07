// Stand-in for the Unity engine's scene management (UnityEngine.SceneManagement). Scenes are not files here:
// a load takes effect at the end of the frame, destroys every object not kept by DontDestroyOnLoad (single
// mode), raises sceneLoaded and runs the builder the host registered for the scene (UnityEngine.Host.Scenes).
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        internal string sceneName;
        internal int handle;
        public string name { get { return sceneName ?? ""; } }
        public int buildIndex
        {
            get
            {
                if (sceneName == null) return -1;
                int i = Host.Scenes.BuildList.IndexOf(sceneName), n;
                if (i < 0 && sceneName.StartsWith("scene") && int.TryParse(sceneName.Substring(5), out n) && n >= Host.Scenes.BuildList.Count) return n;
                return i;
            }
        }
        public bool isLoaded { get { if (!IsValid()) return false; foreach (var s in SceneManager.loaded) if (s.handle == handle) return true; return false; } }
        public bool IsValid() { return handle != 0; }
        public GameObject[] GetRootGameObjects()
        {
            var l = new List<GameObject>();
            foreach (var g in Engine.GameObjects()) if (g.transform.parentValue == null && g.sceneValue.handle == handle) l.Add(g);
            return l.ToArray();
        }
        public override bool Equals(object o) { return o is Scene s && s.handle == handle; }
        public override int GetHashCode() { return handle; }
        public static bool operator ==(Scene a, Scene b) { return a.handle == b.handle; }
        public static bool operator !=(Scene a, Scene b) { return a.handle != b.handle; }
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

        public static int sceneCount { get { return loaded.Count; } }
        public static Scene GetActiveScene() { return active; }
        public static Scene GetSceneAt(int index) { return loaded[index]; }
        public static Scene GetSceneByName(string name) { foreach (var s in loaded) if (s.name == name) return s; return default(Scene); }

        static string NameOf(int index) { var b = Host.Scenes.BuildList; return index >= 0 && index < b.Count ? b[index] : "scene" + index; }
        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName, LoadSceneMode mode) { pending.Add(new Pending { name = sceneName, mode = mode }); }
        public static void LoadScene(int sceneBuildIndex) { LoadScene(NameOf(sceneBuildIndex)); }
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) { LoadScene(NameOf(sceneBuildIndex), mode); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            var op = new AsyncOperation();
            pending.Add(new Pending { name = sceneName, mode = mode, op = op });
            return op;
        }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return LoadSceneAsync(NameOf(sceneBuildIndex)); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode) { return LoadSceneAsync(NameOf(sceneBuildIndex), mode); }
        public static AsyncOperation UnloadSceneAsync(string sceneName) { return Unload(GetSceneByName(sceneName)); }
        public static AsyncOperation UnloadSceneAsync(Scene scene) { return Unload(scene); }
        static AsyncOperation Unload(Scene scene)
        {
            if (!scene.isLoaded) return null;
            foreach (var g in scene.GetRootGameObjects()) Engine.DestroyNow(g);
            loaded.RemoveAll(s => s.handle == scene.handle);
            if (active == scene && loaded.Count > 0) active = loaded[0];
            var op = new AsyncOperation(); op.Finish(); return op;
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
            var scene = NewScene(p.name);
            loaded.Add(scene);
            if (p.mode == LoadSceneMode.Single) { active = scene; Time.levelLoadTime = Time.timeValue; }
            Engine.loadingScene = scene;
            try { Host.Scenes.Build(p.name); }
            finally { Engine.loadingScene = default(Scene); }
            if (sceneLoaded != null) sceneLoaded(scene, p.mode);
            if (p.op != null) p.op.Finish();
        }
    }
}
