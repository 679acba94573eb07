// Stand-in for the Unity engine's native core (UnityEngine): the registry of live objects, the life-cycle
// messages (found by name, private too), the coroutine and Invoke schedulers, Destroy, Instantiate's clone
// and SendMessage. Driven one frame at a time by UnityEngine.Host.Runtime; the physics contacts are
// looked at after each fixed step, OnGUI comes after LateUpdate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    internal static class Engine
    {
        static int nextId;
        static readonly List<GameObject> gameObjects = new List<GameObject>();
        static readonly List<Behaviour> behaviours = new List<Behaviour>();
        internal static readonly List<ScriptableObject> scriptables = new List<ScriptableObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        class InvokeEntry { public MonoBehaviour target; public string method; public double time; public float rate; }
        static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        class DestroyEntry { public Object obj; public double time; }
        static readonly List<DestroyEntry> destroyQueue = new List<DestroyEntry>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static readonly Dictionary<Type, int> orders = new Dictionary<Type, int>();
        internal static Scene loadingScene;
        internal static bool quitRequested;

        internal static int NextId() { return ++nextId; }

        internal static void Reset()
        {
            foreach (var g in gameObjects) { g.destroyed = true; foreach (var c in g.components) c.destroyed = true; }
            foreach (var s in scriptables) s.destroyed = true;
            foreach (var c in coroutines) c.done = true;
            gameObjects.Clear(); behaviours.Clear(); scriptables.Clear(); coroutines.Clear(); invokes.Clear(); destroyQueue.Clear();
            loadingScene = default(Scene); quitRequested = false;
        }

        internal static void Register(GameObject g) { gameObjects.Add(g); }
        internal static List<GameObject> GameObjects() { return new List<GameObject>(gameObjects); }
        internal static Scene SceneForNewObjects() { return loadingScene.IsValid() ? loadingScene : SceneManager.active; }

        // ---------- reflection: messages by name ----------
        internal static MethodInfo FindMethod(Type type, string name, int parameterCount)
        {
            var key = (type, name, parameterCount);
            MethodInfo found;
            if (methods.TryGetValue(key, out found)) return found;
            for (var t = type; t != null && found == null; t = t.BaseType)
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length == parameterCount) { found = m; break; }
            methods[key] = found;
            return found;
        }

        // Calls a message; an exception thrown by the script is logged and the loop goes on, as in the engine.
        internal static object Call(object target, MethodInfo m, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (ArgumentException e) { Debug.LogException(e); }
            return null;
        }

        internal static void Message(Object target, string name)
        {
            var m = FindMethod(target.GetType(), name, 0);
            if (m == null) return;
            var r = Call(target, m, null);
            // Here any message whose method returns IEnumerator is started as a coroutine,
            // including Awake and Update. Unity accepts this for Start and a few other messages,
            // and reports an error for an Awake or Update written as a coroutine.
            if (r is IEnumerator e && target is MonoBehaviour mb && !mb.destroyed) StartCoroutine(mb, e);
        }

        static bool Alive(Behaviour b) { return !b.destroyed && b.gameObjectValue != null && !b.gameObjectValue.destroyed; }

        // ---------- life cycle ----------
        internal static void CallAwake(Behaviour b) { if (b.awoken) return; b.awoken = true; Message(b, "Awake"); }
        internal static void CallEnable(Behaviour b) { if (b.enableCalled) return; b.enableCalled = true; Message(b, "OnEnable"); }
        internal static void CallDisable(Behaviour b) { if (!b.enableCalled) return; b.enableCalled = false; Message(b, "OnDisable"); }

        static void Subtree(GameObject g, List<GameObject> into)
        {
            into.Add(g);
            foreach (var c in g.transformValue.children.ToArray()) if (c.gameObject.activeSelfValue) Subtree(c.gameObject, into);
        }

        internal static void Activate(GameObject root)
        {
            var list = new List<GameObject>(); Subtree(root, list);
            foreach (var g in list)
                foreach (var c in g.components.ToArray())
                {
                    if (!(c is Behaviour b) || !g.activeInHierarchy || b.destroyed) continue;
                    CallAwake(b);
                    if (b.enabledValue && g.activeInHierarchy && !b.destroyed) CallEnable(b);
                }
        }

        internal static void Deactivate(GameObject root)
        {
            var list = new List<GameObject>(); Subtree(root, list);
            foreach (var g in list)
                foreach (var c in g.components.ToArray())
                    if (c is Behaviour b)
                    {
                        CallDisable(b);
                        if (b is MonoBehaviour mb) StopCoroutines(mb, x => true);
                    }
        }

        static int OrderOf(Type t)
        {
            int o;
            if (!orders.TryGetValue(t, out o))
            {
                var a = (DefaultExecutionOrder)Attribute.GetCustomAttribute(t, typeof(DefaultExecutionOrder), true);
                orders[t] = o = a == null ? 0 : a.order;
            }
            return o;
        }

        internal static Type ConcreteType(Type t)
        {
            if (!t.IsAbstract) return t;
            var found = new List<Type>();
            // For an abstract type, this picks the first concrete subtype from the same assembly
            // in ordinal name order, so AddComponent of an abstract class yields that subtype
            // here. Unity instead logs an error and adds nothing.
            foreach (var x in t.Assembly.GetTypes()) if (!x.IsAbstract && !x.ContainsGenericParameters && t.IsAssignableFrom(x)) found.Add(x);
            found.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));
            return found.Count > 0 ? found[0] : null;
        }

        internal static Component AddComponent(GameObject g, Type type)
        {
            if (g.destroyed || type == null) return null;
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type == typeof(RectTransform) && !(g.transformValue is RectTransform)) ReplaceTransform(g);
                return g.transformValue;
            }
            type = ConcreteType(type);
            if (type == null) return null;
            foreach (RequireComponent r in Attribute.GetCustomAttributes(type, typeof(RequireComponent), true))
                if (r.m_Type0 != null && g.GetComponent(r.m_Type0) == null) AddComponent(g, r.m_Type0);
            Component c;
            try { c = (Component)Activator.CreateInstance(type, true); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); return null; }
            c.gameObjectValue = g;
            g.components.Add(c);
            if (c is Behaviour b)
            {
                AddBehaviour(b);
                if (g.activeInHierarchy) { CallAwake(b); if (b.enabledValue && g.activeInHierarchy && !b.destroyed) CallEnable(b); }
            }
            return c;
        }

        static void AddBehaviour(Behaviour b)
        {
            int o = OrderOf(b.GetType()), i = behaviours.Count;
            while (i > 0 && OrderOf(behaviours[i - 1].GetType()) > o) i--;
            behaviours.Insert(i, b);
        }

        static void ReplaceTransform(GameObject g)
        {
            var old = g.transformValue;
            var rt = new RectTransform { gameObjectValue = g, localPositionValue = old.localPositionValue, localRotationValue = old.localRotationValue, localScaleValue = old.localScaleValue, parentValue = old.parentValue };
            rt.children.AddRange(old.children);
            foreach (var ch in rt.children) ch.parentValue = rt;
            if (old.parentValue != null) { var l = old.parentValue.children; l[l.IndexOf(old)] = rt; }
            g.components[g.components.IndexOf(old)] = rt;
            g.transformValue = rt;
            old.destroyed = true;
        }

        // ---------- the frame ----------
        internal static void Frame(float step, Action frameTick)
        {
            Time.frames++;
            Time.unscaledDeltaValue = step;
            Time.deltaValue = step * Time.timeScale;
            Time.unscaledTimeValue += step;
            Time.timeValue += Time.deltaValue;

            StartPending();   // Start comes before the first FixedUpdate and Update, as in the engine

            while (Time.fixedTimeValue + Time.fixedDeltaTime <= Time.timeValue + 1e-6)
            {
                Time.fixedTimeValue += Time.fixedDeltaTime;
                Time.inFixedStep = true;
                try { Each(b => b.started, "FixedUpdate"); Physics.Step(); ResumeCoroutines(2); }
                finally { Time.inFixedStep = false; }
            }

            StartPending();
            Each(b => b.started, "Update");
            ResumeCoroutines(0);
            RunInvokes();
            if (frameTick != null)
                try { frameTick(); } catch (Exception e) { Debug.LogException(e); }
            Each(b => b.started, "LateUpdate");
            // OnGUI runs once per frame here, after LateUpdate and with no GUI event. Unity may
            // call it several times a frame, once for each event such as layout and repaint.
            Each(b => b.started, "OnGUI");
            ResumeCoroutines(1);

            ProcessDestroyQueue();
            SceneManager.ProcessPending();
            Input.EndFrame();
        }

        static void StartPending()
        {
            foreach (var b in behaviours.ToArray())
                if (Alive(b) && b.awoken && !b.started && b.enabledValue && b.gameObjectValue.activeInHierarchy) { b.started = true; Message(b, "Start"); }
        }

        static void Each(Func<Behaviour, bool> when, string message)
        {
            foreach (var b in behaviours.ToArray())
                if (Alive(b) && b.enabledValue && b.gameObjectValue.activeInHierarchy && when(b)) Message(b, message);
        }

        // ---------- Invoke ----------
        internal static void AddInvoke(MonoBehaviour target, string method, float delay, float rate)
        {
            if (FindMethod(target.GetType(), method, 0) == null)
            { Debug.LogError("Trying to Invoke method: " + target.GetType().Name + "." + method + " couldn't be called."); return; }
            invokes.Add(new InvokeEntry { target = target, method = method, time = Time.timeValue + delay, rate = rate });
        }
        internal static void CancelInvoke(MonoBehaviour target, string method) { invokes.RemoveAll(e => e.target == target && (method == null || e.method == method)); }
        static void RunInvokes()
        {
            foreach (var e in invokes.ToArray())
            {
                if (!invokes.Contains(e)) continue;
                if (!Alive(e.target)) { invokes.Remove(e); continue; }
                if (e.time > Time.timeValue + 1e-6) continue;
                if (e.rate > 0f) e.time += e.rate; else invokes.Remove(e);
                Message(e.target, e.method);
            }
        }

        // ---------- coroutines ----------
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) { Debug.LogError("Coroutine continue failure: routine is null"); return null; }
            if (!Alive(owner) || !owner.gameObjectValue.activeInHierarchy)
            { Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!"); return null; }
            var co = new Coroutine { owner = owner };
            co.stack.Push(routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
        {
            foreach (var c in coroutines.ToArray()) if (c.owner == owner && which(c)) { c.done = true; coroutines.Remove(c); }
        }

        static void Step(Coroutine co)
        {
            while (!co.done)
            {
                var e = co.stack.Peek();
                bool moved;
                try { moved = e.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); moved = false; co.stack.Clear(); }
                if (co.done) return;
                if (!moved)
                {
                    if (co.stack.Count > 0) co.stack.Pop();
                    if (co.stack.Count == 0) { co.done = true; coroutines.Remove(co); return; }
                    continue;
                }
                var y = e.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                co.waitingOn = y;
                co.waitFrame = Time.frames;
                if (y is WaitForSeconds w) co.waitUntil = Time.timeValue + w.seconds;
                return;
            }
        }

        // phase 0: after Update; 1: end of frame; 2: after a fixed step.
        static void ResumeCoroutines(int phase)
        {
            foreach (var co in coroutines.ToArray())
            {
                if (co.done) continue;
                if (!Alive(co.owner) || !co.owner.gameObjectValue.activeInHierarchy) { co.done = true; coroutines.Remove(co); continue; }
                var w = co.waitingOn;
                bool ready;
                if (w is WaitForEndOfFrame) ready = phase == 1;
                else if (w is WaitForFixedUpdate) ready = phase == 2;
                else if (phase != 0) ready = false;
                else if (w is WaitForSeconds) ready = Time.timeValue + 1e-6 >= co.waitUntil && Time.frames > co.waitFrame;
                else if (w is Coroutine c) ready = c.done;
                else if (w is AsyncOperation op) ready = op.isDone;
                else ready = Time.frames > co.waitFrame;
                if (ready) { co.waitingOn = null; Step(co); }
            }
        }

        // ---------- Destroy ----------
        internal static void QueueDestroy(Object obj, float delay) { destroyQueue.Add(new DestroyEntry { obj = obj, time = Time.timeValue + delay }); }

        static void ProcessDestroyQueue()
        {
            for (int guard = 0; guard < 100; guard++)
            {
                var due = destroyQueue.FindAll(e => e.time <= Time.timeValue + 1e-6);
                if (due.Count == 0) return;
                destroyQueue.RemoveAll(e => due.Contains(e));
                foreach (var e in due) if (!e.obj.destroyed) DestroyNow(e.obj);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            if (obj is GameObject g)
            {
                if (g.activeInHierarchy) Deactivate(g);
                DestroyTree(g);
                var p = g.transformValue.parentValue;
                if (p != null) p.children.Remove(g.transformValue);
            }
            else if (obj is Transform t) Debug.LogError("Destroying the transform component is not allowed; destroy the GameObject " + t.name + " instead.");
            else if (obj is Component c)
            {
                DestroyComponent(c);
                c.gameObjectValue.components.Remove(c);
            }
            else
            {
                if (obj is ScriptableObject s) { Message(s, "OnDisable"); Message(s, "OnDestroy"); scriptables.Remove(s); }
                obj.destroyed = true;
            }
        }

        static void DestroyTree(GameObject g)
        {
            foreach (var c in g.components.ToArray()) if (!(c is Transform)) DestroyComponent(c);
            foreach (var ch in g.transformValue.children.ToArray()) DestroyTree(ch.gameObject);
            g.transformValue.destroyed = true;
            g.destroyed = true;
            gameObjects.Remove(g);
        }

        static void DestroyComponent(Component c)
        {
            if (c.destroyed) return;
            if (c is Behaviour b)
            {
                CallDisable(b);
                if (b is MonoBehaviour mb) { StopCoroutines(mb, x => true); CancelInvoke(mb, null); }
                if (b.awoken) Message(b, "OnDestroy");
                behaviours.Remove(b);
            }
            c.destroyed = true;
        }

        internal static void DontDestroyOnLoad(Object target)
        {
            GameObject g = target as GameObject ?? (target is Component c ? c.gameObjectValue : null);
            if (g == null) return;
            // Here the root of the object's hierarchy is moved to the persistent scene even when a
            // child or its component is passed. Unity applies DontDestroyOnLoad only to root
            // objects and warns for others.
            g.transformValue.root.gameObject.sceneValue = SceneManager.dontDestroy;
        }

        internal static void Quit()
        {
            foreach (var b in behaviours.ToArray()) if (Alive(b)) Message(b, "OnApplicationQuit");
            quitRequested = true;
        }

        // ---------- Find ----------
        internal static List<Object> FindObjects(Type type, bool includeInactive)
        {
            var r = new List<Object>();
            foreach (var g in gameObjects.ToArray())
            {
                if (g.destroyed || (!includeInactive && !g.activeInHierarchy)) continue;
                if (type.IsInstanceOfType(g)) r.Add(g);
                foreach (var c in g.components) if (!c.destroyed && type.IsInstanceOfType(c)) r.Add(c);
            }
            foreach (var s in scriptables) if (!s.destroyed && type.IsInstanceOfType(s)) r.Add(s);
            return r;
        }

        internal static GameObject FindGameObject(string name)
        {
            if (name == null) return null;
            bool rooted = name.StartsWith("/");
            var parts = name.TrimStart('/').Split(new[] { '/' }, 2);
            foreach (var g in gameObjects.ToArray())
            {
                if (!g.activeInHierarchy || g.name != parts[0] || (rooted && g.transformValue.parentValue != null)) continue;
                if (parts.Length == 1) return g;
                var t = g.transformValue.Find(parts[1]);
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }

        // ---------- SendMessage ----------
        internal static void SendMessage(GameObject g, string name, object value, bool hasValue, SendMessageOptions options)
        {
            var targets = new List<GameObject> { g };
            int received = 0;
            foreach (var target in targets)
            {
                if (!target.activeInHierarchy) continue;
                foreach (var c in target.components.ToArray())
                {
                    if (c.destroyed || !(c is Behaviour)) continue;
                    var type = c.GetType();
                    MethodInfo m0 = FindMethod(type, name, 0), m1 = null, m1any = null;
                    for (var t = type; t != null && m1 == null; t = t.BaseType)
                        foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        {
                            if (m.Name != name || m.IsGenericMethodDefinition || m.GetParameters().Length != 1) continue;
                            var pt = m.GetParameters()[0].ParameterType;
                            if (m1any == null) m1any = m;
                            if (hasValue && (value == null ? !pt.IsValueType : pt.IsInstanceOfType(value))) { m1 = m; break; }
                        }
                    if (m0 == null && m1any == null) continue;
                    received++;
                    MethodInfo call = hasValue ? m1 ?? m0 : m0;
                    if (call == null)
                    {
                        Debug.LogError("Failed to call function " + name + " of class " + type.Name + "\nCalling function " + name + (hasValue ? " with the wrong parameter type." : " with no parameters but the function requires 1."));
                        continue;
                    }
                    var r = Call(c, call, call.GetParameters().Length == 1 ? new[] { value } : null);
                    if (r is IEnumerator e && c is MonoBehaviour mb) StartCoroutine(mb, e);
                }
            }
            if (received == 0 && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + name + " has no receiver!");
        }

        // ---------- Instantiate ----------
        internal static Object Instantiate(Object original, Transform parent, bool worldSpace, Vector3 position, Quaternion rotation, bool hasPose)
        {
            if (ReferenceEquals(original, null) || original.destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is GameObject || original is Component)
            {
                var srcRoot = original as GameObject ?? ((Component)original).gameObjectValue;
                var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
                var clone = CloneTree(srcRoot, map);
                foreach (var kv in map)
                    if (kv.Key is Component sc && !(sc is Transform)) CopyFields(sc, kv.Value, map, 0);
                clone.name = srcRoot.name + "(Clone)";
                var ct = clone.transformValue; var st = srcRoot.transformValue;
                if (parent != null && !parent.destroyed) { ct.parentValue = parent; parent.children.Add(ct); }
                if (hasPose) { ct.position = position; ct.rotation = rotation; }
                else if (parent == null || worldSpace) { ct.position = st.position; ct.rotation = st.rotation; }
                if (clone.activeInHierarchy) Activate(clone);
                return (Object)map[original];
            }
            if (original is ScriptableObject so)
            {
                var copy = (ScriptableObject)Activator.CreateInstance(so.GetType(), true);
                CopyFields(so, copy, new Dictionary<object, object>(ReferenceEqualityComparer.Instance), 0);
                copy.name = so.name + "(Clone)";
                RegisterScriptable(copy);
                return copy;
            }
            var o = original.CloneShallow();
            o.name = original.name + "(Clone)";
            return o;
        }

        internal static void RegisterScriptable(ScriptableObject s) { scriptables.Add(s); Message(s, "Awake"); Message(s, "OnEnable"); }

        static GameObject CloneTree(GameObject src, Dictionary<object, object> map)
        {
            var g = new GameObject(src.name);
            g.activeSelfValue = src.activeSelfValue; g.tag = src.tag; g.layer = src.layer; g.isStatic = src.isStatic;
            if (src.transformValue is RectTransform) { ReplaceTransform(g); CopyAllFields(src.transformValue, g.transformValue, typeof(RectTransform), map); }
            g.transformValue.localPositionValue = src.transformValue.localPositionValue;
            g.transformValue.localRotationValue = src.transformValue.localRotationValue;
            g.transformValue.localScaleValue = src.transformValue.localScaleValue;
            map[src] = g; map[src.transformValue] = g.transformValue;
            foreach (var c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.gameObjectValue = g;
                g.components.Add(copy);
                if (copy is Behaviour b) { b.enabledValue = ((Behaviour)c).enabledValue; AddBehaviour(b); }
                map[c] = copy;
            }
            foreach (var ch in src.transformValue.children)
            {
                if (ch.destroyed) continue;
                var cc = CloneTree(ch.gameObject, map);
                cc.transformValue.parentValue = g.transformValue;
                g.transformValue.children.Add(cc.transformValue);
            }
            return g;
        }

        static bool IsStub(Type t) { return t.Assembly == typeof(Object).Assembly; }

        // Copies what the engine would: serialized fields of the scripts (public or [SerializeField]);
        // every field of a stand-in's own state. References into the cloned hierarchy point at the clones.
        static void CopyFields(object src, object dst, Dictionary<object, object> map, int depth)
        {
            for (var t = src.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(ScriptableObject) && t != typeof(object); t = t.BaseType)
            {
                if (IsStub(t)) { CopyAllFields(src, dst, t, map); continue; }   // a stand-in's state
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (IsSerialized(f)) f.SetValue(dst, CloneValue(f.GetValue(src), map, depth, false));
            }
        }

        static void CopyAllFields(object src, object dst, Type t, Dictionary<object, object> map)
        {
            foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (HoldsDelegates(f.FieldType)) continue;   // listeners added at run time are not copied
                f.SetValue(dst, CloneValue(f.GetValue(src), map, 0, true));
            }
        }

        static bool HoldsDelegates(Type t)
        {
            if (t.IsArray) return HoldsDelegates(t.GetElementType());
            if (t.IsGenericType) foreach (var a in t.GetGenericArguments()) if (HoldsDelegates(a)) return true;
            return typeof(Delegate).IsAssignableFrom(t);
        }

        internal static bool IsSerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
            if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) return false;
            return IsSerializableType(f.FieldType);
        }

        static bool IsSerializableType(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsPointer) return false;
            // Element types are checked recursively, so a list of lists, an array of lists or a
            // list of arrays passes here. Unity does not serialize such nested collections.
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializableType(t.GetGenericArguments()[0]);
            // Any struct counts as serializable here. Unity serializes a struct declared in the
            // project only when it carries [Serializable].
            if (t.IsValueType) return true;
            return t.IsDefined(typeof(SerializableAttribute), false) && !t.IsAbstract && !t.IsGenericTypeDefinition && !typeof(IDictionary).IsAssignableFrom(t);
        }

        static object CloneValue(object v, Dictionary<object, object> map, int depth, bool stub)
        {
            // A null field of a serializable class type stays null in the clone here. Unity's
            // serializer does not keep null for such fields and gives the clone a new instance
            // instead.
            if (v == null || v is string || v.GetType().IsPrimitive || v.GetType().IsEnum) return v;
            object mapped;
            if (v is Object) return map.TryGetValue(v, out mapped) ? mapped : v;
            var t = v.GetType();
            if (v is Array a && t.GetArrayRank() == 1)
            {
                var r = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) r.SetValue(CloneValue(a.GetValue(i), map, depth + 1, stub), i);
                return r;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var r = (IList)Activator.CreateInstance(t);
                foreach (var x in (IList)v) r.Add(CloneValue(x, map, depth + 1, stub));
                return r;
            }
            if (t.IsValueType) return v;
            if (stub && t.IsGenericType && (t.GetGenericTypeDefinition() == typeof(Dictionary<,>) || t.GetGenericTypeDefinition() == typeof(HashSet<>)))
                return Activator.CreateInstance(t, v);
            // Each nested class, array or list adds one to depth. From depth 7 on, the clone
            // shares the source's object instead of a copy. Unity's serializer stops at a depth
            // limit of 10 and leaves deeper levels out.
            if (!stub && depth < 7 && IsSerializableType(t))
            {
                object r;
                try { r = Activator.CreateInstance(t, true); } catch (MissingMethodException) { r = RuntimeHelpers.GetUninitializedObject(t); }
                CopyFields(v, r, map, depth + 1);
                return r;
            }
            return v;
        }
    }
}
