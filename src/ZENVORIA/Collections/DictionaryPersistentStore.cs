/*
 * Keeps int, float, bool, string and byte[] values in an in-memory dictionary and converts the
 * whole dictionary to one versioned block of bytes and back. Save snapshots the values through
 * StoreToBytes and gives the bytes to the subclass's InitiateWrite. BytesToStore is the protected
 * way back from bytes to values, and WrappedLoadCallback marks the store as loaded. Every access
 * to the dictionary locks on it, because subclasses may finish their work on another thread while
 * getters and setters are running.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ZENVORIA.Logging;

namespace ZENVORIA.Collections
{
    /// <summary>
    /// Typed values by string key, kept in memory and written to / read from some backing storage as
    /// one block of bytes. Subclasses do the storage work (InitiateWrite, InitiateRead,
    /// InitiateDelete, possibly finishing later on another thread) and report through
    /// WrappedSaveCallback / WrappedLoadCallback, which hand on to the callbacks given here.
    /// </summary>
    public abstract class DictionaryPersistentStore : IKeyValueStore
    {
        public delegate void SaveCompleted(bool result);

        public delegate void LoadCompleted(bool result);

        /// <summary>
        /// Written at the start of every block. BytesToStore rejects any block that starts with a
        /// different number.
        /// </summary>
        private const int FormatVersion = 1;

        /// <summary>
        /// Each value is preceded by one kind byte. The member order fixes the byte values (Int is
        /// 0, Bytes is 4), so reordering the members changes how existing blocks are read.
        /// </summary>
        private enum ValueKind : byte
        {
            Int,
            Float,
            Bool,
            String,
            Bytes
        }

        protected readonly ILog logger = Logger.GetLogger(LoggerNames.DICTIONARYPERSISTENTSTORE);

        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly SaveCompleted saveCallback;
        private readonly LoadCompleted loadCallback;
        /// <summary>
        /// Only WrappedLoadCallback sets this and nothing clears it, so it stays true after a later
        /// failed load or after DeleteAll.
        /// </summary>
        private bool loaded;

        protected DictionaryPersistentStore(SaveCompleted saveCallback, LoadCompleted loadCallback)
        {
            this.saveCallback = saveCallback;
            this.loadCallback = loadCallback;
        }

        /// <summary>
        /// True once a load has completed successfully.
        /// </summary>
        public bool Loaded
        {
            get { return loaded; }
        }

        /// <summary>
        /// Reads the backing storage; its values replace the ones in memory.
        /// </summary>
        public void Load()
        {
            // This only starts the read. The values in memory change only when bytes reach
            // BytesToStore.
            InitiateRead();
        }

        /// <summary>
        /// Writes every value to the backing storage.
        /// </summary>
        public void Save()
        {
            // The bytes are produced now, under the lock, so setters called while the write is
            // still running do not change what gets written.
            InitiateWrite(StoreToBytes());
        }

        /// <summary>
        /// Removes the backing storage; the values in memory stay.
        /// </summary>
        public void Delete()
        {
            InitiateDelete();
        }

        protected abstract void InitiateWrite(byte[] data);

        protected abstract void InitiateRead();

        protected abstract void InitiateDelete();

        protected void WrappedSaveCallback(bool result)
        {
            if (saveCallback != null)
            {
                saveCallback(result);
            }
        }

        /// <summary>
        /// Loaded is set before the user callback runs, so the callback already sees it as true. A
        /// false result leaves Loaded unchanged.
        /// </summary>
        protected virtual void WrappedLoadCallback(bool result)
        {
            if (result)
            {
                loaded = true;
            }
            if (loadCallback != null)
            {
                loadCallback(result);
            }
        }

        /// <summary>
        /// Replaces the values with those in data. Returns false, leaving the store empty, when the
        /// bytes are not a store.
        /// </summary>
        protected bool BytesToStore(byte[] data)
        {
            // Parsing into a separate dictionary leaves the live values untouched until the whole
            // block has been read, so code holding the lock never sees a half-read block.
            Dictionary<string, object> read = new Dictionary<string, object>();
            try
            {
                using (BinaryReader reader = new BinaryReader(new MemoryStream(data)))
                {
                    // Layout: an int32 version, an int32 entry count, then for each entry a
                    // length-prefixed string key, one kind byte and the value. For example, key
                    // "a" holding int 5 is written as 01 61, then 00, then 05 00 00 00.
                    if (reader.ReadInt32() != FormatVersion)
                    {
                        throw new DictionaryStoreException("Unknown store format");
                    }
                    int count = reader.ReadInt32();
                    for (int i = 0; i < count; i++)
                    {
                        // If a block repeats a key, the later entry overwrites the earlier one.
                        string key = reader.ReadString();
                        ValueKind kind = (ValueKind)reader.ReadByte();
                        switch (kind)
                        {
                            case ValueKind.Int: read[key] = reader.ReadInt32(); break;
                            case ValueKind.Float: read[key] = reader.ReadSingle(); break;
                            case ValueKind.Bool: read[key] = reader.ReadBoolean(); break;
                            case ValueKind.String: read[key] = reader.ReadString(); break;
                            // Byte arrays carry their own int32 length before the data. A negative
                            // length makes ReadBytes throw, which ends up in the catch below.
                            case ValueKind.Bytes: read[key] = reader.ReadBytes(reader.ReadInt32()); break;
                            default: throw new DictionaryStoreException("Unknown value kind " + kind);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Every failure lands here, including null data, truncated data, a wrong version
                // or an unknown kind. The store is then emptied rather than left with its old
                // values. Any bytes after the last entry are ignored.
                logger.LogError("Store data is corrupt: " + e.Message);
                lock (values)
                {
                    values.Clear();
                }
                return false;
            }

            lock (values)
            {
                // Clearing first means keys that are absent from the block are dropped, not
                // carried over from before.
                values.Clear();
                foreach (KeyValuePair<string, object> pair in read)
                {
                    values[pair.Key] = pair.Value;
                }
            }
            return true;
        }

        protected byte[] StoreToBytes()
        {
            MemoryStream stream = new MemoryStream();
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                lock (values)
                {
                    // Writing the count and the entries under one lock keeps the count consistent
                    // with the entries that follow it.
                    writer.Write(FormatVersion);
                    writer.Write(values.Count);
                    foreach (KeyValuePair<string, object> pair in values)
                    {
                        writer.Write(pair.Key);
                        object value = pair.Value;
                        if (value is int)
                        {
                            writer.Write((byte)ValueKind.Int);
                            writer.Write((int)value);
                        }
                        else if (value is float)
                        {
                            writer.Write((byte)ValueKind.Float);
                            writer.Write((float)value);
                        }
                        else if (value is bool)
                        {
                            writer.Write((byte)ValueKind.Bool);
                            writer.Write((bool)value);
                        }
                        else if (value is string)
                        {
                            writer.Write((byte)ValueKind.String);
                            writer.Write((string)value);
                        }
                        else
                        {
                            // The setters store only int, float, bool, non-null string or non-null
                            // byte[], so any value reaching this branch is a byte array.
                            byte[] bytes = (byte[])value;
                            writer.Write((byte)ValueKind.Bytes);
                            writer.Write(bytes.Length);
                            writer.Write(bytes);
                        }
                    }
                }
            }
            // Called after the using block has closed the writer and the stream;
            // MemoryStream.ToArray still returns the contents of a closed stream.
            return stream.ToArray();
        }

        private T GetValue<T>(string key, T defaultValue)
        {
            object value;
            lock (values)
            {
                // A key stored with a different type counts as missing, with no conversion. For
                // example, after SetInt("x", 3), GetFloat("x", 1f) returns 1f. A null key also
                // gets the default.
                if (key != null && values.TryGetValue(key, out value) && value is T)
                {
                    return (T)value;
                }
            }
            return defaultValue;
        }

        private void SetValue(string key, object value)
        {
            if (key == null)
            {
                // Setters throw on a null key, while getters, HasKey and DeleteKey treat a null
                // key as absent.
                throw new ArgumentNullException("key");
            }
            lock (values)
            {
                values[key] = value;
            }
        }

        public int GetInt(string key, int defaultValue)
        {
            return GetValue(key, defaultValue);
        }

        public void SetInt(string key, int value)
        {
            SetValue(key, value);
        }

        public float GetFloat(string key, float defaultValue)
        {
            return GetValue(key, defaultValue);
        }

        public void SetFloat(string key, float value)
        {
            SetValue(key, value);
        }

        public bool GetBool(string key, bool defaultValue)
        {
            return GetValue(key, defaultValue);
        }

        public void SetBool(string key, bool value)
        {
            SetValue(key, value);
        }

        public string GetString(string key, string defaultValue)
        {
            return GetValue(key, defaultValue);
        }

        public void SetString(string key, string value)
        {
            // A null value removes the key, so a stored string is never null and GetString
            // afterwards returns the caller's default.
            if (value == null)
            {
                DeleteKey(key);
                return;
            }
            SetValue(key, value);
        }

        public byte[] GetByteArray(string key, byte[] defaultValue)
        {
            return GetValue(key, defaultValue);
        }

        public void SetByteArray(string key, byte[] value)
        {
            // Same rule as SetString: a null array removes the key instead of being stored.
            if (value == null)
            {
                DeleteKey(key);
                return;
            }
            SetValue(key, value);
        }

        public bool HasKey(string key)
        {
            lock (values)
            {
                return key != null && values.ContainsKey(key);
            }
        }

        public void DeleteKey(string key)
        {
            lock (values)
            {
                if (key != null)
                {
                    values.Remove(key);
                }
            }
        }

        public void DeleteAll()
        {
            // Affects only the values in memory. The backing storage keeps its data until Save or
            // Delete is called.
            lock (values)
            {
                values.Clear();
            }
        }
    }
}
