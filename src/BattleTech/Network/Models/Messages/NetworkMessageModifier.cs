/*
 * Byte tag marking a payload as uncompressed (1) or GZip-compressed (2).
 */
namespace BattleTech.Network.Models.Messages
{
	public enum NetworkMessageModifier : byte
	{
		Uncompressed = 0x01,
		GZipCompressed = 0x02,
	}
}
