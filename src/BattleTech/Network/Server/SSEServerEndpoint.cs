/*
 * Online-only SSE server endpoint with the same lifecycle as the play-by-post one. The socket
 * starts in Start and each added game server's info is registered with it. Removing a server only
 * drops connections.
 */
using BattleTech.Common.Models;

namespace BattleTech.Network.Server
{
	public class SSEServerEndpoint : IServerEndpoint
	{
		private readonly ISocketEndpoint _sseSocket;

		public SSEServerEndpoint(ISocketEndpoint sseSocket)
		{
			_sseSocket = sseSocket;
		}

		public string Name
		{
			get { return "SSE"; }
		}

		public bool IsOnlineOnly
		{
			get { return true; }
		}

		public ISocketEndpoint Socket
		{
			get { return _sseSocket; }
		}

		public void Start()
		{
			_sseSocket.Start();
		}

		public void AddServer(IGameServer gameServer)
		{
			var clientGameInfo = gameServer.GetGameInfo();
			_sseSocket.RegisterServer(clientGameInfo);
		}

		public void RemoveServer(IGameServer gameServer)
		{
			// The socket keeps running here; only Shutdown stops it.
			_sseSocket.ObliterateConnections();
		}

		public void Shutdown()
		{
			_sseSocket.ObliterateConnections();
			_sseSocket.Shutdown();
		}

		public SocketMessage ReadMessage()
		{
			return _sseSocket.ReadMessage();
		}
	}
}
