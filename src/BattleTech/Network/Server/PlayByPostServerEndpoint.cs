/*
 * Play-by-post server endpoint, marked online-only, that wraps one socket. Start starts the socket
 * and AddServer registers the game server's info with it. RemoveServer drops connections but
 * leaves the socket running until Shutdown.
 */
using BattleTech.Common.Models;

namespace BattleTech.Network.Server
{
	public class PlayByPostServerEndpoint : IServerEndpoint
	{
		private readonly ISocketEndpoint _playByPostSocket;

		public PlayByPostServerEndpoint(ISocketEndpoint playByPostSocket)
		{
			_playByPostSocket = playByPostSocket;
		}

		public string Name
		{
			get { return "PlayByPost"; }
		}

		public bool IsOnlineOnly
		{
			get { return true; }
		}

		public ISocketEndpoint Socket
		{
			get { return _playByPostSocket; }
		}

		public void Start()
		{
			_playByPostSocket.Start();
		}

		public void AddServer(IGameServer gameServer)
		{
			var clientGameInfo = gameServer.GetGameInfo();
			_playByPostSocket.RegisterServer(clientGameInfo);
		}

		public void RemoveServer(IGameServer gameServer)
		{
			_playByPostSocket.ObliterateConnections();
		}

		public void Shutdown()
		{
			// Connections are dropped before the socket itself is shut down.
			_playByPostSocket.ObliterateConnections();
			_playByPostSocket.Shutdown();
		}

		public SocketMessage ReadMessage()
		{
			return _playByPostSocket.ReadMessage();
		}
	}
}
