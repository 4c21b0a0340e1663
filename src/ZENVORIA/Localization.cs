using System.Collections.Generic;

namespace ZENVORIA
{
    /// <summary>
    /// Looks up display text by key. A key without an entry is returned as it is, so plain text
    /// passes through unchanged.
    /// </summary>
    public static class Localization
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public static string Localize(string key)
        {
            string result;
            lock (strings)
            {
                if (key != null && strings.TryGetValue(key, out result))
                {
                    return result;
                }
            }
            return key;
        }

        /// <summary>
        /// Adds or replaces entries of the string table.
        /// </summary>
        public static void SetStrings(IDictionary<string, string> table)
        {
            lock (strings)
            {
                foreach (KeyValuePair<string, string> pair in table)
                {
                    strings[pair.Key] = pair.Value;
                }
            }
        }
    }
}
