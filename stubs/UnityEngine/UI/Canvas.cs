// Stand-in for the Unity engine's Canvas and CanvasGroup (UnityEngine): they keep what is set on
// them; nothing is drawn.
namespace UnityEngine
{
    [RequireComponent(typeof(RectTransform))]
    public sealed class Canvas : Behaviour
    {
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;

        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
    }
}
