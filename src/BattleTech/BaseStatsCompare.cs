using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using BattleTech.Serialization;
using ZENVORIA.Logging;

namespace BattleTech
{
    /// <summary>
    /// A snapshot of game state sent to the server for desync detection. Each client numbers its
    /// snapshots in the same order (id, from a shared counter that the server can move on), so the
    /// server matches snapshots by id and compares their hashes; when they differ it asks for the
    /// data itself (IncludeData) and reports the differing entries.
    /// </summary>
    [SerializableContract("BaseStatsCompare")]
    public abstract class BaseStatsCompare
    {
        private static readonly ILog logger = Logger.GetLogger("CombatLog.StatsCompare");

        private static int nextID;

        public enum CorruptionOption
        {
            ADD,
            REMOVE,
            MODIFY
        }

        [SerializableMember(SerializationTarget.Networking)]
        public int id;

        [SerializableMember(SerializationTarget.Networking)]
        public string dataGUID;

        [SerializableMember(SerializationTarget.Networking)]
        public string dataHash;

        [SerializableMember(SerializationTarget.Networking)]
        public int currentRound;

        [SerializableMember(SerializationTarget.Networking)]
        public int currnetPhase;

        [SerializableMember(SerializationTarget.Networking)]
        public int currentSeed;

        protected BaseStatsCompare()
        {
            this.id = nextID++;
        }

        [SerializableMember(SerializationTarget.Networking)]
        public bool HasData { get; protected set; }

        protected bool IsDebugEnabled
        {
            get { return logger.IsDebugEnabled; }
        }

        /// <summary>
        /// Moves the id counter (the server's TRIGGER_COMPARE with ResetIDs).
        /// </summary>
        public static void SetNextID(int value)
        {
            nextID = value;
        }

        public static int NextID
        {
            get { return nextID; }
        }

        public abstract CompareResult Compare(BaseStatsCompare right);

        public abstract string GenerateHash();

        public abstract void IncludeData(bool includeNothing);

        public abstract string GetStringForOutput();

        public abstract byte[] GetBytesForOutput();

        /// <summary>
        /// The compared entries as key/value text, in order; empty until the data is included.
        /// </summary>
        public virtual List<KeyValuePair<string, string>> GetEntries()
        {
            return new List<KeyValuePair<string, string>>();
        }

        /// <summary>
        /// Damages the snapshot count times (test of the desync report).
        /// </summary>
        public void Test_CorruptData(int count)
        {
            Array options = Enum.GetValues(typeof(CorruptionOption));
            for (int i = 0; i < count; i++)
            {
                _Test_CorruptData((CorruptionOption)options.GetValue(UnityEngine.Random.Range(0, options.Length)));
            }
            GenerateHash();
        }

        protected abstract void _Test_CorruptData(CorruptionOption option);

        protected void Debug(string message)
        {
            logger.LogDebug(message);
        }

        protected static string HashFunction(string text)
        {
            using (var sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }

        protected static void AppendKeyPair(string key, string value, string note, StringBuilder sb)
        {
            sb.Append(key);
            sb.Append(" : ");
            sb.Append(value);
            if (!string.IsNullOrEmpty(note))
            {
                sb.Append(" (");
                sb.Append(note);
                sb.Append(")");
            }
            sb.AppendLine();
        }
    }
}
