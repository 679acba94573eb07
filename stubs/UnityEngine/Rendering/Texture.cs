// Stand-in for the Unity engine's assets Texture, Texture2D, RenderTexture, Sprite, Mesh, Font and TextAsset
// (UnityEngine): they keep what is set on them (a texture's size, a text asset's text); nothing is drawn.
namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        Texture2D() { }   // for the engine's loader (a blank texture)
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        // Nothing reads pixels back here, so none are kept.
        public void SetPixels(Color[] colors) { }

        // Uploads to the graphics card in the engine; nothing to upload here.
        public void Apply() { }
    }

    public class RenderTexture : Texture { }

    public sealed class Sprite : Object { }

    public sealed class Font : Object { }

    public class TextAsset : Object
    {
        string content;
        public TextAsset() { }
        public TextAsset(string text) { content = text; }
        public string text { get { return content ?? ""; } }
    }

    // A mesh with no sub-mesh data: counts and offsets are 0.
    public sealed class Mesh : Object
    {
        public uint GetIndexCount(int submesh) { return 0; }
        public uint GetIndexStart(int submesh) { return 0; }
        public uint GetBaseVertex(int submesh) { return 0; }
    }
}
