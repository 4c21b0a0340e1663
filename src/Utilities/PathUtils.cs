using System.IO;

namespace Utilities
{
    /// <summary>
    /// Path helpers that accept either slash.
    /// </summary>
    public static class PathUtils
    {
        public static string GetFilenameWithoutExtension(string path)
        {
            if (string.IsNullOrEmpty(path)) return string.Empty;
            return Path.GetFileNameWithoutExtension(path.Replace('\\', '/'));
        }

        /// <summary>
        /// Joins two parts with a single '/'; with useBackslash, '\\' instead.
        /// </summary>
        public static string AppendPath(string basePath, string part, bool useBackslash)
        {
            if (useBackslash) return AppendPath(basePath, part, false).Replace('/', '\\');
            if (string.IsNullOrEmpty(basePath)) return part ?? string.Empty;
            if (string.IsNullOrEmpty(part)) return basePath;
            return basePath.TrimEnd('/', '\\') + "/" + part.TrimStart('/', '\\');
        }
    }
}
