/*
 * Action when a slot group is full: throw (1) or overwrite the oldest (2).
 */
namespace BattleTech.Save.SaveGameStructure
{
	public enum SlotGroupFullBehavior
	{
		THROW_EXCEPTION = 1,
		AUTO_OVERWRITE_OLDEST = 2,
	}
}
