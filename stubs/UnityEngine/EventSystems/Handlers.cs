// Stand-in for the Unity engine's event handler interfaces (UnityEngine.EventSystems).
namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Unity has many more handler interfaces.
    /// </summary>
    public interface IEventSystemHandler { }

    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
}
