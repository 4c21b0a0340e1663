namespace ZENVORIA.Logging
{
    /// <summary>
    /// Ordered from most to least verbose: a logger at Warning drops Debug and Log messages.
    /// </summary>
    public enum LogLevel
    {
        Debug,
        Log,
        Warning,
        Error
    }
}
