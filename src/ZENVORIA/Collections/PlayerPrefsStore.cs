/*
 * Wraps Unity's PlayerPrefs as a key/value store, adding booleans kept as the ints 1 and 0 and
 * byte arrays kept as Base64 strings. Every public member calls EnsureInitialized first, so the
 * virtual Initialize hook runs once, lazily, on the first read or write rather than in the
 * constructor. Subclasses override Initialize to prepare anything their storage needs before that
 * first access.
 */
using System;
using UnityEngine;

namespace ZENVORIA.Collections
{
    /// <summary>
    /// A key/value storage structure that uses <see cref="UnityEngine.PlayerPrefs"/>.
    /// </summary>
    public class PlayerPrefsStore : IKeyValueStore
    {
        private bool initialized;

        public PlayerPrefsStore()
        {
        }

        protected virtual void Initialize()
        {
            // Nothing to do.
        }

        private void EnsureInitialized()
        {
            if (initialized)
                return;
            // The flag is set before Initialize runs, so a store call made from inside an override
            // does not run Initialize again, and a throwing Initialize is not retried.
            initialized = true;
            Initialize();
        }

        public int GetInt(string key, int defaultValue)
        {
            EnsureInitialized();
            return PlayerPrefs.GetInt(key, defaultValue);
        }
        public void SetInt(string key, int value)
        {
            EnsureInitialized();
            PlayerPrefs.SetInt(key, value);
        }
        public float GetFloat(string key, float defaultValue)
        {
            EnsureInitialized();
            return PlayerPrefs.GetFloat(key, defaultValue);
        }
        public void SetFloat(string key, float value)
        {
            EnsureInitialized();
            PlayerPrefs.SetFloat(key, value);
        }
        public bool GetBool(string key, bool defaultValue)
        {
            EnsureInitialized();
            // The default is stored as 1 or 0 for lookup, and any nonzero stored int reads as
            // true, so a stored 5 returns true.
            return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) != 0;
        }
        public void SetBool(string key, bool value)
        {
            EnsureInitialized();
            PlayerPrefs.SetInt(key, value ? 1 : 0);
        }
        public string GetString(string key, string defaultValue)
        {
            EnsureInitialized();
            return PlayerPrefs.GetString(key, defaultValue);
        }
        public void SetString(string key, string value)
        {
            EnsureInitialized();
            // A null value removes the key, so a later GetString returns the caller's default.
            if (value == null)
                PlayerPrefs.DeleteKey(key);
            else
                PlayerPrefs.SetString(key, value);
        }
        public bool HasKey(string key)
        {
            EnsureInitialized();
            return PlayerPrefs.HasKey(key);
        }
        public void DeleteKey(string key)
        {
            EnsureInitialized();
            PlayerPrefs.DeleteKey(key);
        }
        public void DeleteAll()
        {
            EnsureInitialized();
            PlayerPrefs.DeleteAll();
        }
        public void Save()
        {
            EnsureInitialized();
            PlayerPrefs.Save();
        }
        public byte[] GetByteArray(string key, byte[] defaultValue)
        {
            EnsureInitialized();
            byte[] result = null;
            // A null default lets a missing key be told apart from a stored string; if the stored
            // text is not valid Base64, FromBase64String throws FormatException.
            string s = PlayerPrefs.GetString(key, null);
            if (s != null)
                result = Convert.FromBase64String(s);
            else
                result = defaultValue;
            return result;
        }
        public void SetByteArray(string key, byte[] value)
        {
            EnsureInitialized();
            // An empty array is stored as an empty string, which reads back as an empty array
            // rather than the default.
            PlayerPrefs.SetString(key, Convert.ToBase64String(value));
        }
    }
}
