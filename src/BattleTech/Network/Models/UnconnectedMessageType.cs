/*
 * Byte tags for ping (1) and pong (2) messages sent outside a connection.
 */
namespace BattleTech.Network.Models
{
	public enum UnconnectedMessageType : byte
	{
		Ping = 0x01,
		Pong = 0x02,
	}
}
