// Stand-in for the Unity engine's ScriptableObject (UnityEngine): data objects made by CreateInstance,
// which get Awake and OnEnable as in the engine.
using System;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
        public static ScriptableObject CreateInstance(Type type)
        {
            var s = (ScriptableObject)Activator.CreateInstance(type, true);
            Engine.RegisterScriptable(s);
            return s;
        }
    }
}
