// Stand-in for the engine's immediate-mode GUI (UnityEngine: GUI, GUILayout, GUIStyle, GUIContent, GUISkin, GUIUtility): calls are accepted, nothing is drawn, buttons are never pressed.
namespace UnityEngine
{
    public class GUIContent
    {
        public static readonly GUIContent none = new GUIContent(string.Empty);

        public GUIContent()
        {
            this.text = string.Empty;
            this.tooltip = string.Empty;
        }

        public GUIContent(string text)
        {
            this.text = text;
            this.tooltip = string.Empty;
        }

        public GUIContent(string text, string tooltip)
        {
            this.text = text;
            this.tooltip = tooltip;
        }

        public string text { get; set; }

        public string tooltip { get; set; }

        public Texture image { get; set; }
    }

    public class GUIStyle
    {
        public GUIStyle()
        {
            this.name = string.Empty;
        }

        /// <summary>
        /// Only name, fontSize, wordWrap and richText are copied, and the stretch and fixed-size
        /// settings start at their defaults. Unity's copy constructor copies every setting of the
        /// source style.
        /// </summary>
        public GUIStyle(GUIStyle other)
        {
            this.name = other != null ? other.name : string.Empty;
            this.fontSize = other != null ? other.fontSize : 0;
            this.wordWrap = other != null && other.wordWrap;
            this.richText = other != null && other.richText;
        }

        /// <summary>
        /// A new style is built on each read, so changes made through it are lost, whereas Unity
        /// returns one shared instance.
        /// </summary>
        public static GUIStyle none
        {
            get { return new GUIStyle(); }
        }

        public string name { get; set; }

        public int fontSize { get; set; }

        public bool wordWrap { get; set; }

        public bool richText { get; set; }

        public bool stretchWidth { get; set; }

        public bool stretchHeight { get; set; }

        public float fixedWidth { get; set; }

        public float fixedHeight { get; set; }

        /// <summary>
        /// Size is estimated from the character count instead of measuring glyphs as Unity does.
        /// With fontSize 0 the size falls back to 12, so "Hello" gives 5 × 12 × 0.6 = 36 wide and
        /// 12 × 1.2 = 14.4 high.
        /// </summary>
        public Vector2 CalcSize(GUIContent content)
        {
            int length = content != null && content.text != null ? content.text.Length : 0;
            float size = this.fontSize > 0 ? this.fontSize : 12f;
            return new Vector2(length * size * 0.6f, size * 1.2f);
        }
    }

    public sealed class GUISkin : ScriptableObject
    {
        public GUIStyle label { get; set; } = new GUIStyle();

        public GUIStyle button { get; set; } = new GUIStyle();

        public GUIStyle box { get; set; } = new GUIStyle();

        public GUIStyle textField { get; set; } = new GUIStyle();

        public GUIStyle textArea { get; set; } = new GUIStyle();

        public GUIStyle window { get; set; } = new GUIStyle();
    }

    public sealed class GUILayoutOption
    {
        internal GUILayoutOption()
        {
        }
    }

    public static class GUIUtility
    {
        /// The clipboard of this process.
        public static string systemCopyBuffer { get; set; } = string.Empty;

        public static int hotControl { get; set; }

        public static int keyboardControl { get; set; }
    }

    /// <summary>
    /// These functions accept calls from anywhere in this stub, while Unity throws
    /// ArgumentException when GUI functions run outside OnGUI.
    /// </summary>
    public static class GUI
    {
        public static Color color { get; set; } = Color.white;

        public static Color backgroundColor { get; set; } = Color.white;

        public static Color contentColor { get; set; } = Color.white;

        public static bool enabled { get; set; } = true;

        public static bool changed { get; set; }

        public static int depth { get; set; }

        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

        public static GUISkin skin { get; set; }

        public static void Label(Rect position, string text)
        {
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
        }

        public static void Label(Rect position, GUIContent content)
        {
        }

        public static void Box(Rect position, string text)
        {
        }

        public static void Box(Rect position, GUIContent content)
        {
        }

        public static bool Button(Rect position, string text)
        {
            return false;
        }

        public static bool Button(Rect position, GUIContent content)
        {
            return false;
        }

        public static bool Toggle(Rect position, bool value, string text)
        {
            return value;
        }

        public static string TextField(Rect position, string text)
        {
            return text;
        }

        public static string TextArea(Rect position, string text)
        {
            return text;
        }

        public static void DrawTexture(Rect position, Texture image)
        {
        }

        /// <summary>
        /// The window function is never invoked, so code inside it does not run in this stub. Unity
        /// calls it to draw the window contents.
        /// </summary>
        public static Rect Window(int id, Rect clientRect, GUI.WindowFunction func, string text)
        {
            return clientRect;
        }

        public static void DragWindow()
        {
        }

        public delegate void WindowFunction(int id);
    }

    public static class GUILayout
    {
        public static GUILayoutOption Width(float width)
        {
            return new GUILayoutOption();
        }

        public static GUILayoutOption Height(float height)
        {
            return new GUILayoutOption();
        }

        public static GUILayoutOption MinWidth(float minWidth)
        {
            return new GUILayoutOption();
        }

        public static GUILayoutOption MaxWidth(float maxWidth)
        {
            return new GUILayoutOption();
        }

        public static GUILayoutOption ExpandWidth(bool expand)
        {
            return new GUILayoutOption();
        }

        public static GUILayoutOption ExpandHeight(bool expand)
        {
            return new GUILayoutOption();
        }

        public static void Label(string text, params GUILayoutOption[] options)
        {
        }

        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options)
        {
        }

        public static void Label(GUIContent content, params GUILayoutOption[] options)
        {
        }

        public static void Label(Texture image, params GUILayoutOption[] options)
        {
        }

        public static void Box(string text, params GUILayoutOption[] options)
        {
        }

        public static void Box(string text, GUIStyle style, params GUILayoutOption[] options)
        {
        }

        public static void Box(GUIContent content, params GUILayoutOption[] options)
        {
        }

        public static bool Button(string text, params GUILayoutOption[] options)
        {
            return false;
        }

        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options)
        {
            return false;
        }

        public static bool Button(GUIContent content, params GUILayoutOption[] options)
        {
            return false;
        }

        public static bool Toggle(bool value, string text, params GUILayoutOption[] options)
        {
            return value;
        }

        public static string TextField(string text, params GUILayoutOption[] options)
        {
            return text;
        }

        public static string TextArea(string text, params GUILayoutOption[] options)
        {
            return text;
        }

        public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options)
        {
            return value;
        }

        public static void Space(float pixels)
        {
        }

        public static void FlexibleSpace()
        {
        }

        /// <summary>
        /// Begin and End calls are neither paired nor checked here, while Unity reports an error
        /// when a layout group is ended without being begun.
        /// </summary>
        public static void BeginHorizontal(params GUILayoutOption[] options)
        {
        }

        public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options)
        {
        }

        public static void EndHorizontal()
        {
        }

        public static void BeginVertical(params GUILayoutOption[] options)
        {
        }

        public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options)
        {
        }

        public static void EndVertical()
        {
        }

        public static void BeginArea(Rect screenRect)
        {
        }

        public static void BeginArea(Rect screenRect, string text)
        {
        }

        public static void BeginArea(Rect screenRect, GUIStyle style)
        {
        }

        public static void EndArea()
        {
        }

        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options)
        {
            return scrollPosition;
        }

        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style)
        {
            return scrollPosition;
        }

        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options)
        {
            return scrollPosition;
        }

        public static void EndScrollView()
        {
        }
    }
}
