// Stand-in for Unity's object model: Object, GameObject, Component, Behaviour, MonoBehaviour.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string objectName = "";

        public virtual string name { get { return objectName; } set { objectName = value; } }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object && this == (Object)o; }
        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        public static Object Instantiate(Object original) { return Host.Clone(original, null, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Host.Clone(original, position, rotation); }
        public static void Destroy(Object obj) { Host.Destroy(obj, 0); }
        public static void Destroy(Object obj, float t) { Host.Destroy(obj, t); }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool isPrefab;
        internal bool activeSelf = true;
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            AddComponent(typeof(Transform));
            Host.objects.Add(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }
        public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        public void SetActiveRecursively(bool value)
        {
            activeSelf = value;
            foreach (Transform child in transform.children.ToArray()) child.gameObject.SetActiveRecursively(value);
            if (value) Host.WakeTree(this);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
        public Component GetComponent(string type)
        {
            foreach (Component c in components) if (!c.destroyed && c.GetType().Name == type) return c;
            return null;
        }
        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (f.GetValue(c) == null && (f.FieldType == typeof(GUIStyle) || (f.FieldType.IsClass && f.FieldType.IsDefined(typeof(SerializableAttribute), false) && f.FieldType != typeof(string) && !f.FieldType.IsArray && !typeof(Object).IsAssignableFrom(f.FieldType))))
                    f.SetValue(c, Activator.CreateInstance(f.FieldType));
            components.Add(c);
            Host.Added(c);
            return c;
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public static GameObject Find(string name)
        {
            foreach (GameObject go in Host.objects) if (!go.destroyed && go.name == name && go.activeInHierarchy) return go;
            return null;
        }
        /// <summary>
        /// A tag that is not defined gives null in this stub, unlike Unity, which throws; here any
        /// tag is just matched as a string.
        /// </summary>
        public static GameObject FindWithTag(string tag)
        {
            foreach (GameObject go in Host.objects) if (!go.destroyed && go.tag == tag && go.activeInHierarchy) return go;
            return null;
        }
        /// <summary>
        /// A tag that is not defined gives an empty array here, while Unity throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Host.objects.FindAll(go => !go.destroyed && go.tag == tag && go.activeInHierarchy).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public GUIText guiText { get { return GetComponent<GUIText>(); } }
        public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
        public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
        public Component GetComponent(string type) { return gameObject.GetComponent(type); }
        public void SendMessage(string methodName) { Host.Send(gameObject, methodName, null); }

        // Called on a fresh copy made by Instantiate, after its fields were copied.
        internal virtual void Cloned() { }
        // Called once a frame for engine components that move by themselves.
        internal virtual void Tick() { }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// This is a plain field, so changing it calls no OnEnable or OnDisable, unlike Unity's
        /// enabled property.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        public bool useGUILayout = true;

        internal override void Cloned() { awoken = started = false; }

        public Coroutine StartCoroutine(IEnumerator routine) { return Host.StartCoroutine(this, routine); }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
        public void Invoke(string method, float time) { Host.invokes.Add(new Host.Timer { owner = this, method = method, due = Time.time + time, repeat = -1 }); }
        public void InvokeRepeating(string method, float time, float repeatRate) { Host.invokes.Add(new Host.Timer { owner = this, method = method, due = Time.time + time, repeat = repeatRate }); }
        public static void print(object message) { Debug.Log(message); }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal object waitFor;
        internal float resumeAt;
        internal int frame;
        internal bool done;
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal string level;
        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
    }
}
