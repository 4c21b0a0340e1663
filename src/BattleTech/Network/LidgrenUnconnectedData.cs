/*
 * Single-byte tags for unconnected ping (1) and pong (2) data.
 */
namespace BattleTech.Network
{
	public enum LidgrenUnconnectedData : byte
	{
		Ping = 0x01,

		Pong = 0x02,
	}
}
