/*
 * Save slot groups; values are out of order: AutoSaves_3 is 4 and ManualSaves is 3.
 */
namespace BattleTech.Save.SaveGameStructure
{
	public enum SlotGroup
	{
		INVALID = 0,
		AutoSaves_1 = 1,
		AutoSaves_2 = 2,
		AutoSaves_3 = 4,
		ManualSaves = 3,
		Ironman = 5
	}
}
