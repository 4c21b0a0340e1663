using System;
using System.Collections.Generic;

namespace BestHTTP.Caching
{
    /// <summary>
    /// Helper class to ensure we only process the same request at a time, and doesn't download the same thing over.
    /// </summary>
    internal sealed class HTTPCacheFileLock
    {
        private static Dictionary<Uri, object> FileLocks = new Dictionary<Uri, object>();
        private static object SyncRoot = new object();

        /// <summary>
        /// Gives the same object for the same Uri until Remove or Clear is called, so callers
        /// locking on it run one at a time per Uri.
        /// </summary>
        internal static object Acquire(Uri uri)
        {
            // SyncRoot guards the shared dictionary across threads.
            lock(SyncRoot)
            {
                object forLock;
                if (!FileLocks.TryGetValue(uri, out forLock))
                    FileLocks.Add(uri, forLock = new object());

                return forLock;
            }
        }

        /// <summary>
        /// After removal, a later Acquire returns a new object.
        /// </summary>
        internal static void Remove(Uri uri)
        {
            lock (SyncRoot)
                if (FileLocks.ContainsKey(uri))
                    FileLocks.Remove(uri);
        }

        internal static void Clear()
        {
            lock (SyncRoot)
                FileLocks.Clear();
        }
    }
}
