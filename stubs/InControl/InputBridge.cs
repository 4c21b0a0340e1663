// Stand-in for InControl's reading of the engine's input: maps Key and Mouse to the engine's KeyCode by name and reads Input.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace InControl
{
    internal static class InputBridge
    {
        private static readonly Dictionary<Key, KeyCode[]> keyCodes = new Dictionary<Key, KeyCode[]>();
        private static readonly Dictionary<Mouse, KeyCode[]> mouseCodes = new Dictionary<Mouse, KeyCode[]>();

        /// <summary>Engine key codes for an InControl key (a modifier like Shift maps to both sides); empty when the engine has no such key.</summary>
        internal static KeyCode[] KeyCodesFor(Key key)
        {
            return CodesFor(keyCodes, key, KeyNames);
        }

        internal static KeyCode[] KeyCodesFor(Mouse mouse)
        {
            return CodesFor(mouseCodes, mouse, MouseNames);
        }

        /// <summary>The codes for the names of input, resolved once and kept in cache.</summary>
        private static KeyCode[] CodesFor<T>(Dictionary<T, KeyCode[]> cache, T input, Func<T, string[]> names)
        {
            lock (cache)
            {
                KeyCode[] codes;
                if (!cache.TryGetValue(input, out codes))
                {
                    codes = Resolve(names(input));
                    cache[input] = codes;
                }
                return codes;
            }
        }

        private static KeyCode[] Resolve(string[] names)
        {
            var list = new List<KeyCode>();
            foreach (string name in names)
            {
                KeyCode code;
                if (Enum.TryParse(name, false, out code))
                {
                    list.Add(code);
                }
            }
            return list.ToArray();
        }

        private static string[] KeyNames(Key key)
        {
            switch (key)
            {
                case Key.None:
                    return new string[0];
                case Key.Shift:
                    return new[] { "LeftShift", "RightShift" };
                case Key.Alt:
                    return new[] { "LeftAlt", "RightAlt" };
                case Key.Command:
                    return new[] { "LeftCommand", "RightCommand" };
                case Key.Control:
                    return new[] { "LeftControl", "RightControl" };
                case Key.Backquote:
                    return new[] { "BackQuote" };
                case Key.Numlock:
                    return new[] { "Numlock" };
                case Key.CapsLock:
                    return new[] { "CapsLock" };
                case Key.PadDivide:
                    return new[] { "KeypadDivide" };
                case Key.PadMultiply:
                    return new[] { "KeypadMultiply" };
                case Key.PadMinus:
                    return new[] { "KeypadMinus" };
                case Key.PadPlus:
                    return new[] { "KeypadPlus" };
                case Key.PadEnter:
                    return new[] { "KeypadEnter" };
                case Key.PadPeriod:
                    return new[] { "KeypadPeriod" };
                case Key.PadEquals:
                    return new[] { "KeypadEquals" };
            }
            string name = key.ToString();
            if (name.Length == 4 && name.StartsWith("Key", StringComparison.Ordinal) && char.IsDigit(name[3]))
            {
                return new[] { "Alpha" + name[3] };
            }
            if (name.Length == 4 && name.StartsWith("Pad", StringComparison.Ordinal) && char.IsDigit(name[3]))
            {
                return new[] { "Keypad" + name[3] };
            }
            return new[] { name };
        }

        private static string[] MouseNames(Mouse mouse)
        {
            switch (mouse)
            {
                case Mouse.LeftButton:
                    return new[] { "Mouse0" };
                case Mouse.RightButton:
                    return new[] { "Mouse1" };
                case Mouse.MiddleButton:
                    return new[] { "Mouse2" };
                case Mouse.Button4:
                    return new[] { "Mouse3" };
                case Mouse.Button5:
                    return new[] { "Mouse4" };
                case Mouse.Button6:
                    return new[] { "Mouse5" };
                case Mouse.Button7:
                    return new[] { "Mouse6" };
                default:
                    return new string[0];
            }
        }

        internal static bool IsHeld(KeyCode[] codes)
        {
            for (int i = 0; i < codes.Length; i++)
            {
                if (Input.GetKey(codes[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Whether any of the codes was held on the previous frame, worked out from this frame's down/up edges.</summary>
        internal static bool WasHeld(KeyCode[] codes)
        {
            for (int i = 0; i < codes.Length; i++)
            {
                if ((Input.GetKey(codes[i]) && !Input.GetKeyDown(codes[i])) || Input.GetKeyUp(codes[i]))
                {
                    return true;
                }
            }
            return false;
        }

        internal static bool WentDown(KeyCode[] codes)
        {
            for (int i = 0; i < codes.Length; i++)
            {
                if (Input.GetKeyDown(codes[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Mouse movement and wheel: the engine's mouse axes this frame.</summary>
        internal static float MouseAxis(Mouse mouse)
        {
            switch (mouse)
            {
                case Mouse.NegativeX:
                    return Mathf.Max(0f, -Input.GetAxis("Mouse X"));
                case Mouse.PositiveX:
                    return Mathf.Max(0f, Input.GetAxis("Mouse X"));
                case Mouse.NegativeY:
                    return Mathf.Max(0f, -Input.GetAxis("Mouse Y"));
                case Mouse.PositiveY:
                    return Mathf.Max(0f, Input.GetAxis("Mouse Y"));
                case Mouse.PositiveScrollWheel:
                    return Mathf.Max(0f, Input.mouseScrollDelta.y);
                case Mouse.NegativeScrollWheel:
                    return Mathf.Max(0f, -Input.mouseScrollDelta.y);
                default:
                    return 0f;
            }
        }
    }
}
