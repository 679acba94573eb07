// Stand-in for the Unity engine's LayoutRebuilder (UnityEngine.UI): layout is drawing work, so a
// rebuild changes nothing here.
namespace UnityEngine.UI
{
    public static class LayoutRebuilder
    {
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
        }
    }
}
