/*
 * Icon kinds for buildings, with two dropship variants; Building is default.
 */
namespace BattleTech
{
	public enum BuildingIconType
	{
        Building,
        LeopardDropship,
        UnionDropship
	}
}
