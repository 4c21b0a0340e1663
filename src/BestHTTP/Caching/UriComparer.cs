using System;
using System.Collections.Generic;

namespace BestHTTP.Caching
{
    /// <summary>
    /// Compares Uri-s without escaping and dns labels case sensitivity.
    /// </summary>
    public sealed class UriComparer : IEqualityComparer<Uri>
    {
        public bool Equals(Uri x, Uri y)
        {
            // HttpRequestUrl covers scheme, host, port, path and query, so fragments don't affect
            // equality. Ordinal comparison is case-sensitive.
            return Uri.Compare(x, y, UriComponents.HttpRequestUrl, UriFormat.SafeUnescaped, StringComparison.Ordinal) == 0;
        }

        public int GetHashCode(Uri uri)
        {
            return uri.ToString().GetHashCode();
        }
    }
}
