// Stand-in for the Unity engine's EventSystem (UnityEngine.EventSystems): keeps the selected object
// and the navigation switch; `current` is the first enabled EventSystem, as in the engine. No input
// is processed here.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        private static readonly List<EventSystem> enabledSystems = new List<EventSystem>();

        public static EventSystem current
        {
            get
            {
                enabledSystems.RemoveAll(s => !s);
                return enabledSystems.Count > 0 ? enabledSystems[0] : null;
            }
        }

        public bool sendNavigationEvents = true;

        private GameObject selected;

        public GameObject currentSelectedGameObject { get { return selected; } }

        public void SetSelectedGameObject(GameObject selected)
        {
            this.selected = selected;
        }

        protected virtual void OnEnable()
        {
            if (!enabledSystems.Contains(this)) enabledSystems.Add(this);
        }

        protected virtual void OnDisable()
        {
            enabledSystems.Remove(this);
        }
    }
}
