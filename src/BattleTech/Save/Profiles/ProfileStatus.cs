/*
 * Whether a profile is offline (0) or online (1).
 */
namespace BattleTech.Save.Profiles
{
	public enum ProfileStatus
	{
		Offline,
		Online
	}
}
