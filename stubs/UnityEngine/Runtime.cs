// Stand-in for Unity's Time, Input, Screen, PlayerPrefs, Application and Debug.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime { get; private set; }
        public static float fixedDeltaTime { get { return Host.FrameTime; } }
        public static float time { get; private set; }
        public static float timeSinceLevelLoad { get; internal set; }
        /// <summary>
        /// Grows by the frame time on each Advance, not by wall-clock time as in Unity, and ignores
        /// timeScale.
        /// </summary>
        public static float realtimeSinceStartup { get; private set; }
        internal static void Reset() { timeScale = 1; deltaTime = 0; time = 0; timeSinceLevelLoad = 0; realtimeSinceStartup = 0; }
        internal static void Advance()
        {
            deltaTime = Host.FrameTime * timeScale;
            time += deltaTime; timeSinceLevelLoad += deltaTime; realtimeSinceStartup += Host.FrameTime;
        }
    }

    public enum KeyCode { None, Escape, Menu, Space, Return, Backspace }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position { get; internal set; }
        public TouchPhase phase { get; internal set; }
    }

    public static class Input
    {
        class Finger { public Vector2 position; public int frames, age; }
        static readonly List<Finger> fingers = new List<Finger>();
        static readonly List<Touch> touches = new List<Touch>();
        static readonly HashSet<KeyCode> queuedKeys = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();
        public static Vector3 mousePosition { get; private set; }

        /// <summary>Host: a finger touches (x, y) (y from the bottom) and stays for the given frames, then lifts.</summary>
        public static void QueueTouch(float x, float y, int frames) { fingers.Add(new Finger { position = new Vector2(x, y), frames = Math.Max(frames, 1) }); }
        /// <summary>Host: the key is pressed and released in the next frame.</summary>
        public static void QueueKey(KeyCode key) { queuedKeys.Add(key); }

        internal static void Reset() { fingers.Clear(); touches.Clear(); queuedKeys.Clear(); down.Clear(); mousePosition = Vector3.zero; }
        internal static void BeginFrame()
        {
            down.Clear(); down.UnionWith(queuedKeys); queuedKeys.Clear();
            touches.Clear();
            for (int i = 0; i < fingers.Count; i++)
            {
                Finger f = fingers[i];
                TouchPhase phase = f.age == 0 ? TouchPhase.Began : f.age >= f.frames ? TouchPhase.Ended : TouchPhase.Stationary;
                touches.Add(new Touch { position = f.position, phase = phase });
                if (i == 0) mousePosition = f.position;
                f.age++;
            }
        }
        internal static void EndFrame() { fingers.RemoveAll(f => f.age > f.frames); }

        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int index) { return touches[index]; }
        public static bool GetKey(KeyCode key) { return down.Contains(key); }
        /// <summary>
        /// All three key queries read the same one-frame set, so GetKeyUp is true in the same frame
        /// as GetKeyDown. In Unity the release shows in a later frame, and GetKey stays true while
        /// the key is held.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return down.Contains(key); }
    }

    public static class Screen
    {
        /// <summary>
        /// Width and height stay 0 until SetResolution is called, while Unity reports the real
        /// screen size.
        /// </summary>
        public static int width { get; private set; }
        public static int height { get; private set; }
        public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        /// <summary>Host: the file that Save writes and that Load reads (none: Save keeps them in memory).</summary>
        public static string file;

        internal static void Reset() { values.Clear(); file = null; }

        /// <summary>Host: reads the prefs that Save wrote to file.</summary>
        public static void Load()
        {
            values.Clear();
            if (file == null || !File.Exists(file)) return;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] p = line.Split('\t');
                if (p.Length < 3) continue;
                string v = p[2].Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\");
                values[p[1]] = p[0] == "i" ? int.Parse(v, CultureInfo.InvariantCulture) : p[0] == "f" ? (object)float.Parse(v, CultureInfo.InvariantCulture) : v;
            }
        }

        public static void Save()
        {
            if (file == null) return;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> kv in values)
            {
                string kind = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                string v = Convert.ToString(kv.Value, CultureInfo.InvariantCulture).Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\t", "\\t");
                lines.Add(kind + "\t" + kv.Key + "\t" + v);
            }
            File.WriteAllLines(file, lines);
        }

        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteKey(string key) { values.Remove(key); }
        public static void DeleteAll() { values.Clear(); }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetFloat(string key, float value) { values[key] = value; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
        public static float GetFloat(string key) { return GetFloat(key, 0); }
        public static float GetFloat(string key, float defaultValue) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; }
        public static void LoadLevel(string name) { Host.RequestLevel(name); }
        public static AsyncOperation LoadLevelAsync(string name) { return Host.RequestLevelAsync(name); }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            string line = message == null ? "Null" : message.ToString();
            Host.log.Add(line);
            Console.WriteLine(line);
        }
    }
}
