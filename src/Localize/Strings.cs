using System.Collections.Generic;

namespace Localize
{
    /// <summary>
    /// Text lookup for the UI: T gives the translation of a source string for the current
    /// language (the source string itself when none is loaded), with string.Format arguments.
    /// </summary>
    public static class Strings
    {
        private static readonly Dictionary<string, string> translations = new Dictionary<string, string>();

        public static string CurrentCulture { get; private set; } = "en-US";

        /// <summary>
        /// Replaces the translation table; a null table goes back to the source strings.
        /// </summary>
        public static void LoadTranslations(string culture, IDictionary<string, string> table)
        {
            translations.Clear();
            CurrentCulture = culture;
            if (table == null)
            {
                return;
            }
            foreach (KeyValuePair<string, string> entry in table)
            {
                translations[entry.Key] = entry.Value;
            }
        }

        public static string T(string text, params object[] args)
        {
            if (text == null)
            {
                return string.Empty;
            }
            string translated;
            if (!translations.TryGetValue(text, out translated))
            {
                translated = text;
            }
            if (args == null || args.Length == 0)
            {
                return translated;
            }
            return string.Format(translated, args);
        }
    }
}
