// Stand-in for the engine's PlayerPrefs (UnityEngine): int/float/string preferences kept in a file under persistentDataPath.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class PlayerPrefsException : Exception
    {
        public PlayerPrefsException(string error)
            : base(error)
        {
        }
    }

    public static class PlayerPrefs
    {
        private const string FileName = "PlayerPrefs.txt";

        private static readonly object s_Lock = new object();
        private static Dictionary<string, object> s_Values;
        private static string s_LoadedFrom;

        private static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, FileName); }
        }

        private static Dictionary<string, object> Values
        {
            get
            {
                string path = FilePath;
                if (s_Values == null || s_LoadedFrom != path)
                {
                    s_Values = Read(path);
                    s_LoadedFrom = path;
                }
                return s_Values;
            }
        }

        private static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        private static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    i++;
                    char n = s[i];
                    sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private static Dictionary<string, object> Read(string path)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            if (!File.Exists(path))
            {
                return values;
            }
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string[] parts = line.Split('\t');
                if (parts.Length != 3)
                {
                    continue;
                }
                string key = Unescape(parts[1]);
                string raw = Unescape(parts[2]);
                switch (parts[0])
                {
                    case "i":
                        int i;
                        if (int.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
                        {
                            values[key] = i;
                        }
                        break;
                    case "f":
                        float f;
                        if (float.TryParse(raw, NumberStyles.Float, CultureInfo.InvariantCulture, out f))
                        {
                            values[key] = f;
                        }
                        break;
                    case "s":
                        values[key] = raw;
                        break;
                }
            }
            return values;
        }

        public static void SetInt(string key, int value)
        {
            lock (s_Lock)
            {
                Values[key] = value;
            }
        }

        public static void SetFloat(string key, float value)
        {
            lock (s_Lock)
            {
                Values[key] = value;
            }
        }

        public static void SetString(string key, string value)
        {
            lock (s_Lock)
            {
                Values[key] = value ?? string.Empty;
            }
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static float GetFloat(string key, float defaultValue)
        {
            return Get(key, defaultValue);
        }

        public static float GetFloat(string key)
        {
            return GetFloat(key, 0f);
        }

        public static string GetString(string key, string defaultValue)
        {
            return Get(key, defaultValue);
        }

        /// <summary>The value under key when it is a T, else defaultValue.</summary>
        private static T Get<T>(string key, T defaultValue)
        {
            lock (s_Lock)
            {
                object v;
                return Values.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
            }
        }

        public static string GetString(string key)
        {
            return GetString(key, string.Empty);
        }

        public static bool HasKey(string key)
        {
            lock (s_Lock)
            {
                return Values.ContainsKey(key);
            }
        }

        public static void DeleteKey(string key)
        {
            lock (s_Lock)
            {
                Values.Remove(key);
            }
        }

        public static void DeleteAll()
        {
            lock (s_Lock)
            {
                Values.Clear();
            }
        }

        /// Writes the preferences to persistentDataPath/PlayerPrefs.txt.
        public static void Save()
        {
            // Only this call writes the file. Unity also saves the preferences by itself when the
            // application quits.
            lock (s_Lock)
            {
                Dictionary<string, object> values = Values;
                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<string, object> pair in values)
                {
                    string type = pair.Value is int ? "i" : (pair.Value is float ? "f" : "s");
                    string raw = pair.Value is float ? ((float)pair.Value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
                    sb.Append(type).Append('\t').Append(Escape(pair.Key)).Append('\t').Append(Escape(raw)).Append('\n');
                }
                string path = FilePath;
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
            }
        }

        /// Forgets the values in memory (they are read again from the file on next use).
        internal static void StandInReload()
        {
            lock (s_Lock)
            {
                s_Values = null;
                s_LoadedFrom = null;
            }
        }
    }
}
