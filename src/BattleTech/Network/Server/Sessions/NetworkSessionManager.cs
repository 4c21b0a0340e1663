/*
 * Keeps the server's list of player network sessions and announces each addition and removal
 * through the MessageCenter as a NetworkSessionChanged message. GetOrCreateSession reuses a
 * session that matches the connection or player ID under the same server token. Otherwise it
 * builds a new one with a fresh client token, the lowest free player slot and a host flag. Lookups
 * go by client token, connection ID or session type and return array copies, so callers can't
 * change the list. Call SetGameSession before sessions are created if host status must follow a
 * recorded host player ID rather than slot 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BattleTech.Common.Messages;
using BattleTech.Network.Models.Messages;
using ZENVORIA.Logging;

namespace BattleTech.Network.Server.Sessions
{
	public class NetworkSessionManager : INetworkSessionManager
	{
		private static readonly ILog logger = Logger.GetLogger("Network.Server");

		public NetworkSessionManager(NetworkMessageResolver messageResolver, MessageCenter messageCenter)
		{
			_messageResolver = messageResolver;
			_messageCenter = messageCenter;
		}

		private readonly NetworkMessageResolver _messageResolver;

		private readonly MessageCenter _messageCenter;

		/// <summary>
		/// Every live session. New ones are appended, and lookups return the first match in this
		/// order.
		/// </summary>
		private readonly List<NetworkSession> _sessions = new List<NetworkSession>();

		/// <summary>
		/// When null, the host is whoever gets slot 1; once set, its HostPlayerID decides.
		/// </summary>
		private GameSessionState _sessionState;

		public void SetGameSession(GameSessionState sessionState)
		{
			_sessionState = sessionState;
		}

		/// <summary>
		/// Compares by client token, so the given session is excluded even if another object
		/// carries the same token.
		/// </summary>
		public NetworkSession[] GetOtherSessions(NetworkSession session)
		{
			return _sessions
				.Where(s => s.ClientToken != session.ClientToken)
				.ToArray();
		}

		public NetworkSession GetOrCreateSession(SocketConnection connection, string playerHandle, string playerId, string serverToken, string mpHeraldryJson, string mpUnlockJson)
		{
			if (connection == null)
			{
				logger.LogError("Attempt to get or create a session without a valid SocketConnection entity.");
				return null;
			}

			// If any of the three identifying values is empty, they are logged and null is
			// returned.
			if (String.IsNullOrEmpty(playerHandle) || String.IsNullOrEmpty(playerId) || String.IsNullOrEmpty(serverToken))
			{
				logger.LogError(
					"Invalid attempt to get or create a session with incomplete information. Values were:" + Environment.NewLine +
					"Player Handle: " + playerHandle + Environment.NewLine +
					"Player ID: " + playerId + Environment.NewLine +
					"Server Token: " + serverToken);
				return null;
			}

			// A player reconnecting on a new connection still finds the old session when the
			// player ID and server token match. A matching connection or ID under another server
			// token creates a new session.
			var existingSession = _sessions.FirstOrDefault(s => (s.Connection == connection || s.PlayerID == playerId) && s.GetServerToken() == serverToken);
			if (existingSession != null)
			{
				return existingSession;
			}

			var session = new NetworkSession(playerId, NetworkSessionType.Player, serverToken, GenerateClientToken(), _messageResolver);
			_sessions.Add(session);
			// The slot is the lowest 1-based slot not held by another session: the first session on
			// an empty list gets slot 1.
			int slot = 1;
			// The new session is skipped so its own, not yet assigned slot can't block a number.
			// Example: with slots 1 and 3 taken, the new session gets 2.
			while (_sessions.Any(s => s != session && s.PlayerInfo.PlayerSlot == slot))
			{
				slot++;
			}
			session.PlayerInfo.PlayerSlot = slot;
			session.PlayerInfo.HeraldryDefJson = mpHeraldryJson;
			session.PlayerInfo.MPUnlockJson = mpUnlockJson;
			session.PlayerInfo.Handle = playerHandle;
			session.Connection = connection;
			// The session sends through the socket that owns its connection.
			session.Socket = connection.Socket;

			if (_sessionState == null)
			{
				session.PlayerInfo.IsHost = (session.PlayerInfo.PlayerSlot == 1);
			}
			else
			{
				session.PlayerInfo.IsHost = (_sessionState.HostPlayerID == playerId);
			}

			logger.LogDebug(String.Format("Session Manager creating new player session for {0} (ID#{1}) slot #{2} using connection {3}. Is player host: {4}", session.PlayerInfo.Handle, session.PlayerInfo.PlayerID, session.PlayerInfo.PlayerSlot, session.Socket.GetType().Name, session.PlayerInfo.IsHost));
			// Published only for new sessions; a reused session returns earlier without a message.
			_messageCenter.PublishMessage(new NetworkSessionChanged(CRUDOperationType.Added, session));
			return session;
		}

		public void EndSession(string clientToken, string reason = null)
		{
			// An unknown token is ignored without logging.
			var session = _sessions.FirstOrDefault(s => s.ClientToken == clientToken);
			if (session == null)
			{
				return;
			}
			// The session leaves the list and its removal is published before the connection is
			// disconnected.
			RemoveSession(session);
			session.Socket.Disconnect(session.Connection);
		}

		public NetworkSession GetSession(string clientToken)
		{
			var session =  _sessions.FirstOrDefault(s => s.ClientToken == clientToken);
			if (session == null)
			{
				logger.LogError("Attempt to get session for client token " + clientToken + " failed as no session with that token currently exists.");
			}

			return session;
		}

		public NetworkSession GetSession(SocketConnection connection)
		{
			if (connection == null)
			{
				logger.LogError("Invalid attempt to get session, null socket connection provided as search parameters.");
				return null;
			}

			// Matches on connection ID, not on reference as GetOrCreateSession does.
			var session = _sessions.FirstOrDefault(s => s.Connection.ID == connection.ID);
			if (session == null)
			{
				logger.LogError("Invalid socket connection provided or session unable to be found for connection with ID: " + connection.ID);
			}

			return session;
		}

		public NetworkSession[] GetSessionsOfType(NetworkSessionType type)
		{
			return _sessions.Where(s => s.SessionType == type).ToArray();
		}

		public NetworkSession[] GetSessions()
		{
			// Returns a copy, so callers may end sessions while iterating over it.
			return _sessions.ToArray();
		}

		public void RemoveSession(NetworkSession session)
		{
			logger.LogDebug(String.Format("Session Manager removing session for player {0} (ID#{1})", session.PlayerInfo.Handle, session.PlayerID));
			_sessions.Remove(session);
			_messageCenter.PublishMessage(new NetworkSessionChanged(CRUDOperationType.Removed, session));
		}

		/// <summary>
		/// Virtual, so subclasses can change how tokens are made; the default is a new GUID string.
		/// </summary>
		public virtual string GenerateClientToken()
		{
			var guid = Guid.NewGuid().ToString();
			return guid;
		}
	}
}
