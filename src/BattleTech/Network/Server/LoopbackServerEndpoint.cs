/*
 * Loopback server endpoint that wraps one socket. The socket is started in Start, not when a
 * server is added, so AddServer does nothing. Removing a server shuts the socket down.
 */
namespace BattleTech.Network.Server
{
	public class LoopbackServerEndpoint : IServerEndpoint
	{
		private readonly ISocketEndpoint _loopbackSocket;

		public LoopbackServerEndpoint(ISocketEndpoint loopbackSocket)
		{
			_loopbackSocket = loopbackSocket;
		}

		public string Name
		{
			get { return "Loopback"; }
		}

		public bool IsOnlineOnly
		{
			get { return false; }
		}

		public ISocketEndpoint Socket
		{
			get { return _loopbackSocket; }
		}

		public void Start()
		{
			this.Socket.Start();
		}

		public void AddServer(IGameServer gameServer)
		{
		}

		public void RemoveServer(IGameServer gameServer)
		{
			Shutdown();
		}

		public void Shutdown()
		{
			_loopbackSocket.ObliterateConnections();
			_loopbackSocket.Shutdown();
		}

		public SocketMessage ReadMessage()
		{
			return _loopbackSocket.ReadMessage();
		}

		/// <summary>
		/// Returns the same socket as the Socket property.
		/// </summary>
		public ISocketEndpoint GetSocket()
		{
			return _loopbackSocket;
		}
	}
}
