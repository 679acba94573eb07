// Stand-in for the Unity engine's event data (UnityEngine.EventSystems): BaseEventData and
// PointerEventData, which the input module makes; no script reads a field of them, so they hold none.
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
    }

    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
    }
}
