/*
 * Decides whether a connecting client may join the lobby by checking its handshake against the
 * current sessions and the game server's configuration. The checks run in a fixed order, and the
 * first failure returns a response that carries only an error text. Only when every check passes
 * is a session fetched or created for the connection. Its client token, host flag and player slot
 * are then returned in an accepted response.
 */
using System;
using System.Linq;
using BattleTech.Network.Models;
using BattleTech.Network.Server.Sessions;

namespace BattleTech.Network.Server
{
	public class NetworkServerAuthentication: IAuthenticationHandler
	{
	    private readonly INetworkSessionManager _sessionManager;
	    private readonly IGameServer _gameServer;

		public NetworkServerAuthentication(INetworkSessionManager sessionManager, IGameServer gameServer)
	    {
	        _sessionManager = sessionManager;
		    _gameServer = gameServer;
		}

	    public ConnectionHandshakeResponse HandleApprovalRequest(ConnectionHandshake handshake, ISocketEndpoint socket, SocketConnection connection)
        {
            var sessions = _sessionManager.GetSessions();

            // Capacity is two sessions, so a third caller is refused before any other check runs.
            if (sessions.Length >= 2)
            {
                return new ConnectionHandshakeResponse{ Error = "This lobby is full." };
            }

			if (_gameServer.LobbyId.ServerToken != handshake.ServerToken)
            {
                return new ConnectionHandshakeResponse { Error = "Oh no! It looks like this lobby no longer exists." };
            }

			// A player ID already held by a current session is refused, so one player cannot
			// occupy both slots.
			if (_sessionManager.GetSessions().Any(s=>handshake.PlayerID == s.PlayerID))
			{
				return new ConnectionHandshakeResponse { Error = "A user with the same user ID has already joined this lobby." };
			}

            // If both hashes are null or empty, in any mix, the check passes; otherwise the two
            // must be equal. For example, a client sending a hash to a lobby with no password is
            // refused.
            if ((!string.IsNullOrEmpty(handshake.PasswordHash) || !string.IsNullOrEmpty(_gameServer.Configuration.PasswordHash)) && _gameServer.Configuration.PasswordHash != handshake.PasswordHash)
            {
                return new ConnectionHandshakeResponse{ Error = "Password authentication failed." };
            }

            // An empty CRC from the client is refused even when the configured CRC is also empty.
            if (string.IsNullOrEmpty(handshake.CRC) || _gameServer.Configuration.CRC != handshake.CRC)
            {
                return new ConnectionHandshakeResponse { Error = "File mismatch detected! Are one of the clients modded?" };
            }

            var banlist = _gameServer.Configuration.BanList;
            // The ban check comes after the password and CRC checks, so a banned player with a
            // wrong password sees the password error instead.
            if (banlist.Any(bl => bl.Equals(handshake.PlayerID)))
            {
                return new ConnectionHandshakeResponse { Error = "You are currently banned from this lobby." };
            }

            // The client's version must match one entry of the compatible list, ignoring case. An
            // empty list refuses every client.
            if (!_gameServer.Configuration.CompatibleVersions.Any(v => string.Equals(v, handshake.Version, StringComparison.InvariantCultureIgnoreCase)))
            {
                return new ConnectionHandshakeResponse 
                { 
                    Error = "Game Version Mismatch" + Environment.NewLine + 
                    "Expected Version: " + handshake.Version + Environment.NewLine +
                    "Server Version: " + _gameServer.Configuration.Version 
                };
            }
            
	        // No session is requested until every check above has passed.
	        var session = _sessionManager.GetOrCreateSession(connection, handshake.PlayerHandle, handshake.PlayerID, handshake.ServerToken, handshake.HeraldryJson, handshake.MPUnlockJson);

            var handshakeResponse = new ConnectionHandshakeResponse
	        {
	            IsAccepted = true,
	            ClientToken = session.ClientToken,
                IsHost = session.PlayerInfo.IsHost,
                PlayerSlot = session.PlayerInfo.PlayerSlot
            };

            return handshakeResponse;
	    }
	}
}
