namespace Localize
{
    /// <summary>
    /// Text lookup for the UI: T gives the source string itself (no translation table is loaded),
    /// with string.Format arguments.
    /// </summary>
    public static class Strings
    {
        public static string T(string text, params object[] args)
        {
            if (text == null)
            {
                return string.Empty;
            }
            if (args == null || args.Length == 0)
            {
                return text;
            }
            return string.Format(text, args);
        }
    }
}
