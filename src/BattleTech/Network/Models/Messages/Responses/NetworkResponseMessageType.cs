/*
 * Response type ids as ushort: ServerDiscovery 1, ResendMessage 2, SetupComplete 3.
 */
using BattleTech.Serialization;

namespace BattleTech.Network.Models.Messages.Responses
{
	[SerializableEnum("NetworkResponseMessageType")]
	public enum NetworkResponseMessageType : ushort
	{
		ServerDiscovery = 1,
		ResendMessage,
		SetupComplete
	}
}
