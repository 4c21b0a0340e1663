/*
 * Game-status commands, serialized under the name "Game Status Enum"; values are implicit, from
 * LobbyReady at 0 to Connect at 11.
 */
using BattleTech.Serialization;

namespace BattleTech.Network.Models.Messages
{
	[SerializableEnum("Game Status Enum")]
	public enum NetworkCommand
	{
		LobbyReady,
		LobbyNotReady,
		MatchLaunchReady,
		MatchLoaded,
		RequestSettings,
		Block,
		MissionEnding,
		ForceTurnDelay,
		BeginGame,
		Shutdown,
		Menu,
		Connect
	}
}
