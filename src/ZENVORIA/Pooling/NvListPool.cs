using System.Collections.Generic;

namespace ZENVORIA.Pooling
{
    /// <summary>
    /// Reuses List&lt;T&gt; instances: Claim hands out an empty list (from the pool when one is
    /// free), Release clears it and keeps it for the next Claim.
    /// </summary>
    public static class NvListPool<T>
    {
        private static readonly Stack<List<T>> free = new Stack<List<T>>();

        public static List<T> Claim(int capacity)
        {
            List<T> list;
            lock (free)
            {
                list = free.Count > 0 ? free.Pop() : null;
            }
            if (list == null)
            {
                return new List<T>(capacity);
            }
            if (list.Capacity < capacity)
            {
                list.Capacity = capacity;
            }
            return list;
        }

        public static void Release(List<T> list)
        {
            if (list == null)
            {
                return;
            }
            list.Clear();
            lock (free)
            {
                free.Push(list);
            }
        }

        /// <summary>
        /// The number of lists waiting in the pool.
        /// </summary>
        public static int FreeCount
        {
            get { return free.Count; }
        }
    }
}
