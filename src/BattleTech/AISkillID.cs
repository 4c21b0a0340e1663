/*
 * Serializable list of AI skill IDs; Undefined, being zero, is the default.
 */
using BattleTech.Serialization;

namespace BattleTech
{
	[SerializableEnum("AISkillID")]
	public enum AISkillID
	{
		Undefined,
		Reckless
	}
}
