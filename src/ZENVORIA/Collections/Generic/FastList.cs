/*
 * A growable list whose backing array is exposed through Buffer so callers can loop over it
 * directly. Every removal and Clear writes default(T) into the freed slots, so the unused tail
 * past Count never holds old items. Indexing, IndexOf, enumeration and the copy methods stay
 * within Count. The array is replaced whenever it grows.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ZENVORIA.Collections.Generic
{
    /// <summary>
    /// A list over an open array: Buffer gives the array itself (valid up to Count), it doubles when
    /// full, and RemoveAtFast / RemoveFast fill the hole with the last item instead of shifting.
    /// </summary>
    public class FastList<T> : IList<T>
    {
        private const int DefaultCapacity = 8;

        private T[] buffer;
        private int count;

        public FastList() : this(DefaultCapacity)
        {
        }

        public FastList(int capacity)
        {
            // A capacity of zero or less falls back to 8.
            buffer = new T[capacity > 0 ? capacity : DefaultCapacity];
        }

        /// <summary>
        /// The backing array; entries from Count on are unused.
        /// </summary>
        public T[] Buffer
        {
            get { return buffer; }
        }

        public int Count
        {
            get { return count; }
        }

        public int Capacity
        {
            get { return buffer.Length; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public T this[int index]
        {
            get
            {
                // Casting to uint turns a negative index into a very large value, so this single
                // comparison rejects indexes below zero and indexes at or past Count.
                if ((uint)index >= (uint)count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return buffer[index];
            }
            set
            {
                if ((uint)index >= (uint)count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                buffer[index] = value;
            }
        }

        private void EnsureCapacity(int needed)
        {
            if (needed <= buffer.Length)
            {
                return;
            }
            // Doubles the size unless more is needed. With capacity 8, needing 9 gives 16; needing
            // 20 (adding 12 items to 8) gives 20.
            int size = buffer.Length * 2;
            if (size < needed)
            {
                size = needed;
            }
            T[] grown = new T[size];
            Array.Copy(buffer, grown, count);
            // Any array obtained from Buffer before this point remains the old array and no longer
            // sees changes.
            buffer = grown;
        }

        public void Add(T item)
        {
            EnsureCapacity(count + 1);
            buffer[count++] = item;
        }

        public void AddRange(IEnumerable<T> items)
        {
            if (items == null)
            {
                return;
            }
            ICollection<T> collection = items as ICollection<T>;
            if (collection != null)
            {
                // For a collection of known size the array grows at most once before the adds.
                // Other sequences grow step by step as Add needs.
                EnsureCapacity(count + collection.Count);
            }
            foreach (T item in items)
            {
                Add(item);
            }
        }

        public void Insert(int index, T item)
        {
            // An index equal to Count is allowed and appends the item.
            if ((uint)index > (uint)count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            EnsureCapacity(count + 1);
            // Shifts items from index through Count-1 one place to the right. Array.Copy handles
            // the overlapping ranges.
            Array.Copy(buffer, index, buffer, index + 1, count - index);
            buffer[index] = item;
            count++;
        }

        /// <summary>
        /// Removes keeping the order of the rest.
        /// </summary>
        public void RemoveAt(int index)
        {
            if ((uint)index >= (uint)count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            count--;
            // For example, removing index 1 from [a,b,c,d] sets count to 3, copies c and d left to
            // give [a,c,d], and then clears slot 3.
            Array.Copy(buffer, index + 1, buffer, index, count - index);
            buffer[count] = default(T);
        }

        /// <summary>
        /// Removes by moving the last item into the freed place (order not kept).
        /// </summary>
        public void RemoveAtFast(int index)
        {
            if ((uint)index >= (uint)count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            count--;
            // For example, removing index 1 from [a,b,c,d] gives [a,d,c]. Removing the last index
            // copies that item onto itself and then clears it.
            buffer[index] = buffer[count];
            buffer[count] = default(T);
        }

        public bool Remove(T item)
        {
            // Only the first match is removed.
            int index = IndexOf(item);
            if (index < 0)
            {
                return false;
            }
            RemoveAt(index);
            return true;
        }

        /// <summary>
        /// Like Remove, with RemoveAtFast (order not kept).
        /// </summary>
        public bool RemoveFast(T item)
        {
            int index = IndexOf(item);
            if (index < 0)
            {
                return false;
            }
            RemoveAtFast(index);
            return true;
        }

        public int IndexOf(T item)
        {
            // Searching only up to Count stops the cleared tail from matching a search for
            // default(T), such as null or 0.
            return Array.IndexOf(buffer, item, 0, count);
        }

        public bool Contains(T item)
        {
            return IndexOf(item) >= 0;
        }

        public void Clear()
        {
            // Clearing only the used range is enough, because the tail is already default.
            Array.Clear(buffer, 0, count);
            count = 0;
        }

        public void Reverse()
        {
            Array.Reverse(buffer, 0, count);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            Array.Copy(buffer, 0, array, arrayIndex, count);
        }

        public T[] ToArray()
        {
            T[] result = new T[count];
            Array.Copy(buffer, result, count);
            return result;
        }

        public IEnumerator<T> GetEnumerator()
        {
            // Reads count and buffer on every step, with no change check, so items added or
            // removed during enumeration show up in the loop.
            for (int i = 0; i < count; i++)
            {
                yield return buffer[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
