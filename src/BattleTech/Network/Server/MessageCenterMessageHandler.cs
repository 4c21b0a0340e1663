/*
 * Relays message-center messages from one player to the other sessions and keeps per-player counts
 * of what was received and forwarded. HandleMessage counts the incoming message against its
 * sender. It then wraps the inner message in a new NetMessageCenterMessage for each other session,
 * sends it, and counts the forward against the receiver. Both counters map player ID to message
 * type to count. They are read only when the debug console is about to dump, which logs them for
 * each connected session. The dump hook is attached only if a console instance exists at
 * construction, and Dispose detaches it.
 */
using System;
using System.Linq;
using ZENVORIA.Logging;
using System.Collections.Generic;
using BattleTech.Network.Models;
using BattleTech.Network.Models.Messages;
using BattleTech.Network.Models.Serialization;
using BattleTech.Network.Server.Sessions;

namespace BattleTech.Network.Server
{
	public class MessageCenterMessageHandler : INetworkMessageHandler, IDisposable
	{
		private readonly INetworkSessionManager _sessionManager;

		public MessageCenterMessageHandler(INetworkSessionManager sessionManager)
		{
			_sessionManager = sessionManager;
			// If no console exists when the handler is built, no hook is attached for this
			// instance, and the counts are never logged.
			if (ZENVORIA.LazySingletonBehavior<ZENVORIA.DebugConsole.DebugConsole>.HasInstance)
				ZENVORIA.LazySingletonBehavior<ZENVORIA.DebugConsole.DebugConsole>.Instance.OnBeforeDump += this.DebugConsole_OnBeforeDump;
		}

		public void Dispose()
		{
			if (ZENVORIA.LazySingletonBehavior<ZENVORIA.DebugConsole.DebugConsole>.HasInstance)
				ZENVORIA.LazySingletonBehavior<ZENVORIA.DebugConsole.DebugConsole>.Instance.OnBeforeDump -= this.DebugConsole_OnBeforeDump;
		}

		public void HandleMessage(SocketConnection sender, NetworkMessage message)
		{
			var senderSession = _sessionManager.GetSession(sender);
			var mcm = message as NetMessageCenterMessage;
			// A message of the wrong type is logged and dropped, so it is neither counted nor
			// forwarded.
			if (mcm == null)
			{
				logger.LogError("MessageCenterMessageHandler is only expected to handle NetMessageCenterMessage");
				return;
			}

			RecordReceive(senderSession, mcm);

			// Sessions are filtered by player ID, so any session that shares the sender's ID is
			// skipped as well.
			var sessions = _sessionManager.GetSessions().Where(s => s.PlayerID != senderSession.PlayerID);
			foreach (var session in sessions)
			{
				// Each recipient gets its own message created through its session, carrying the
				// sender's inner message.
				var mcMessage = session.CreateMessage<NetMessageCenterMessage>();
				mcMessage.Message = mcm.Message;
				session.SendMessage(mcMessage);

				RecordForward(session, mcMessage);
			}
		}

		private void RecordReceive(NetworkSession session, NetMessageCenterMessage message)
		{
			string playerID = session.PlayerID;
			MessageCenterMessageType messageCenterMessageType = message.Message.MessageType;
			IncrementKeyForID(playerID, messageCenterMessageType, received);
		}

		private void RecordForward(NetworkSession session, NetMessageCenterMessage message)
		{
			string playerID = session.PlayerID;
			MessageCenterMessageType messageCenterMessageType = message.Message.MessageType;
			IncrementKeyForID(playerID, messageCenterMessageType, forwarded);
		}

		/// <summary>
		/// This is a two-level counter. It creates the inner dictionary the first time a player is
		/// seen and treats a missing type as 0. For example, the first message of type X for player
		/// P leaves dictionary[P][X] at 1, and a second makes it 2.
		/// </summary>
		private void IncrementKeyForID(string playerID, MessageCenterMessageType key, Dictionary<string, Dictionary<MessageCenterMessageType, int>> dictionary)
		{
			Dictionary<MessageCenterMessageType, int> innerDictionary;
			if (!dictionary.TryGetValue(playerID, out innerDictionary))
			{
				innerDictionary = new Dictionary<MessageCenterMessageType, int>();
				dictionary.Add(playerID, innerDictionary);
			}

			int val;
			if (!innerDictionary.TryGetValue(key, out val))
			{
				val = 0;
			}
			val += 1;

			innerDictionary[key] = val;
		}

		/// <summary>
		/// Only sessions connected at dump time are listed, so counts kept for players who have
		/// left are not printed.
		/// </summary>
		void DebugConsole_OnBeforeDump()
		{
			NetworkSession[] networkSessions = _sessionManager.GetSessions();
			for (int i = 0; i < networkSessions.Length; i++)
			{
				var session = networkSessions[i];

				gameInfoLogger.Log($"Server PlayerID {session.PlayerID}:");
				gameInfoLogger.Log("    Server Messages Received:");
				Dictionary<MessageCenterMessageType, int> rxDictionary;
				if (received.TryGetValue(session.PlayerID, out rxDictionary))
				{
					LogDictionaryForPlayer(rxDictionary);
				}

				gameInfoLogger.Log("    Server Messages Forwarded:");
				// The lookup variable is reused for forwarded counts. A player with no entries
				// prints only the heading lines.
				if (forwarded.TryGetValue(session.PlayerID, out rxDictionary))
				{
					LogDictionaryForPlayer(rxDictionary);
				}
			}
		}

		void LogDictionaryForPlayer(Dictionary<MessageCenterMessageType, int> dictionary)
		{
			foreach (var innerKeyPair in dictionary)
			{
				gameInfoLogger.Log($"        {innerKeyPair.Key} : {innerKeyPair.Value}");
			}
		}

		[System.NonSerialized]
		[fastJSON.JsonIgnore]
		public static readonly ILog gameInfoLogger = ZENVORIA.Logging.Logger.GetLogger("GameInfo", LogLevel.Log);

		[System.NonSerialized]
		[fastJSON.JsonIgnore]
		public static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("SERVER_MessageCenterMessageHandler", LogLevel.Log);

		/// <summary>
		/// Keyed by the receiving player's ID. Entries are only ever added or incremented.
		/// </summary>
		Dictionary<string, Dictionary<MessageCenterMessageType, int>> forwarded = new Dictionary<string, Dictionary<MessageCenterMessageType, int>>();
		/// <summary>
		/// Keyed by the sending player's ID, and it grows the same way as the forwarded counts.
		/// </summary>
		Dictionary<string, Dictionary<MessageCenterMessageType, int>> received = new Dictionary<string, Dictionary<MessageCenterMessageType, int>>();
	}
}
