/*
 * Socket endpoint that also accepts messages given as an event id and string data.
 */
namespace BattleTech.Network
{
	public interface IManagedSocketEndpoint : ISocketEndpoint
	{
		void AddMessage(string eventId, string data);
	}
}
