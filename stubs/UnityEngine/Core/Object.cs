// Stand-in for the Unity engine's Object (UnityEngine): names, "fake null" once destroyed,
// Instantiate (clone of a GameObject hierarchy with its components' serialized fields), Destroy, Find.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Only None and HideInHierarchy are defined, with Unity's values; Unity's HideFlags has more
    /// members, such as HideInInspector, DontSave and HideAndDontSave, which code using this stub
    /// cannot name.
    /// </summary>
    public enum HideFlags { None = 0, HideInHierarchy = 1 }

    public class Object
    {
        internal int instanceId = Engine.NextId();
        internal bool destroyed;
        string objectName;

        public string name
        {
            get { return this is Component c && !ReferenceEquals(c.gameObject, null) ? c.gameObject.name : (objectName ?? ""); }
            set { if (this is Component c && !ReferenceEquals(c.gameObject, null)) c.gameObject.name = value; else objectName = value; }
        }
        public HideFlags hideFlags { get; set; }
        public override string ToString() { return destroyed ? "null" : name + " (" + GetType().FullName + ")"; }
        public override int GetHashCode() { return instanceId; }
        public override bool Equals(object other) { return other is Object o ? this == o : (other == null && !Alive(this)); }

        static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
        public static implicit operator bool(Object o) { return Alive(o); }
        public static bool operator ==(Object a, Object b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (ReferenceEquals(a, null)) return !Alive(b);
            if (ReferenceEquals(b, null)) return !Alive(a);
            return false;
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }

        internal Object CloneShallow() { var o = (Object)MemberwiseClone(); o.instanceId = Engine.NextId(); o.destroyed = false; return o; }

        // --- Instantiate ---
        public static Object Instantiate(Object original) { return Engine.Instantiate(original, null, false, default(Vector3), default(Quaternion), false); }
        public static Object Instantiate(Object original, Transform parent) { return Engine.Instantiate(original, parent, false, default(Vector3), default(Quaternion), false); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Engine.Instantiate(original, null, false, position, rotation, true); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }

        // --- Destroy ---
        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t) { if (Alive(obj)) Engine.QueueDestroy(obj, t); }
        public static void DontDestroyOnLoad(Object target) { Engine.DontDestroyOnLoad(target); }

        // --- Find (active objects only) ---
        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static T[] FindObjectsOfType<T>() where T : Object { return FindObjectsOfType<T>(false); }
        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object
        {
            var found = Engine.FindObjects(typeof(T), includeInactive);
            var r = new T[found.Count];
            for (int i = 0; i < r.Length; i++) r[i] = (T)found[i];
            return r;
        }
        public static Object FindObjectOfType(Type type) { return FindObjectOfType(type, false); }
        public static Object FindObjectOfType(Type type, bool includeInactive) { var f = Engine.FindObjects(type, includeInactive); return f.Count > 0 ? f[0] : null; }
        public static Object[] FindObjectsOfType(Type type) { return FindObjectsOfType(type, false); }
        public static Object[] FindObjectsOfType(Type type, bool includeInactive)
        {
            // As in the engine, the array is of the type asked for, so `(T[])FindObjectsOfType(typeof(T))` works.
            var found = Engine.FindObjects(type, includeInactive);
            var r = (Object[])Array.CreateInstance(type, found.Count);
            for (int i = 0; i < r.Length; i++) r[i] = found[i];
            return r;
        }
    }
}
