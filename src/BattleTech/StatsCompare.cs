/*
 * Holds one named snapshot of key/value entries and reduces it to a hash, so two games' snapshots
 * can be compared without sending every value. AddData and SetData append entries and clear the
 * cached hash; EnsureHash rebuilds it on demand from dataGUID and every entry not flagged
 * ignoreValue. IncludeData copies the entries into the networking lists before sending, and
 * PostDeserialize rebuilds them on the receiving side. Compare looks only at hashes, so entry
 * order matters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using BattleTech.Serialization;

namespace BattleTech
{
    /// <summary>
    /// One named snapshot (dataGUID) of key/value entries. Values are kept as invariant text; an
    /// entry added with ignoreValue is shown in reports but left out of the hash. The entries are
    /// only sent when IncludeData has run.
    /// </summary>
    [SerializableContract("StatsCompare")]
    public class StatsCompare : BaseStatsCompare
    {
        /// <summary>
        /// Parallel networking copies of data and ignoreValues, filled by IncludeData and read back
        /// by PostDeserialize; they stay null until IncludeData runs.
        /// </summary>
        [SerializableMember(SerializationTarget.Networking)]
        private List<string> serializedDataKeys;
        [SerializableMember(SerializationTarget.Networking)]
        private List<string> serializedDataValues;
        [SerializableMember(SerializationTarget.Networking)]
        private List<bool> serializedDataIgnoreValues;

        /// <summary>
        /// Each entry's index matches its flag in ignoreValues; GenerateHash, IncludeData and
        /// GetStringForOutput read ignoreValues[i] for data[i].
        /// </summary>
        public List<KeyValuePair<string, string>> data = new List<KeyValuePair<string, string>>();
        private readonly List<bool> ignoreValues = new List<bool>();

        public StatsCompare() : base()
        {
            // Default name built from the base id, so id 7 gives SC_7; SetGUID and SetData replace
            // it.
            dataGUID = "SC_" + id.ToString();
        }

        public void SetGUID(string guid)
        {
            dataGUID = guid;
        }

        public void AddData(string key, object value)
        {
            AddData(key, value, false);
        }

        public void AddData(string key, object value, bool ignoreValue)
        {
            data.Add(new KeyValuePair<string, string>(key, ToText(value)));
            ignoreValues.Add(ignoreValue);
            // Clearing the cached hash makes the next EnsureHash include this entry.
            dataHash = null;
        }

        /// <summary>
        /// Adds a float written with the given number of decimal places, so drift below that
        /// precision does not change the hash.
        /// </summary>
        public void AddData(string key, float value, int decimalPlaces)
        {
            // Negative places are clamped to zero; 1.23456f with 2 places is stored as the text
            // 1.23, which ToText keeps as it is.
            AddData(key, value.ToString("F" + Math.Max(0, decimalPlaces), CultureInfo.InvariantCulture), false);
        }

        /// <summary>
        /// Names the snapshot and adds each value of the list as an entry, in list order.
        /// </summary>
        public void SetData(string guid, List<object> values)
        {
            SetGUID(guid);
            if (values == null)
            {
                return;
            }
            for (int i = 0; i < values.Count; i++)
            {
                // Keys are numbered by position, so guid P with the list [3, x] gives P [0]=3 and
                // P [1]=x.
                AddData(string.Format("{0} [{1}]", guid, i), values[i], false);
            }
        }

        /// <summary>
        /// Names the snapshot and adds each separator-delimited line of text as an entry.
        /// </summary>
        public void SetData(string guid, string text)
        {
            SetData(guid, text, false, '\n');
        }

        public void SetData(string guid, string text, bool ignoreValue, char separator)
        {
            SetGUID(guid);
            // Null text counts as empty, and splitting empty text still yields one empty line, so
            // one entry is always added.
            string[] lines = (text ?? string.Empty).Split(separator);
            for (int i = 0; i < lines.Length; i++)
            {
                // A single line is keyed by the guid alone; several lines are numbered, and a
                // trailing separator adds an empty last entry.
                AddData(lines.Length == 1 ? guid : string.Format("{0} [{1}]", guid, i), lines[i], ignoreValue);
            }
        }

        public override CompareResult Compare(BaseStatsCompare right)
        {
            // A comparand of another BaseStatsCompare type cannot be matched and yields
            // COMPARISON_ERROR.
            StatsCompare other = right as StatsCompare;
            if (other == null)
            {
                return CompareResult.COMPARISON_ERROR;
            }
            // Each side's hash is built on demand, so entries flagged ignoreValue never cause a
            // mismatch.
            if (string.Equals(EnsureHash(), other.EnsureHash(), StringComparison.Ordinal))
            {
                return CompareResult.OK;
            }
            CompareResult result = CompareResult.DATA_MISMATCH;
            // On a mismatch, NEEDS_DATA is added while this snapshot's HasData is still false.
            if (!HasData)
            {
                result |= CompareResult.NEEDS_DATA;
            }
            return result;
        }

        public override string GenerateHash()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(dataGUID);
            for (int i = 0; i < data.Count; i++)
            {
                if (ignoreValues[i])
                {
                    continue;
                }
                // Each entry is a unit separator then key=value in list order, so the same entries
                // in another order hash differently.
                sb.Append('\u001f').Append(data[i].Key).Append('=').Append(data[i].Value);
            }
            // Cached until the next AddData or corruption clears dataHash.
            dataHash = HashFunction(sb.ToString());
            return dataHash;
        }

        private string EnsureHash()
        {
            return dataHash ?? GenerateHash();
        }

        public override void IncludeData(bool includeNothing)
        {
            // The hash is built before sending, so it still reflects the entries when
            // includeNothing sends none.
            EnsureHash();
            serializedDataKeys = new List<string>();
            serializedDataValues = new List<string>();
            serializedDataIgnoreValues = new List<bool>();
            // With includeNothing the lists go out empty, yet HasData still becomes true.
            if (!includeNothing)
            {
                for (int i = 0; i < data.Count; i++)
                {
                    serializedDataKeys.Add(data[i].Key);
                    serializedDataValues.Add(data[i].Value);
                    serializedDataIgnoreValues.Add(ignoreValues[i]);
                }
            }
            HasData = true;
        }

        [PostDeserialization]
        private void PostDeserialize()
        {
            // Without both key and value lists, the current entries are left as they are.
            if (serializedDataKeys == null || serializedDataValues == null)
            {
                return;
            }
            data.Clear();
            ignoreValues.Clear();
            // Entries are rebuilt up to the shorter of the two lists; a missing or short flag list
            // counts as not ignored.
            for (int i = 0; i < serializedDataKeys.Count && i < serializedDataValues.Count; i++)
            {
                data.Add(new KeyValuePair<string, string>(serializedDataKeys[i], serializedDataValues[i]));
                ignoreValues.Add(serializedDataIgnoreValues != null && i < serializedDataIgnoreValues.Count && serializedDataIgnoreValues[i]);
            }
        }

        public override List<KeyValuePair<string, string>> GetEntries()
        {
            var entries = new List<KeyValuePair<string, string>>();
            foreach (KeyValuePair<string, string> kvp in data)
            {
                // Keys carry the snapshot name, so entry hp in SC_7 is reported as SC_7 / hp.
                entries.Add(new KeyValuePair<string, string>(dataGUID + " / " + kvp.Key, kvp.Value));
            }
            return entries;
        }

        public override string GetStringForOutput()
        {
            StringBuilder sb = new StringBuilder();
            // The block lists id, name, hash and HasData one per line, then each entry, with
            // ignored ones marked.
            sb.AppendLine("#####SC######");
            sb.AppendLine(id.ToString());
            sb.AppendLine(dataGUID);
            sb.AppendLine(EnsureHash());
            sb.AppendLine(HasData.ToString());
            for (int i = 0; i < data.Count; i++)
            {
                AppendKeyPair(data[i].Key, data[i].Value, ignoreValues[i] ? "ignored" : null, sb);
            }
            sb.AppendLine("#####END_SC######");
            return sb.ToString();
        }

        public override byte[] GetBytesForOutput()
        {
            return Serializer.Serialize(this, SerializationTarget.All, TargetMaskOperation.HAS_ANY);
        }

        protected override void _Test_CorruptData(CorruptionOption option)
        {
            // ADD, or any option on an empty snapshot, appends an entry with a random key and
            // value; AddData clears the hash.
            if (option == CorruptionOption.ADD || data.Count == 0)
            {
                AddData("Corrupted " + Guid.NewGuid().ToString(), Guid.NewGuid().ToString());
                return;
            }
            int index = UnityEngine.Random.Range(0, data.Count);
            if (option == CorruptionOption.REMOVE)
            {
                data.RemoveAt(index);
                // The flag goes at the same index, keeping both lists aligned.
                ignoreValues.RemoveAt(index);
            }
            else
            {
                // Any other option appends * to a random value, which changes the hash unless that
                // entry is ignored.
                data[index] = new KeyValuePair<string, string>(data[index].Key, data[index].Value + "*");
            }
            dataHash = null;
        }

        private static string ToText(object value)
        {
            if (value == null)
            {
                return "null";
            }
            IFormattable formattable = value as IFormattable;
            // Formattable values other than enums use the invariant culture, so 1.5f is 1.5 in
            // every locale; enums and other objects use their own ToString, and a null value
            // yields the same text as the string null.
            return formattable != null && !(value is Enum) ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
        }
    }
}
