using System;
using System.Collections.Generic;
using System.IO;

namespace BattleTech.Data
{
    /// <summary>
    /// Object storage by bucket and key. The online storage service can't be reached from here,
    /// so buckets are folders under a root directory: the environment variable GAME_S3_ROOT, or
    /// "s3" under the persistent data path. Callbacks run before the call returns.
    /// </summary>
    public class S3Manager
    {
        public const string ROOT_ENVIRONMENT_VARIABLE = "GAME_S3_ROOT";
        public const string DEFAULT_BUCKET = "default";

        private string activeBucket = DEFAULT_BUCKET;

        public string Root
        {
            get
            {
                string root = Environment.GetEnvironmentVariable(ROOT_ENVIRONMENT_VARIABLE);
                return string.IsNullOrEmpty(root) ? Path.Combine(BattleTech.Save.SaveManager.PersistentDataPathOr(Path.GetTempPath()), "s3") : root;
            }
        }

        private string BucketPath
        {
            get { return Path.Combine(this.Root, this.activeBucket); }
        }

        /// <summary>
        /// The region is part of the service's addressing; folders have none, so it is not used.
        /// </summary>
        public void SetActiveBucket(string bucket, string region)
        {
            this.activeBucket = string.IsNullOrEmpty(bucket) ? DEFAULT_BUCKET : bucket;
        }

        public void ResetActiveBucket()
        {
            this.activeBucket = DEFAULT_BUCKET;
        }

        /// <summary>
        /// The keys in the active bucket that start with prefix.
        /// </summary>
        public void ListActiveBucket(string prefix, Action<List<string>> callback)
        {
            List<string> keys = new List<string>();
            if (Directory.Exists(this.BucketPath))
            {
                foreach (string file in Directory.GetFiles(this.BucketPath))
                {
                    string key = Path.GetFileName(file);
                    if (string.IsNullOrEmpty(prefix) || key.StartsWith(prefix, StringComparison.Ordinal)) keys.Add(key);
                }
            }
            if (callback != null) callback(keys);
        }

        /// <summary>
        /// The object's bytes, or null when the key is not in the active bucket.
        /// </summary>
        public void GetObject(string key, Action<byte[]> callback)
        {
            string path = this.KeyPath(key);
            byte[] bytes = path != null && File.Exists(path) ? File.ReadAllBytes(path) : null;
            if (callback != null) callback(bytes);
        }

        public void PostBytes(byte[] bytes, string key)
        {
            string path = this.KeyPath(key);
            if (path == null) throw new ArgumentException("Invalid key: " + key);
            Directory.CreateDirectory(this.BucketPath);
            File.WriteAllBytes(path, bytes ?? new byte[0]);
        }

        /// <summary>
        /// Keys are single file names; anything with a path separator is refused (null).
        /// </summary>
        private string KeyPath(string key)
        {
            if (string.IsNullOrEmpty(key) || key.IndexOfAny(new[] { '/', '\\' }) >= 0 || key == "." || key == "..") return null;
            return Path.Combine(this.BucketPath, key);
        }
    }
}
