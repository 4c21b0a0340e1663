/*
 * Server endpoint that carries IGameServer instances, added and removed individually, and reads
 * messages from its socket.
 */
namespace BattleTech.Network.Server
{
	public interface IServerEndpoint
	{
		ISocketEndpoint Socket { get; }

		bool IsOnlineOnly { get; }
		string Name { get; }

		void Start();
		void AddServer(IGameServer gameServer);
		void RemoveServer(IGameServer gameServer);
		void Shutdown();
		SocketMessage ReadMessage();
	}
}
