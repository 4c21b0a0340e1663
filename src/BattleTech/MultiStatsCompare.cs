/*
 * Groups StatsCompares by their dataGUID and compares two groups by a single hash built from the
 * children's hashes. Entries live in the data dictionary, which is not a serialized member.
 * IncludeData copies it into two parallel key and value lists for sending, and PostDeserialize
 * rebuilds the dictionary from those lists on the receiving side. GenerateHash must run before
 * Compare, because Compare only reads the stored dataHash.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BattleTech.Serialization;

namespace BattleTech
{
	/// <summary>
	/// A collection of individual StatsCompares.
	/// </summary>
	[SerializableContract("MultiStatsCompare")]
	public class MultiStatsCompare : BaseStatsCompare
	{
		/// <summary>
		/// These parallel lists stand in for data when serialized; index i of the keys matches
		/// index i of the values.
		/// </summary>
		[SerializableMember(SerializationTarget.Networking)]
		private List<string> serializedDataKeys;
		[SerializableMember(SerializationTarget.Networking)]
		private List<StatsCompare> serializedDataValues;

		public Dictionary<string, StatsCompare> data = new Dictionary<string, StatsCompare>();

		public MultiStatsCompare() : base()
		{
			dataGUID = "MSC_" + id.ToString();
		}

		/// <summary>
		/// Reads the serialized list, so it needs IncludeData or deserialization first, plus at
		/// least one entry.
		/// </summary>
		public StatsCompare GetFirstValue()
		{
			return serializedDataValues[0];
		}

		[PostDeserialization]
		private void PostDeserialize()
		{
			if (serializedDataKeys != null && serializedDataValues != null)
			{
				for (int ind = 0; ind < serializedDataKeys.Count; ind++)
				{
					data.Add(serializedDataKeys[ind], serializedDataValues[ind]);
				}
			}
		}

		public override CompareResult Compare(BaseStatsCompare rightBase)
		{
			MultiStatsCompare rightMulti = rightBase as MultiStatsCompare;
			if (rightMulti == null)
			{
				return CompareResult.COMPARISON_ERROR;
			}

			// Equal hashes return OK at once. Otherwise DATA_MISMATCH is set, and NEEDS_DATA is
			// added when HasData is false on this side.
			CompareResult result = CompareResult.OK;
			if (string.Compare(dataHash, rightMulti.dataHash) == 0)
			{
				if (IsDebugEnabled)
				{
					Debug(string.Format("Data correct\nHashes {0} and {1}", dataHash, rightMulti.dataHash));
				}
				return result;
			}

			result |= CompareResult.DATA_MISMATCH;
			if (!HasData)
			{
				result |= CompareResult.NEEDS_DATA;
			}
			if (IsDebugEnabled)
			{
				Debug(string.Format("Data  doesn't match\nHashes {0} and {1}", dataHash, rightMulti.dataHash));
			}
			return result;
		}

		public void AddData(StatsCompare stats)
		{
			// The first entry per dataGUID wins, and later duplicates are dropped without notice.
			if (data.ContainsKey(stats.dataGUID))
			{
				return;
			}
			data[stats.dataGUID] = stats;

		}

		protected override void _Test_CorruptData(BaseStatsCompare.CorruptionOption option)
		{
			if (option == BaseStatsCompare.CorruptionOption.ADD)
			{
				StatsCompare addedStatsCompare = new StatsCompare();
				addedStatsCompare.SetData("AddedStatsCompare " + Guid.NewGuid().ToString(), "AddedStatsCompareData " + Guid.NewGuid().ToString(), false, '\n');
				data.Add(addedStatsCompare.dataGUID, addedStatsCompare);
			}
			else if (option == BaseStatsCompare.CorruptionOption.REMOVE)
			{
				int i = 0;
				// Range with int bounds excludes the maximum, so a non-empty data always yields
				// the position of an existing entry.
				int removeIndex = UnityEngine.Random.Range(0, data.Count);
				string removeKey = string.Empty;

				foreach (KeyValuePair<string, StatsCompare> kvp in data)
				{
					if (i == removeIndex)
					{
						removeKey = kvp.Key;
						break;
					}
					i++;
				}

				data.Remove(removeKey);
			}
			else if (option == BaseStatsCompare.CorruptionOption.MODIFY)
			{
				int i = 0;
				int modifyIndex = UnityEngine.Random.Range(0, data.Count);

				foreach (KeyValuePair<string, StatsCompare> kvp in data)
				{
					if (i == modifyIndex)
					{
						kvp.Value.Test_CorruptData(1);
						break;
					}
					i++;
				}
			}
		}

		public override string GenerateHash()
		{
			StringBuilder sb = new StringBuilder();

			// Child hashes are concatenated in the dictionary's enumeration order, so the same
			// entries in a different order can hash differently. The result is also stored in
			// dataHash for Compare.
			foreach (KeyValuePair<string, StatsCompare> kvp in data)
			{
				sb.Append(kvp.Value.GenerateHash());
			}

			dataHash = HashFunction(sb.ToString());

			return dataHash;
		}

		public override void IncludeData(bool includeNothing)
		{
			// With includeNothing the lists stay empty, but each child still gets IncludeData and
			// HasData is set either way.
			serializedDataKeys = new List<string>(data.Count);
			serializedDataValues = new List<StatsCompare>(data.Count);
			foreach (KeyValuePair<string, StatsCompare> kvp in data)
			{
				kvp.Value.IncludeData(includeNothing);
				if (!includeNothing)
				{
					serializedDataKeys.Add(kvp.Key);
					serializedDataValues.Add(kvp.Value);
				}
			}
			HasData = true;
		}

		public override string GetStringForOutput()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("#####MSC######");
			sb.AppendLine(this.id.ToString());
			sb.AppendLine(dataGUID);
			sb.AppendLine(dataHash);
			sb.AppendLine(currentRound.ToString());
			sb.AppendLine(currnetPhase.ToString());
			sb.AppendLine(HasData.ToString());

			// Walks the serialized lists, so IncludeData must have run first.
			for (int i = 0; i < serializedDataKeys.Count; i++)
			{
				AppendKeyPair(serializedDataKeys[i], serializedDataValues[i].GetStringForOutput(), null, sb);
			}

			sb.AppendLine("#####END_MSC######");

			return sb.ToString();
		}

		public override byte[] GetBytesForOutput()
		{
			return Serializer.Serialize(this, SerializationTarget.All, TargetMaskOperation.HAS_ANY);
		}

		public override List<KeyValuePair<string, string>> GetEntries()
		{
			var entries = new List<KeyValuePair<string, string>>();
			foreach (KeyValuePair<string, StatsCompare> kvp in data)
			{
				entries.AddRange(kvp.Value.GetEntries());
			}
			return entries;
		}
	}
}
