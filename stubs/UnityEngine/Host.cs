// Not Unity's: the small host API of the engine stand-in (reset, scenes, prefabs, frames,
// queued input) and the machinery behind messages, coroutines, invokes, Instantiate and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal class Timer { public MonoBehaviour owner; public Object target; public string method; public float due, repeat; }

        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<Component> live = new List<Component>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        internal static List<Timer> invokes = new List<Timer>();
        internal static List<Timer> destroys = new List<Timer>();
        static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static string pendingLevel;
        static AsyncOperation pendingAsync;
        static int building;
        internal static int frame;
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

        public const float FrameTime = 0.02f;
        /// <summary>Lines that Debug.Log / print wrote.</summary>
        public static List<string> log = new List<string>();

        public static void Reset()
        {
            objects.Clear(); live.Clear(); coroutines.Clear(); invokes.Clear(); destroys.Clear(); scenes.Clear(); log.Clear();
            pendingLevel = null; pendingAsync = null; building = frame = 0;
            Time.Reset(); Input.Reset(); GUI.Reset(); PlayerPrefs.Reset(); Physics.ResetSettings(); Screen.SetResolution(960, 640, true);
            // Random is seeded with 1 on every reset, so runs repeat the same draws, whereas Unity
            // seeds its generator differently at each start.
            Application.loadedLevelName = ""; Random.InitState(1);
        }

        /// <summary>Registers the builder that makes a scene's objects when the level loads.</summary>
        public static void RegisterScene(string name, Action builder) { scenes[name] = builder; }

        /// <summary>Makes objects as a scene does: their Awake comes after the builder has set every field.</summary>
        public static void Build(Action builder)
        {
            building++;
            try { builder(); }
            finally { building--; }
            if (building == 0) foreach (GameObject go in objects.ToArray()) if (go.transform.parent == null) WakeTree(go);
        }

        /// <summary>Turns a built object (and its children) into a prefab asset: out of the scene, no messages.</summary>
        public static T Prefab<T>(T obj) where T : Object
        {
            GameObject go = obj as GameObject ?? (obj as Component).gameObject;
            foreach (GameObject g in Tree(go)) { g.isPrefab = true; objects.Remove(g); foreach (Component c in g.components) live.Remove(c); }
            return obj;
        }

        /// <summary>Gives every empty public texture and clip field of a script a blank placeholder named after the field.</summary>
        public static T Placeholders<T>(T script) where T : Component
        {
            foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (f.GetValue(script) != null) continue;
                if (f.FieldType == typeof(Texture2D) || f.FieldType == typeof(Texture)) f.SetValue(script, new Texture2D(f.Name));
                else if (f.FieldType == typeof(AudioClip)) f.SetValue(script, new AudioClip(f.Name));
            }
            return script;
        }

        public static void Frames(int count) { for (int i = 0; i < count; i++) Frame(); }

        public static void Frame()
        {
            frame++;
            Time.Advance();
            Input.BeginFrame();
            foreach (MonoBehaviour b in Behaviours()) if (!b.started) { b.started = true; Call(b, "Start", null); }
            // FixedUpdate and the physics step run exactly once per frame while time is not
            // paused, unlike Unity, which runs them zero or more times per frame by the fixed
            // timestep.
            if (Time.timeScale > 0)
            {
                Physics.Step();
                Broadcast("FixedUpdate");
                Physics.Contacts();
                Physics.Resolve();
            }
            Broadcast("Update");
            foreach (Component c in live.ToArray()) if (!c.destroyed && c.gameObject.activeInHierarchy) c.Tick();
            RunInvokes();
            RunCoroutines();
            Broadcast("LateUpdate");
            GUI.BeginPass();
            Broadcast("OnGUI");
            GUI.EndPass();
            RunDestroys();
            Input.EndFrame();
            // Async loading advances progress by a fixed 0.25 each frame, so the level loads at
            // the end of the fourth Frame call, counting the one in which it was requested;
            // Unity's progress follows the real load.
            if (pendingAsync != null && (pendingAsync.progress = Mathf.Min(1, pendingAsync.progress + 0.25f)) >= 1)
            {
                pendingAsync.isDone = true; pendingLevel = pendingAsync.level; pendingAsync = null;
            }
            if (pendingLevel != null) { string level = pendingLevel; pendingLevel = null; LoadNow(level); }
        }

        /// <summary>
        /// An unregistered scene name throws here, whereas Unity logs an error for a level missing
        /// from the build and goes on.
        /// </summary>
        internal static void RequestLevel(string name) { if (!scenes.ContainsKey(name)) throw new ArgumentException("no scene registered as " + name); pendingLevel = name; }
        internal static AsyncOperation RequestLevelAsync(string name)
        {
            if (!scenes.ContainsKey(name)) throw new ArgumentException("no scene registered as " + name);
            return pendingAsync = new AsyncOperation { level = name };
        }

        /// <summary>Loads a registered scene at once, as Application.LoadLevel does at the end of the frame.</summary>
        public static void LoadNow(string name)
        {
            foreach (GameObject go in objects.ToArray()) if (go.transform.parent == null) DestroyNow(go);
            Physics.Reset();
            Application.loadedLevelName = name;
            Time.timeSinceLevelLoad = 0;
            Build(scenes[name]);
        }

        internal static IEnumerable<GameObject> Tree(GameObject go)
        {
            yield return go;
            foreach (Transform c in go.transform.children.ToArray()) foreach (GameObject g in Tree(c.gameObject)) yield return g;
        }

        static IEnumerable<MonoBehaviour> Behaviours()
        {
            foreach (Component c in live.ToArray())
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b != null && !b.destroyed && b.awoken && b.enabled && b.gameObject.activeInHierarchy) yield return b;
            }
        }

        static void Broadcast(string message) { foreach (MonoBehaviour b in Behaviours()) if (b.started) Call(b, message, null); }

        internal static void Added(Component c)
        {
            if (c.gameObject.isPrefab) return;
            live.Add(c);
            if (building == 0 && c.gameObject.activeInHierarchy) Wake(c as MonoBehaviour);
        }

        internal static void WakeTree(GameObject go)
        {
            if (go.isPrefab || building > 0 || !go.activeInHierarchy) return;
            foreach (Component c in go.components.ToArray()) Wake(c as MonoBehaviour);
            foreach (Transform t in go.transform.children.ToArray()) WakeTree(t.gameObject);
        }

        static void Wake(MonoBehaviour b)
        {
            if (b == null || b.awoken || b.destroyed) return;
            b.awoken = true;
            Call(b, "Awake", null);
            Call(b, "Main", null);
        }

        static MethodInfo Find(Type type, string name, int args)
        {
            string key = type.FullName + "." + name + "/" + args;
            MethodInfo m;
            if (methods.TryGetValue(key, out m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                foreach (MethodInfo candidate in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (candidate.Name == name && candidate.GetParameters().Length == args) { m = candidate; break; }
            return methods[key] = m;
        }

        /// <summary>Sends a message by name, as Unity does: a method returning IEnumerator runs as a coroutine;
        /// an exception is logged and the frame goes on.</summary>
        public static object Call(Component target, string message, object arg)
        {
            MethodInfo m = arg == null ? Find(target.GetType(), message, 0) : null;
            if (m == null) m = Find(target.GetType(), message, 1);
            if (m == null) m = Find(target.GetType(), message, 0);
            if (m == null) return null;
            object result;
            try { result = m.Invoke(target, m.GetParameters().Length == 1 ? new[] { arg } : null); }
            catch (TargetInvocationException e) { Debug.Log(e.InnerException); return null; }
            if (result is IEnumerator && target is MonoBehaviour) StartCoroutine((MonoBehaviour)target, (IEnumerator)result);
            return result;
        }

        /// <summary>Sends a message to every script on an object (trigger and collision messages).</summary>
        public static void Send(GameObject go, string message, object arg)
        {
            // Disabled scripts get no trigger or collision messages here, while Unity sends these
            // messages to disabled MonoBehaviours too.
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour && !c.destroyed && ((MonoBehaviour)c).enabled && ((MonoBehaviour)c).awoken) Call(c, message, arg);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = owner, routine = routine };
            if (routine == null) { co.done = true; return co; }
            Step(co);
            return co;
        }

        // A coroutine whose wait begins goes to the end of the list, so that waits ending in the same frame resume in the order they began.
        static void Step(Coroutine co)
        {
            bool more = false;
            try { more = co.routine.MoveNext(); }
            catch (Exception e) { Debug.Log(e); }
            coroutines.Remove(co);
            if (!more) { co.done = true; return; }
            coroutines.Add(co);
            object y = co.routine.Current;
            co.waitFor = y; co.frame = frame;
            if (y is WaitForSeconds) co.resumeAt = Time.time + ((WaitForSeconds)y).seconds;
            else if (y is IEnumerator) co.waitFor = StartCoroutine(co.owner, (IEnumerator)y);
        }

        static void RunCoroutines()
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done) continue;
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { coroutines.Remove(co); continue; }
                object w = co.waitFor;
                if (w == null && co.frame == frame) continue;
                if (w is WaitForSeconds && Time.time < co.resumeAt) continue;
                if (w is AsyncOperation && !((AsyncOperation)w).isDone) continue;
                if (w is Coroutine && !((Coroutine)w).done) continue;
                Step(co);
            }
        }

        static void RunInvokes()
        {
            foreach (Timer t in invokes.ToArray())
            {
                if (t.owner.destroyed) { invokes.Remove(t); continue; }
                if (Time.time < t.due || !t.owner.enabled || !t.owner.gameObject.activeInHierarchy) continue;
                if (t.repeat < 0) invokes.Remove(t); else t.due += Mathf.Max(t.repeat, FrameTime);
                Call(t.owner, t.method, null);
            }
        }

        internal static void Destroy(Object obj, float delay)
        {
            if (ReferenceEquals(obj, null)) return;
            destroys.Add(new Timer { target = obj, due = Time.time + delay });
        }

        static void RunDestroys()
        {
            foreach (Timer t in destroys.ToArray())
                if (Time.time >= t.due) { destroys.Remove(t); if (!t.target.destroyed) DestroyNow(t.target); }
        }

        static void DestroyNow(Object obj)
        {
            GameObject go = obj as GameObject;
            if (go == null)
            {
                Component c = obj as Component;
                if (c == null) { obj.destroyed = true; return; }
                if (c is MonoBehaviour && ((MonoBehaviour)c).awoken) Call(c, "OnDestroy", null);
                c.destroyed = true; live.Remove(c); c.gameObject.components.Remove(c);
                return;
            }
            foreach (GameObject g in Tree(go))
                foreach (Component c in g.components.ToArray()) if (c is MonoBehaviour && ((MonoBehaviour)c).awoken) Call(c, "OnDestroy", null);
            if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
            foreach (GameObject g in Tree(go))
            {
                g.destroyed = true; objects.Remove(g);
                foreach (Component c in g.components) { c.destroyed = true; live.Remove(c); }
            }
        }

        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, null, map);
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, map);
            if (position.HasValue) copy.transform.position = position.Value;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            foreach (GameObject g in Tree(copy)) foreach (Component c in g.components) Added(c);
            return map[original];
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(parent == null ? source.name + "(Clone)" : source.name);
            live.Remove(go.transform);
            go.tag = source.tag; go.layer = source.layer; go.activeSelf = source.activeSelf;
            Transform t = go.transform, s = source.transform;
            if (parent != null) t.SetParentLocal(parent);
            t.localPosition = parent == null ? s.position : s.localPosition;
            t.localRotation = parent == null ? s.rotation : s.localRotation;
            t.localScale = s.localScale;
            map[source] = go; map[s] = t;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                Component n = (Component)Activator.CreateInstance(c.GetType());
                n.gameObject = go;
                go.components.Add(n);
                map[c] = n;
            }
            foreach (Transform child in s.children) CopyTree(child.gameObject, t, map);
            return go;
        }

        static void CopyFields(object from, object to, Dictionary<Object, Object> map)
        {
            // Every instance field is copied, private and non-serialized ones included, where
            // Unity's Instantiate carries over only serialized fields.
            for (Type type = from.GetType(); type != null && type != typeof(Component) && type != typeof(object); type = type.BaseType)
                foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    f.SetValue(to, CopyValue(f.GetValue(from), map));
            if (to is Component) ((Component)to).Cloned();
        }

        static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            Object o = value as Object;
            if (!ReferenceEquals(o, null)) { Object mapped; return map.TryGetValue(o, out mapped) ? mapped : o; }
            Array array = value as Array;
            // Arrays of value types, such as int[] or float[], are not copied, so the original and
            // the clone share one array; Unity gives the clone its own.
            if (array != null && array.GetType().GetElementType().IsClass)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(copy.GetValue(i), map), i);
                return copy;
            }
            // Lists and other collections are excluded here and so are shared by reference with
            // the original, unlike Unity, which gives a clone its own copy of a serialized List.
            if (value != null && !(value is string) && value.GetType().IsClass && value.GetType().IsDefined(typeof(SerializableAttribute), false) && !(value is Delegate) && !(value is IEnumerable))
            {
                object copy = Activator.CreateInstance(value.GetType());
                CopyFields(value, copy, map);
                return copy;
            }
            return value;
        }
    }
}
