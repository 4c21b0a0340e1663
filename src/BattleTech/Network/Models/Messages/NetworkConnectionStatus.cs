/*
 * Connection progress states: Disconnected (0), then Connected, Authenticating and Ready.
 */
namespace BattleTech.Network.Models.Messages
{
	public enum NetworkConnectionStatus
	{
		Disconnected,
		Connected,
		Authenticating,
		Ready,
	}
}
