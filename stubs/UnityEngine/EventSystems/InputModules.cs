// Stand-in for the Unity engine's input modules (UnityEngine.EventSystems): no graphic is ever hit by
// a pointer here, so moving or pressing a pointer reaches no object.
namespace UnityEngine.EventSystems
{
    public abstract class BaseInputModule : UIBehaviour
    {
    }

    public class StandaloneInputModule : BaseInputModule
    {
        protected PointerEventData GetTouchPointerEventData(Touch input, out bool pressed, out bool released)
        {
            PointerEventData data = new PointerEventData(EventSystem.current);
            pressed = false;
            released = false;
            return data;
        }

        protected virtual void ProcessMove(PointerEventData pointerEvent)
        {
        }

        protected void ProcessTouchPress(PointerEventData pointerEvent, bool pressed, bool released)
        {
        }
    }
}
