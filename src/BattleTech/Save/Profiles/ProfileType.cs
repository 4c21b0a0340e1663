/*
 * Serializable profile kind: Online (0) or Local (1).
 */
using System;
using BattleTech.Serialization;

namespace BattleTech.Save.Profiles
{
	[SerializableEnum("Profile Type")]
	public enum ProfileType
	{
		Online,
		Local
	}
}
