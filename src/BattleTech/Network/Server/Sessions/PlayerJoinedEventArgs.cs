/*
 * Event data holding a player's NetworkSession, set once through the constructor and read-only
 * outside.
 */
using System;

namespace BattleTech.Network.Server.Sessions
{
	public class PlayerJoinedEventArgs : EventArgs
	{
		public PlayerJoinedEventArgs(NetworkSession session)
		{
			Session = session;
		}

		public NetworkSession Session { get; private set; }
	}
}
