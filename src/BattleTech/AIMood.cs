/*
 * Serializable list of AI moods; Undefined, being zero, is the default.
 */
using BattleTech.Serialization;

namespace BattleTech
{
	[SerializableEnum("AIMood")]
	public enum AIMood
	{
		Undefined,
		Defensive,
		Aggressive,
		SensorLocking,
		Ruthless
	}
}
