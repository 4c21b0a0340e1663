using System;

namespace BestHTTP.Caching
{
    /// <summary>
    /// Parameters of the cache maintenance process.
    /// </summary>
    public sealed class HTTPCacheMaintananceParams
    {
        /// <summary>
        /// Period of time in which an entry considered deprecated without a maintenance request.
        /// </summary>
        public TimeSpan DeleteOlder { get; private set; }

        /// <summary>
        /// Maximum size allowed of the cache.
        /// </summary>
        public ulong MaxCacheSize { get; private set; }

        /// <summary>
        /// Creates an HTTPCacheMaintananceParams object.
        /// </summary>
        /// <param name="deleteOlder">Period of time in which an entry considered deprecated without a maintenance request.</param>
        /// <param name="maxCacheSize">Maximum size allowed of the cache.</param>
        public HTTPCacheMaintananceParams(TimeSpan deleteOlder, ulong maxCacheSize)
        {
            // No checks are made here, so a zero or negative span and a zero size are stored as
            // given.
            DeleteOlder = deleteOlder;
            // Being a ulong, the size can never be negative.
            MaxCacheSize = maxCacheSize;
        }
    }
}
