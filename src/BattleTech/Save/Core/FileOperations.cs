using System;
using System.Collections.Generic;

namespace BattleTech.Save.Core
{
    /// <summary>
    /// File listing and deletion of a write location's platform. Paths use the platform's
    /// DirectorySeparatorChar; either separator is accepted in the filters below.
    /// </summary>
    public abstract class FileOperations
    {
        public abstract char DirectorySeparatorChar { get; }

        public abstract string[] GetAllFiles(string directory, bool recursive, string extension);

        public abstract bool DoesFileExist(string path);

        public abstract void DeleteFile(string path);

        public abstract void DeleteFolder(string directory);

        /// <summary>
        /// Keeps the files under directory (directly in it unless recursive) whose extension
        /// matches (any extension when extension is null or empty; compared without case, with or
        /// without the leading dot).
        /// </summary>
        protected string[] SelectFiles(string[] files, string directory, bool recursive, string extension)
        {
            string folder = Normalize(directory ?? string.Empty).TrimEnd('/');
            string wantedExtension = string.IsNullOrEmpty(extension) ? null : (extension.StartsWith(".") ? extension : "." + extension);
            List<string> selected = new List<string>(files.Length);
            for (int i = 0; i < files.Length; i++)
            {
                string file = files[i];
                if (string.IsNullOrEmpty(file))
                {
                    continue;
                }
                string normalized = Normalize(file);
                string rest = normalized;
                if (folder.Length > 0)
                {
                    if (!normalized.StartsWith(folder + "/", StringComparison.Ordinal))
                    {
                        continue;
                    }
                    rest = normalized.Substring(folder.Length + 1);
                }
                if (!recursive && rest.IndexOf('/') >= 0)
                {
                    continue;
                }
                if (wantedExtension != null && !string.Equals(System.IO.Path.GetExtension(normalized), wantedExtension, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                selected.Add(file);
            }
            return selected.ToArray();
        }

        /// <summary>
        /// Whether path is one of files, with separators made alike.
        /// </summary>
        protected bool DoesFileExist(string[] files, string path)
        {
            if (files == null || string.IsNullOrEmpty(path))
            {
                return false;
            }
            string wanted = Normalize(path);
            for (int i = 0; i < files.Length; i++)
            {
                if (files[i] != null && string.Equals(Normalize(files[i]), wanted, StringComparison.Ordinal))
                {
                    return true;
                }
            }
            return false;
        }

        private static string Normalize(string path)
        {
            return path.Replace('\\', '/');
        }
    }
}
