using System.Collections.Generic;
using BattleTech.Common;

namespace Utilities
{
    /// <summary>
    /// Copies of arrays and lists: CopyArray and CopyList copy each element that can copy itself
    /// (ICopyable) and keep the others as they are; CopyArrayByReference copies only the array.
    /// A null source gives null.
    /// </summary>
    public class CopyUtils
    {
        protected CopyUtils()
        {
        }

        public static T[] CopyArrayByReference<T>(T[] source)
        {
            return ZENVORIA.Util.ArrayUtil.Clone(source);
        }

        public static T[] CopyArray<T>(T[] source)
        {
            if (source == null)
            {
                return null;
            }
            T[] copy = new T[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                copy[i] = CopyItem(source[i]);
            }
            return copy;
        }

        public static List<T> CopyList<T>(List<T> source)
        {
            if (source == null)
            {
                return null;
            }
            List<T> copy = new List<T>(source.Count);
            for (int i = 0; i < source.Count; i++)
            {
                copy.Add(CopyItem(source[i]));
            }
            return copy;
        }

        private static T CopyItem<T>(T item)
        {
            ICopyable<T> copyable = item as ICopyable<T>;
            return copyable != null ? copyable.Copy() : item;
        }
    }
}
