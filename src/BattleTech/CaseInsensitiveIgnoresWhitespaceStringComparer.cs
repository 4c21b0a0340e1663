/*
 * Treats two strings as equal when they match after all whitespace is removed and letters are
 * lowercased with the invariant culture, and hashes the same normalized form so hash codes agree
 * with equality. Each distinct input's normalized form is cached in a per-instance dictionary that
 * only grows.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace BattleTech
{
    public class CaseInsensitiveIgnoresWhitespaceStringComparer : IEqualityComparer<string>
    {
        private static readonly Regex normalizeSpace = new Regex("\\s+", RegexOptions.Compiled);
        private Dictionary<string, string> keyCache = new Dictionary<string, string>();

        public bool Equals(string x, string y)
        {
            if (object.ReferenceEquals(x, y))
            {
                return true;
            }
            if ((x == null) || (y == null))
            {
                return false;
            }
            return (this.NormalizeString(x).Equals(this.NormalizeString(y)));
        }

        public int GetHashCode(string obj)
        {
            return (this.NormalizeString(obj).GetHashCode());
        }


        public string NormalizeString(string input)
        {
            if (input == null) return null;

            string key = null;
            if (!keyCache.TryGetValue(input, out key))
            {
                // For example, " Foo  Bar" becomes "foobar": internal whitespace is removed
                // entirely, not collapsed to one space.
                key = normalizeSpace.Replace(input, string.Empty).ToLowerInvariant();
                this.keyCache.Add(input, key);
            }
            return key;
        }
    }
}
