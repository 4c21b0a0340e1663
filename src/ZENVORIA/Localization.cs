namespace ZENVORIA
{
    /// <summary>
    /// Looks up display text by key. No string table is loaded, so every key is returned as it
    /// is and plain text passes through unchanged.
    /// </summary>
    public static class Localization
    {
        public static string Localize(string key)
        {
            return key;
        }
    }
}
