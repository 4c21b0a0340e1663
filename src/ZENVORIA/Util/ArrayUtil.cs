using System;

namespace ZENVORIA.Util
{
    /// <summary>
    /// Array helpers that return a new array; the source array is never changed.
    /// </summary>
    public static class ArrayUtil
    {
        public static T[] Clone<T>(T[] source)
        {
            if (source == null)
            {
                return null;
            }
            T[] result = new T[source.Length];
            Array.Copy(source, result, source.Length);
            return result;
        }

        /// <summary>
        /// A copy with item placed at index (0 to Length); later items move up by one.
        /// </summary>
        public static T[] Insert<T>(T[] source, int index, T item)
        {
            int length = source == null ? 0 : source.Length;
            if (index < 0 || index > length)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            T[] result = new T[length + 1];
            if (index > 0)
            {
                Array.Copy(source, 0, result, 0, index);
            }
            result[index] = item;
            if (index < length)
            {
                Array.Copy(source, index, result, index + 1, length - index);
            }
            return result;
        }

        /// <summary>
        /// A copy without the item at index. With preserveOrder the later items move down by one;
        /// without it the last item takes the freed place.
        /// </summary>
        public static T[] RemoveAt<T>(T[] source, int index, bool preserveOrder)
        {
            if (source == null || index < 0 || index >= source.Length)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            int last = source.Length - 1;
            T[] result = new T[last];
            if (preserveOrder)
            {
                Array.Copy(source, 0, result, 0, index);
                Array.Copy(source, index + 1, result, index, last - index);
            }
            else
            {
                Array.Copy(source, 0, result, 0, last);
                if (index < last)
                {
                    result[index] = source[last];
                }
            }
            return result;
        }
    }
}
