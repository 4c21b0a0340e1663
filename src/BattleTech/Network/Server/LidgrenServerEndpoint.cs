/*
 * Direct-connection server endpoint that wraps one socket. The socket is started when a game
 * server is added, not in Start. Removing a server shuts the whole socket down, and every
 * connection is dropped first.
 */
namespace BattleTech.Network.Server
{
	public class LidgrenServerEndpoint : IServerEndpoint
	{
		private readonly ISocketEndpoint _lidgrenSocket;

		public LidgrenServerEndpoint(ISocketEndpoint lidgrenSocket)
		{
			_lidgrenSocket = lidgrenSocket;
		}

		public string Name
		{
			get { return "Direct"; }
		}

		public bool IsOnlineOnly
		{
			get { return false; }
		}

		public ISocketEndpoint Socket
		{
			get { return _lidgrenSocket; }
		}

		public void Start()
		{
		}

		public void AddServer(IGameServer gameServer)
		{
			_lidgrenSocket.Start();
		}

		public void RemoveServer(IGameServer gameServer)
		{
			Shutdown();
		}

		public void Shutdown()
		{
			_lidgrenSocket.ObliterateConnections();
			_lidgrenSocket.Shutdown();
		}

		public SocketMessage ReadMessage()
		{
			return _lidgrenSocket.ReadMessage();
		}
	}
}
