/*
 * Serializable list of AI personalities; Undefined, being zero, is the default.
 */
using BattleTech.Serialization;

namespace BattleTech
{
	[SerializableEnum("AIPersonality")]
	public enum AIPersonality
	{
		Undefined,
		Disciplined,
		Aggressive,
		QAPersonality
	}
}
