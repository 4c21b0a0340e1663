// Stand-in for the engine's Input (UnityEngine): key, button, axis and mouse state that the player or tests feed in (StandIn* methods).
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public static class Input
    {
        private static readonly HashSet<KeyCode> s_Held = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> s_Down = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> s_Up = new HashSet<KeyCode>();
        private static readonly List<KeyValuePair<KeyCode, bool>> s_PendingKeys = new List<KeyValuePair<KeyCode, bool>>();
        private static readonly HashSet<string> s_ButtonsHeld = new HashSet<string>();
        private static readonly HashSet<string> s_ButtonsDown = new HashSet<string>();
        private static readonly HashSet<string> s_ButtonsUp = new HashSet<string>();
        private static readonly List<KeyValuePair<string, bool>> s_PendingButtons = new List<KeyValuePair<string, bool>>();
        private static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();
        private static readonly StringBuilder s_PendingText = new StringBuilder();
        private static string s_InputString = string.Empty;
        private static Vector3 s_MousePosition;
        private static Vector2 s_MouseScrollDelta;
        private static Vector2 s_PendingScroll;

        public static Vector3 mousePosition
        {
            get { return s_MousePosition; }
        }

        public static Vector2 mouseScrollDelta
        {
            get { return s_MouseScrollDelta; }
        }

        /// <summary>
        /// Fixed true here; Unity reports whether a mouse is actually attached.
        /// </summary>
        public static bool mousePresent
        {
            get { return true; }
        }

        public static bool anyKey
        {
            get { return s_Held.Count > 0 || s_ButtonsHeld.Count > 0; }
        }

        public static bool anyKeyDown
        {
            get { return s_Down.Count > 0 || s_ButtonsDown.Count > 0; }
        }

        public static string inputString
        {
            get { return s_InputString; }
        }

        /// <summary>
        /// Fixed false here, and compositionString is always empty; Unity reports the platform's
        /// IME state.
        /// </summary>
        public static bool imeIsSelected
        {
            get { return false; }
        }

        public static string compositionString
        {
            get { return string.Empty; }
        }

        public static Vector2 compositionCursorPos { get; set; }

        public static bool multiTouchEnabled { get; set; }

        /// <summary>
        /// Fixed 0 here, and touchSupported is fixed false; Unity reports real touches on touch
        /// devices.
        /// </summary>
        public static int touchCount
        {
            get { return 0; }
        }

        public static bool touchSupported
        {
            get { return false; }
        }

        public static bool GetKey(KeyCode key)
        {
            return s_Held.Contains(key);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return s_Down.Contains(key);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return s_Up.Contains(key);
        }

        private static KeyCode ParseKey(string name)
        {
            KeyCode key;
            if (name != null && name.Length == 1 && char.IsLetter(name[0]))
            {
                name = name.ToUpperInvariant();
            }
            if (name != null && name.Length == 1 && char.IsDigit(name[0]))
            {
                name = "Alpha" + name;
            }
            if (name != null && Enum.TryParse<KeyCode>(name.Replace(" ", string.Empty), true, out key))
            {
                return key;
            }
            throw new ArgumentException("Input Key named: " + name + " is unknown");
        }

        /// <summary>
        /// Names are matched against KeyCode member names, ignoring case and spaces, so a Unity key
        /// name that differs from its member, such as "up" for UpArrow, throws here.
        /// </summary>
        public static bool GetKey(string name)
        {
            return GetKey(ParseKey(name));
        }

        public static bool GetKeyDown(string name)
        {
            return GetKeyDown(ParseKey(name));
        }

        public static bool GetKeyUp(string name)
        {
            return GetKeyUp(ParseKey(name));
        }

        /// <summary>
        /// Any name is accepted here and reads false until fed; Unity throws ArgumentException for
        /// a button not set up in the Input Manager.
        /// </summary>
        public static bool GetButton(string buttonName)
        {
            return s_ButtonsHeld.Contains(buttonName);
        }

        public static bool GetButtonDown(string buttonName)
        {
            return s_ButtonsDown.Contains(buttonName);
        }

        public static bool GetButtonUp(string buttonName)
        {
            return s_ButtonsUp.Contains(buttonName);
        }

        /// <summary>
        /// Returns the fed value at once, with no sensitivity or smoothing, and 0 for an unknown
        /// axis, where Unity throws ArgumentException.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            float value;
            return s_Axes.TryGetValue(axisName, out value) ? value : 0f;
        }

        /// <summary>
        /// Takes only the sign of GetAxis, e.g. 0.3 gives 1 and -0.2 gives -1; Unity returns the
        /// unsmoothed device value, which for an analog stick can lie between.
        /// </summary>
        public static float GetAxisRaw(string axisName)
        {
            float value = GetAxis(axisName);
            return value > 0f ? 1f : (value < 0f ? -1f : 0f);
        }

        public static bool GetMouseButton(int button)
        {
            return GetKey(KeyCode.Mouse0 + button);
        }

        public static bool GetMouseButtonDown(int button)
        {
            return GetKeyDown(KeyCode.Mouse0 + button);
        }

        public static bool GetMouseButtonUp(int button)
        {
            return GetKeyUp(KeyCode.Mouse0 + button);
        }

        public static string[] GetJoystickNames()
        {
            return new string[0];
        }

        /// <summary>
        /// Clears axes and held keys only; held virtual buttons and this frame's down and up sets
        /// stay, whereas Unity resets buttons as well.
        /// </summary>
        public static void ResetInputAxes()
        {
            s_Axes.Clear();
            s_Held.Clear();
        }

        // ---- feeding (the player and tests): changes show from the next frame on ----

        /// Presses a key: held from the next frame on, GetKeyDown true in that frame only.
        public static void StandInPressKey(KeyCode key)
        {
            lock (s_PendingKeys)
            {
                s_PendingKeys.Add(new KeyValuePair<KeyCode, bool>(key, true));
            }
        }

        /// Releases a key: GetKeyUp true in the next frame only.
        public static void StandInReleaseKey(KeyCode key)
        {
            lock (s_PendingKeys)
            {
                s_PendingKeys.Add(new KeyValuePair<KeyCode, bool>(key, false));
            }
        }

        /// Presses or releases a virtual button (GetButton*).
        public static void StandInSetButton(string buttonName, bool pressed)
        {
            lock (s_PendingKeys)
            {
                s_PendingButtons.Add(new KeyValuePair<string, bool>(buttonName, pressed));
            }
        }

        /// Sets a virtual axis value (GetAxis), at once.
        public static void StandInSetAxis(string axisName, float value)
        {
            s_Axes[axisName] = Mathf.Clamp(value, -1f, 1f);
        }

        /// Moves the mouse (screen pixels), at once.
        public static void StandInSetMousePosition(Vector3 position)
        {
            s_MousePosition = position;
        }

        /// Scrolls the wheel: mouseScrollDelta for the next frame.
        public static void StandInScroll(Vector2 delta)
        {
            lock (s_PendingKeys)
            {
                s_PendingScroll += delta;
            }
        }

        /// Types text: inputString of the next frame.
        public static void StandInType(string text)
        {
            lock (s_PendingKeys)
            {
                s_PendingText.Append(text);
            }
        }

        /// Moves fed input into this frame's state (StandIn.Engine.Frame calls it first).
        internal static void StandInBeginFrame()
        {
            s_Down.Clear();
            s_Up.Clear();
            s_ButtonsDown.Clear();
            s_ButtonsUp.Clear();
            lock (s_PendingKeys)
            {
                List<KeyValuePair<KeyCode, bool>> later = new List<KeyValuePair<KeyCode, bool>>();
                foreach (KeyValuePair<KeyCode, bool> p in s_PendingKeys)
                {
                    if (later.Count > 0 || (!p.Value && s_Down.Contains(p.Key)))
                    {
                        // A key pressed and released between two frames: down in this frame, up in the next.
                        later.Add(p);
                    }
                    else if (p.Value)
                    {
                        if (s_Held.Add(p.Key))
                        {
                            s_Down.Add(p.Key);
                        }
                    }
                    else if (s_Held.Remove(p.Key))
                    {
                        s_Up.Add(p.Key);
                    }
                }
                s_PendingKeys.Clear();
                s_PendingKeys.AddRange(later);
                foreach (KeyValuePair<string, bool> p in s_PendingButtons)
                {
                    if (p.Value)
                    {
                        if (s_ButtonsHeld.Add(p.Key))
                        {
                            s_ButtonsDown.Add(p.Key);
                        }
                    }
                    else if (s_ButtonsHeld.Remove(p.Key))
                    {
                        s_ButtonsUp.Add(p.Key);
                    }
                }
                s_PendingButtons.Clear();
                s_InputString = s_PendingText.ToString();
                s_PendingText.Clear();
                s_MouseScrollDelta = s_PendingScroll;
                s_PendingScroll = Vector2.zero;
            }
        }

        internal static void StandInReset()
        {
            lock (s_PendingKeys)
            {
                s_PendingKeys.Clear();
                s_PendingButtons.Clear();
                s_PendingText.Clear();
                s_PendingScroll = Vector2.zero;
            }
            s_Held.Clear();
            s_Down.Clear();
            s_Up.Clear();
            s_ButtonsHeld.Clear();
            s_ButtonsDown.Clear();
            s_ButtonsUp.Clear();
            s_Axes.Clear();
            s_InputString = string.Empty;
            s_MousePosition = Vector3.zero;
            s_MouseScrollDelta = Vector2.zero;
        }
    }
}
