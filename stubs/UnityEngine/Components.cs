// Stand-in for Unity's assets and plain components: textures, materials, renderers, audio,
// legacy Animation, particle emitters, GUIText / GUITexture / TextMesh, lights and cameras.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width = 64, height = 64;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        /// <summary>Host: a blank placeholder texture with a name.</summary>
        public Texture2D(string name) { this.name = name; }
    }

    public class RenderTexture : Texture { }

    public class Font : Object { }

    public class AudioClip : Object
    {
        /// <summary>
        /// Every clip here lasts 1 second unless length is set, whereas a Unity clip's length comes
        /// from its audio.
        /// </summary>
        public float length = 1;
        /// <summary>Host: a blank placeholder clip with a name.</summary>
        public AudioClip(string name) { this.name = name; }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
        public Material() { }
        public Material(Material source) { name = source.name; color = source.color; mainTexture = source.mainTexture; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material sharedMaterial = new Material();
        bool instanced;
        public Material material
        {
            get { if (!instanced) { sharedMaterial = new Material(sharedMaterial); instanced = true; } return sharedMaterial; }
            set { sharedMaterial = value; instanced = true; }
        }
        internal override void Cloned() { instanced = false; }
    }

    public class MeshRenderer : Renderer { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        /// <summary>Host: every clip this source played, in order.</summary>
        public List<AudioClip> played = new List<AudioClip>();
        float playingUntil = -1;
        public bool isPlaying { get { return Time.time < playingUntil; } }
        public void Play() { played.Add(clip); playingUntil = Time.time + (clip != null ? clip.length : 0); }
        public void Stop() { playingUntil = -1; }
        public void PlayOneShot(AudioClip c) { played.Add(c); }
        /// <summary>
        /// volumeScale is ignored here; Unity scales the shot's volume by it.
        /// </summary>
        public void PlayOneShot(AudioClip c, float volumeScale) { played.Add(c); }
        // A source of its own at the point, gone when the clip ends.
        public static void PlayClipAtPoint(AudioClip c, Vector3 position)
        {
            GameObject go = new GameObject("One shot audio");
            go.transform.position = position;
            ((AudioSource)go.AddComponent(typeof(AudioSource))).PlayOneShot(c);
            Object.Destroy(go, c.length);
        }
        internal override void Cloned() { played = new List<AudioClip>(); }
    }

    public enum WrapMode { Default = 0, Once = 1, Loop = 2, ClampForever = 8 }

    public class AnimationState
    {
        public string name;
        public float speed = 1, time;
        public float length = 1;
        public bool enabled;
        public WrapMode wrapMode;
    }

    public class Animation : Behaviour
    {
        Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public WrapMode wrapMode;

        public AnimationState this[string name]
        {
            get
            {
                AnimationState s;
                // Here an unknown name creates a new state, whereas Unity's indexer returns null
                // for a clip the Animation lacks.
                if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState { name = name, wrapMode = wrapMode };
                return s;
            }
        }
        public bool isPlaying { get { foreach (AnimationState s in states.Values) if (s.enabled) return true; return false; } }
        public bool IsPlaying(string name) { AnimationState s; return states.TryGetValue(name, out s) && s.enabled; }
        // One layer: playing a state stops the others.
        public bool Play(string name)
        {
            AnimationState s = this[name];
            foreach (AnimationState other in states.Values) if (other != s) { other.enabled = false; other.time = 0; }
            if (!s.enabled) s.time = 0;
            s.enabled = true;
            // Play always returns true here, even for a name never added; Unity returns false when
            // there is no clip to play.
            return true;
        }
        /// <summary>
        /// CrossFade switches at once here with no blend, whereas Unity fades over fadeLength.
        /// </summary>
        public void CrossFade(string name) { Play(name); }
        public void CrossFade(string name, float fadeLength) { Play(name); }
        public void Stop() { foreach (AnimationState s in states.Values) { s.enabled = false; s.time = 0; } }
        public void Stop(string name) { AnimationState s = this[name]; s.enabled = false; s.time = 0; }
        internal override void Cloned()
        {
            Dictionary<string, AnimationState> copy = new Dictionary<string, AnimationState>();
            foreach (KeyValuePair<string, AnimationState> kv in states)
                copy[kv.Key] = new AnimationState { name = kv.Key, speed = kv.Value.speed, wrapMode = kv.Value.wrapMode, length = kv.Value.length };
            states = copy;
        }

        internal override void Tick()
        {
            if (!enabled) return;
            foreach (AnimationState s in states.Values)
            {
                if (!s.enabled) continue;
                s.time += Time.deltaTime * s.speed;
                WrapMode mode = s.wrapMode == WrapMode.Default ? wrapMode : s.wrapMode;
                if (s.time < s.length) continue;
                if (mode == WrapMode.Loop) s.time -= s.length;
                else if (mode == WrapMode.ClampForever) s.time = s.length;
                else { s.enabled = false; s.time = 0; }
            }
        }
    }

    // Particles fly along localVelocity (turned with the emitter) plus worldVelocity for maxEnergy
    // seconds; the first collider on that path and the emitter both get OnParticleCollision.
    public class ParticleEmitter : Component
    {
        public bool emit, enabled = true;
        public float minEmission, maxEmission, maxEnergy = 3;
        public Vector3 worldVelocity, localVelocity;
        /// <summary>Host: how many particles Emit gave out.</summary>
        public int emitted;
        public void Emit() { Emit(Mathf.Max(1, (int)maxEmission)); }
        public void Emit(int count)
        {
            emitted += count;
            Vector3 velocity = transform.TransformDirection(localVelocity) + worldVelocity;
            RaycastHit hit;
            // Collisions are reported at the moment of Emit, from a single ray along the velocity.
            // In Unity they are reported when the particles actually reach a collider.
            if (velocity.magnitude > 0 && Physics.Raycast(transform.position, velocity, out hit, velocity.magnitude * maxEnergy))
            {
                Host.Send(hit.collider.gameObject, "OnParticleCollision", gameObject);
                Host.Send(gameObject, "OnParticleCollision", hit.collider.gameObject);
            }
        }
        internal override void Tick() { if (emit && enabled) Emit(Mathf.Max(1, (int)(maxEmission * Time.deltaTime))); }
    }

    public class GUIText : Behaviour
    {
        public string text = "";
        public Material material = new Material();
        public Vector2 pixelOffset;
        public Font font;
        public int fontSize;
        internal override void Cloned() { material = new Material(material); }
    }

    public class GUITexture : Behaviour
    {
        public Texture texture;
        public Rect pixelInset;
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
    }

    public class TextMesh : Component
    {
        public string text = "";
        public Color color = Color.white;
        public Font font;
        public int fontSize;
    }

    public class Light : Behaviour { }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60, nearClipPlane = 0.3f;

        public static Camera main
        {
            get
            {
                foreach (Component c in Host.live)
                    if (c is Camera && !c.destroyed && ((Camera)c).enabled && c.gameObject.tag == "MainCamera" && c.gameObject.activeInHierarchy) return (Camera)c;
                return null;
            }
        }

        float HalfHeight(float depth) { return depth * Mathf.Sin(fieldOfView * Mathf.Deg2Rad / 2) / Mathf.Cos(fieldOfView * Mathf.Deg2Rad / 2); }
        float Aspect { get { return (float)Screen.width / Screen.height; } }

        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (p - transform.position);
            float h = HalfHeight(local.z);
            if (h == 0) h = 1e-5f;
            return new Vector3(local.x / (h * Aspect) * 0.5f + 0.5f, local.y / h * 0.5f + 0.5f, local.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            float h = HalfHeight(v.z);
            Vector3 local = new Vector3((v.x - 0.5f) * 2 * h * Aspect, (v.y - 0.5f) * 2 * h, v.z);
            return transform.position + transform.rotation * local;
        }
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 v = WorldToViewportPoint(p);
            return new Vector3(v.x * Screen.width, v.y * Screen.height, v.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 s) { return ViewportToWorldPoint(new Vector3(s.x / Screen.width, s.y / Screen.height, s.z)); }
        public Ray ScreenPointToRay(Vector3 s)
        {
            Vector3 near = ScreenToWorldPoint(new Vector3(s.x, s.y, nearClipPlane)), far = ScreenToWorldPoint(new Vector3(s.x, s.y, nearClipPlane + 1));
            return new Ray(near, far - near);
        }
    }
}
