/*
 * Holds the saved state of a weighted list as plain fields, each marked for save-game
 * serialization under the contract name WeightedListCore, with no behavior of its own.
 */
using BattleTech.Serialization;
using System.Collections.Generic;

namespace BattleTech
{
	[SerializableContract("WeightedListCore")]
	public class WeightedListCore
	{
		[SerializableMember(SerializationTarget.SaveGame)]
		public bool isReverse;

		[SerializableMember(SerializationTarget.SaveGame)]
		public List<int> rootWeights = new List<int>();

		[SerializableMember(SerializationTarget.SaveGame)]
		public List<int> activeWeights = new List<int>();

		[SerializableMember(SerializationTarget.SaveGame)]
		public List<int> uses = new List<int>();

		[SerializableMember(SerializationTarget.SaveGame)]
		public int maxUses;

		[SerializableMember(SerializationTarget.SaveGame)]
		public WeightedListType underscoreType = WeightedListType.Default;
	}
}
