// Stand-in for the engine's ColorUtility (UnityEngine): HTML colour strings to and from Color.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public static class ColorUtility
    {
        private static readonly Dictionary<string, Color> s_Named = new Dictionary<string, Color>(StringComparer.OrdinalIgnoreCase)
        {
            { "red", new Color(1f, 0f, 0f, 1f) },
            { "cyan", new Color(0f, 1f, 1f, 1f) },
            { "blue", new Color(0f, 0f, 1f, 1f) },
            { "darkblue", new Color(0f, 0f, 160f / 255f, 1f) },
            { "lightblue", new Color(173f / 255f, 216f / 255f, 230f / 255f, 1f) },
            { "purple", new Color(128f / 255f, 0f, 128f / 255f, 1f) },
            { "yellow", new Color(1f, 1f, 0f, 1f) },
            { "lime", new Color(0f, 1f, 0f, 1f) },
            { "fuchsia", new Color(1f, 0f, 1f, 1f) },
            { "magenta", new Color(1f, 0f, 1f, 1f) },
            { "white", new Color(1f, 1f, 1f, 1f) },
            { "silver", new Color(192f / 255f, 192f / 255f, 192f / 255f, 1f) },
            { "grey", new Color(128f / 255f, 128f / 255f, 128f / 255f, 1f) },
            { "gray", new Color(128f / 255f, 128f / 255f, 128f / 255f, 1f) },
            { "black", new Color(0f, 0f, 0f, 1f) },
            { "orange", new Color(1f, 165f / 255f, 0f, 1f) },
            { "brown", new Color(165f / 255f, 42f / 255f, 42f / 255f, 1f) },
            { "maroon", new Color(128f / 255f, 0f, 0f, 1f) },
            { "green", new Color(0f, 128f / 255f, 0f, 1f) },
            { "olive", new Color(128f / 255f, 128f / 255f, 0f, 1f) },
            { "navy", new Color(0f, 0f, 128f / 255f, 1f) },
            { "teal", new Color(0f, 128f / 255f, 128f / 255f, 1f) },
            { "aqua", new Color(0f, 1f, 1f, 1f) },
        };

        public static bool TryParseHtmlString(string htmlString, out Color color)
        {
            color = new Color(0f, 0f, 0f, 1f);
            if (string.IsNullOrEmpty(htmlString))
            {
                return false;
            }
            if (htmlString[0] != '#')
            {
                return s_Named.TryGetValue(htmlString, out color);
            }
            string hex = htmlString.Substring(1);
            uint value;
            if (!uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
            {
                return false;
            }
            switch (hex.Length)
            {
                case 3:
                    color = new Color(((value >> 8) & 0xF) * 17 / 255f, ((value >> 4) & 0xF) * 17 / 255f, (value & 0xF) * 17 / 255f, 1f);
                    return true;
                case 4:
                    color = new Color(((value >> 12) & 0xF) * 17 / 255f, ((value >> 8) & 0xF) * 17 / 255f, ((value >> 4) & 0xF) * 17 / 255f, (value & 0xF) * 17 / 255f);
                    return true;
                case 6:
                    color = new Color32((byte)(value >> 16), (byte)(value >> 8), (byte)value, 255);
                    return true;
                case 8:
                    color = new Color32((byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value);
                    return true;
                default:
                    return false;
            }
        }

        public static string ToHtmlStringRGB(Color color)
        {
            Color32 c = color;
            return string.Format(CultureInfo.InvariantCulture, "{0:X2}{1:X2}{2:X2}", c.r, c.g, c.b);
        }

        public static string ToHtmlStringRGBA(Color color)
        {
            Color32 c = color;
            return string.Format(CultureInfo.InvariantCulture, "{0:X2}{1:X2}{2:X2}{3:X2}", c.r, c.g, c.b, c.a);
        }
    }
}
