// Stand-in for the Unity engine's Material, Shader and MaterialPropertyBlock (UnityEngine): a material keeps
// the values set on it (Get returns what Set stored); a property block keeps nothing, as nothing reads one
// back; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        static readonly Dictionary<string, Shader> found = new Dictionary<string, Shader>();

        // No shader is compiled here, and none is refused.
        public bool isSupported { get { return true; } }

        // The shader with that name; the same object for the same name.
        public static Shader Find(string name)
        {
            if (name == null) return null;
            lock (found)
            {
                Shader s;
                if (!found.TryGetValue(name, out s) || !s) { s = new Shader(); s.name = name; found[name] = s; }
                return s;
            }
        }

        // A stable id per property name, as the engine gives: the same name always maps to the same id.
        public static int PropertyToID(string name)
        {
            lock (ids)
            {
                int id;
                if (!ids.TryGetValue(name ?? "", out id)) { id = ids.Count + 1; ids[name ?? ""] = id; }
                return id;
            }
        }
    }

    public class Material : Object
    {
        Dictionary<int, object> props;
        Dictionary<int, object> Props { get { return props ?? (props = new Dictionary<int, object>()); } }

        Material() { }   // for the engine's loader (a blank material)
        public Material(Shader shader) { }

        T Get<T>(int id) { object v; return Props.TryGetValue(id, out v) && v is T ? (T)v : default(T); }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }

        public void SetFloat(string name, float value) { SetFloat(Shader.PropertyToID(name), value); }
        public void SetFloat(int nameID, float value) { Props[nameID] = value; }
        public float GetFloat(string name) { return GetFloat(Shader.PropertyToID(name)); }
        public float GetFloat(int nameID) { return Get<float>(nameID); }

        public void SetColor(string name, Color value) { Props[Shader.PropertyToID(name)] = value; }
        public Color GetColor(string name) { return Get<Color>(Shader.PropertyToID(name)); }

        public void SetMatrix(string name, Matrix4x4 value) { Props[Shader.PropertyToID(name)] = value; }

        // Offsets are kept under the texture's "_ST" slot, beside the texture itself.
        public void SetTextureOffset(string name, Vector2 value) { Props[Shader.PropertyToID(name + "_ST")] = value; }
        Vector2 GetTextureOffset(string name) { return Get<Vector2>(Shader.PropertyToID(name + "_ST")); }

        public void SetBuffer(string name, ComputeBuffer value) { Props[Shader.PropertyToID(name)] = value; }
    }

    // Nothing reads a block back, so it keeps nothing.
    public sealed class MaterialPropertyBlock
    {
        public void SetColor(string name, Color value) { }
    }
}
