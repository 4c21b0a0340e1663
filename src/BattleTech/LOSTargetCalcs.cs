/*
 * Holds five serializable coordinate bounds, each marked for every serialization target.
 */
using BattleTech.Serialization;
using ZENVORIA.Extensions;
using System;

namespace BattleTech
{
	[SerializableContract("LOSTargetCalcs")]
	[Serializable]
	public class LOSTargetCalcs
	{
		/// <summary>
		/// Minimums start at float.MaxValue and maximums at float.MinValue, so any finite value
		/// compared against them replaces them.
		/// </summary>
		[SerializableMember(SerializationTarget.All)]
		public float minX = float.MaxValue;
		[SerializableMember(SerializationTarget.All)]
		public float maxX = float.MinValue;
		[SerializableMember(SerializationTarget.All)]
		public float maxY = float.MinValue;
		[SerializableMember(SerializationTarget.All)]
		public float minZ = float.MaxValue;
		[SerializableMember(SerializationTarget.All)]
		public float maxZ = float.MinValue;
	}
}
