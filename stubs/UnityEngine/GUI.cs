// Stand-in for Unity's immediate-mode GUI: each OnGUI pass records what was drawn, and a
// Button or slider answers the click or value that the host queued on it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    // The scripts set only the font of their styles; drawing is recorded, not rendered.
    [Serializable]
    public class GUIStyle
    {
        public Font font;
    }

    public class GUISkin : Object
    {
        public Font font;
        public GUIStyle box = new GUIStyle(), button = new GUIStyle(), label = new GUIStyle(), window = new GUIStyle();
        public GUIStyle horizontalSlider = new GUIStyle(), horizontalSliderThumb = new GUIStyle();
    }

    /// <summary>One thing that an OnGUI pass drew: its kind, absolute rect, text or texture name, and window.</summary>
    public class GUIItem
    {
        public string kind, text;
        public Rect rect;
        public int window = -1;
        public float value;
        internal bool Same(GUIItem o) { return o != null && kind == o.kind && text == o.text && rect == o.rect; }
        public override string ToString()
        {
            string where = "(" + (int)rect.x + "," + (int)rect.y + " " + (int)rect.width + "x" + (int)rect.height + ")";
            return kind + (window >= 0 ? " [window " + window + "]" : "") + " " + where + " " + (kind == "Slider" ? value.ToString("0.##") : "\"" + text + "\"");
        }
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        static GUISkin current, builtIn;
        static List<GUIItem> pass = new List<GUIItem>();
        static GUIItem click, slide;
        static float slideValue;
        static readonly Stack<Vector2> offsets = new Stack<Vector2>();
        static readonly Stack<int> windows = new Stack<int>();
        public static bool enabled = true;

        /// <summary>Host: what the last OnGUI pass drew, in order.</summary>
        public static List<GUIItem> drawn = new List<GUIItem>();

        public static GUISkin skin { get { return current ?? builtIn; } set { current = value; } }

        internal static void Reset()
        {
            current = null; builtIn = new GUISkin { name = "BuiltIn" }; pass = new List<GUIItem>(); drawn = new List<GUIItem>();
            click = slide = null; offsets.Clear(); windows.Clear(); enabled = true;
        }
        internal static void BeginPass() { pass = new List<GUIItem>(); current = null; }
        internal static void EndPass() { drawn = pass; click = slide = null; }

        /// <summary>Host: clicks, in the next pass, the button drawn last pass with this text or texture name.</summary>
        public static bool Click(string text) { return Click(drawn.Find(i => i.kind == "Button" && i.text == text)); }
        /// <summary>Host: clicks, in the next pass, the item drawn last pass at this index.</summary>
        public static bool Click(int index) { return index >= 0 && index < drawn.Count && Click(drawn[index]); }
        static bool Click(GUIItem item) { click = item; return item != null; }
        /// <summary>Host: moves, in the next pass, the slider drawn last pass at this index to the value.</summary>
        public static bool Slide(int index, float value)
        {
            if (index < 0 || index >= drawn.Count || drawn[index].kind != "Slider") return false;
            slide = drawn[index]; slideValue = value;
            return true;
        }

        static GUIItem Record(string kind, Rect r, string text)
        {
            Vector2 o = offsets.Count > 0 ? offsets.Peek() : Vector2.zero;
            GUIItem item = new GUIItem { kind = kind, rect = new Rect(r.x + o.x, r.y + o.y, r.width, r.height), text = text, window = windows.Count > 0 ? windows.Peek() : -1 };
            pass.Add(item);
            return item;
        }
        static string Name(Texture t) { return t == null ? "" : t.name; }

        public static void Label(Rect r, string text) { Record("Label", r, text); }
        public static void Label(Rect r, string text, GUIStyle style) { Record("Label", r, text); }
        public static void Label(Rect r, Texture image) { Record("Label", r, Name(image)); }
        public static void Label(Rect r, Texture image, GUIStyle style) { Record("Label", r, Name(image)); }
        public static void Box(Rect r, string text) { Record("Box", r, text); }
        public static void Box(Rect r, string text, GUIStyle style) { Record("Box", r, text); }
        public static void Box(Rect r, Texture image) { Record("Box", r, Name(image)); }
        public static void Box(Rect r, Texture image, GUIStyle style) { Record("Box", r, Name(image)); }

        static bool Pressed(GUIItem item)
        {
            if (!enabled || !item.Same(click)) return false;
            click = null;
            return true;
        }
        public static bool Button(Rect r, string text) { return Pressed(Record("Button", r, text)); }
        public static bool Button(Rect r, string text, GUIStyle style) { return Pressed(Record("Button", r, text)); }
        public static bool Button(Rect r, Texture image) { return Pressed(Record("Button", r, Name(image))); }
        public static bool Button(Rect r, Texture image, GUIStyle style) { return Pressed(Record("Button", r, Name(image))); }

        public static float HorizontalSlider(Rect r, float value, float left, float right) { return HorizontalSlider(r, value, left, right, null, null); }
        public static float HorizontalSlider(Rect r, float value, float left, float right, GUIStyle slider, GUIStyle thumb)
        {
            GUIItem item = Record("Slider", r, "");
            if (enabled && item.Same(slide)) { value = Mathf.Clamp(slideValue, Mathf.Min(left, right), Mathf.Max(left, right)); slide = null; }
            item.value = value;
            return value;
        }

        public static Rect Window(int id, Rect r, WindowFunction func, string title) { return Window(id, r, func, title, null); }
        public static Rect Window(int id, Rect r, WindowFunction func, string title, GUIStyle style)
        {
            Record("Window", r, title);
            offsets.Push(new Vector2(r.x, r.y)); windows.Push(id);
            try { func(id); }
            finally { offsets.Pop(); windows.Pop(); }
            return r;
        }
    }
}
