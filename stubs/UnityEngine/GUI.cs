// Stand-in for the engine's immediate-mode GUI (UnityEngine.GUI): nothing is drawn; each call of a
// frame is recorded in GUI.Drawn so a run can read back what would be on screen.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public class GUIStyleState { public Color textColor; }

    public class GUIStyle
    {
        public GUIStyle() { }
        public GUIStyle(GUIStyle other) { alignment = other.alignment; fontSize = other.fontSize; normal.textColor = other.normal.textColor; }
        public GUIStyleState normal { get; } = new GUIStyleState();
        public TextAnchor alignment { get; set; }
        public int fontSize { get; set; }
    }

    public class GUISkin { public GUIStyle label { get; } = new GUIStyle(); }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        /// <summary>One drawn element of the current frame: kind, rect, text and colour.</summary>
        public sealed class Element
        {
            public string kind; public Rect rect; public string text; public Color color;
            public override string ToString() { return kind + " " + rect + " " + text; }
        }

        public static readonly List<Element> Drawn = new List<Element>();
        public static GUISkin skin { get; } = new GUISkin();
        public static Color color { get; set; } = Color.white;

        internal static void BeginFrame() { Drawn.Clear(); }

        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
        {
            Drawn.Add(new Element { kind = "Window", rect = clientRect, text = text, color = color });
            func(id);
            return clientRect;
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
            Drawn.Add(new Element { kind = "Label", rect = position, text = text, color = color });
        }

        public static void DragWindow(Rect position) { }
    }
}
