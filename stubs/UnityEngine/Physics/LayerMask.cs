// Stand-in for the Unity engine's LayerMask (UnityEngine). The engine's built-in layers hold their
// slots; the project's own layer table (its settings) is not here, so a project layer name takes the
// next free slot from 8 up the first time it is asked for, and keeps it.
namespace UnityEngine
{
    public struct LayerMask
    {
        int m_Mask;

        static readonly string[] names = BuiltIn();
        static string[] BuiltIn()
        {
            string[] n = new string[32];
            n[0] = "Default"; n[1] = "TransparentFX"; n[2] = "Ignore Raycast"; n[4] = "Water"; n[5] = "UI";
            return n;
        }

        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }

        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            lock (names)
            {
                for (int i = 0; i < 32; i++) if (names[i] == layerName) return i;
                for (int i = 8; i < 32; i++)
                {
                    if (names[i] == null) { names[i] = layerName; return i; }
                }
            }
            return -1;
        }
    }
}
