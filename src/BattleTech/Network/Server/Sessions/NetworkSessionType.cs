/*
 * Whether a session belongs to a player or a spectator.
 */
namespace BattleTech.Network.Server.Sessions
{
	public enum NetworkSessionType
	{
		Player,
		Spectator
	}
}
