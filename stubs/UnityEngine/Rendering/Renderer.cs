// Stand-in for the Unity engine's Renderer, MeshRenderer, SkinnedMeshRenderer and MeshFilter (UnityEngine):
// they keep their materials and settings; nothing is drawn, so no renderer is ever visible.
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Renderer : Component
    {
        Material[] mats;

        public bool enabled { get; set; } = true;
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;

        // No camera draws anything here.
        public bool isVisible { get { return false; } }

        // A renderer left with no material hands back a blank one (kept), so `renderer.material.color = x` lands.
        public Material material
        {
            get
            {
                if (mats == null || mats.Length == 0 || ReferenceEquals(mats[0], null))
                {
                    var m = mats == null || mats.Length == 0 ? new Material[1] : (Material[])mats.Clone();
                    m[0] = new Material((Shader)null);
                    mats = m;
                }
                return mats[0];
            }
            set
            {
                // A new array: clones made by Instantiate share the old one.
                var m = mats == null || mats.Length == 0 ? new Material[1] : (Material[])mats.Clone();
                m[0] = value;
                mats = m;
            }
        }

        public Material[] materials
        {
            get { if (mats == null || mats.Length == 0) { var m = material; } return (Material[])mats.Clone(); }
            set { mats = value == null ? new Material[0] : (Material[])value.Clone(); }
        }
        public Material[] sharedMaterials { get { return materials; } set { materials = value; } }

        public void SetPropertyBlock(MaterialPropertyBlock properties, int materialIndex) { }
    }

    public class MeshRenderer : Renderer { }

    public class SkinnedMeshRenderer : Renderer { }
}

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off = 0, On = 1, ShadowsOnly = 3 }
}
