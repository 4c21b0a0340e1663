/*
 * Announces a newly connected player to the other sessions on the server and brings that player up
 * to date. The constructor subscribes to network events on the shared message center, and Dispose
 * removes that subscription. On a client-connected event, the handler exchanges join messages
 * between the new session and every other session. For each other session, it also sends the new
 * player a menu or connect command. A non-host newcomer also gets the current lobby settings.
 * HandleMessage does nothing, so all the work runs from the subscription.
 */
using BattleTech.Network.Models;
using BattleTech.Network.Models.Messages;
using BattleTech.Network.Models.Serialization;
using BattleTech.Network.Server.Sessions;
using System;
using System.Linq;

namespace BattleTech.Network.Server
{
	public class JoinGameMessageHandler : INetworkMessageHandler, IDisposable
	{
		private readonly MessageCenter _messageCenter;
		private readonly INetworkSessionManager _sessionManager;
		private readonly IGameServer _gameServer;

		public JoinGameMessageHandler(MessageCenter messageCenter, INetworkSessionManager sessionManager, IGameServer gameServer)
		{
			_gameServer = gameServer;
			_messageCenter = messageCenter;
			_sessionManager = sessionManager;
			// Subscribing here makes the handler live as soon as it is built, and it stays
			// subscribed until Dispose removes the same callback.
			messageCenter.AddSubscriber(MessageCenterMessageType.NetworkEvent, OnNetworkEvent);
		}

		private void OnNetworkEvent(MessageCenterMessage message)
		{
			// This is a direct cast, so a NetworkEvent message of any other type throws
			// InvalidCastException instead of being skipped.
			var networkEvent = (NetworkEventMessage) message;
			// Every other network event type is ignored.
			if (networkEvent.EventType == NetworkEventType.ClientConnected)
			{
				var playerSession = _sessionManager.GetSession(networkEvent.Connection);

				// Inform other players of this user's arrival and vice versa.
				var joinMessage = new JoinGameNetworkMessage
				{
					ConnectionID = playerSession.Connection.ID,
					PlayerID = playerSession.PlayerID,
					PlayerHandle = playerSession.PlayerInfo.Handle,
					PlayerSlot = playerSession.PlayerInfo.PlayerSlot,
					HeraldryDefJson = playerSession.PlayerInfo.HeraldryDefJson,
                    MPUnlockJson = playerSession.PlayerInfo.MPUnlockJson,
					IsHost = playerSession.PlayerInfo.IsHost
				};

				// Sessions are compared by client token, which excludes the new session. With one
				// other session present, each side receives exactly one join message describing
				// the other.
				foreach (var session in _sessionManager.GetSessions().Where(s=>s.ClientToken != playerSession.ClientToken))
				{
					session.SendMessage(joinMessage);

					var otherPlayerMessage = new JoinGameNetworkMessage
					{
						ConnectionID = session.Connection.ID,
						PlayerID = session.PlayerID,
						PlayerHandle = session.PlayerInfo.Handle,
						PlayerSlot = session.PlayerInfo.PlayerSlot,
						HeraldryDefJson = session.PlayerInfo.HeraldryDefJson,
                        MPUnlockJson = session.PlayerInfo.MPUnlockJson,
						IsHost = session.PlayerInfo.IsHost
					};

					playerSession.SendMessage(otherPlayerMessage);

					// Update the use on the most recent GameState.
					var updateMessage = session.CreateMessage<GameCommandNetworkMessage>();
					// If the other player's game status is None, the new player is sent Menu; any
					// other status sends Connect.
					updateMessage.CommandRequest =  session.ClientGameStatus == NetworkClientGameStatus.None ? NetworkCommand.Menu : NetworkCommand.Connect;
					playerSession.SendMessage(updateMessage);
				}

				// Update the client with the latest settings.
				if (!playerSession.PlayerInfo.IsHost)
				{
					// The host skips this step, so only joining non-host players get the lobby
					// settings held in the game server's session state.
					var settingsMessage = playerSession.CreateMessage<GameContractNetworkMessage>();
					settingsMessage.ContractType = ContractMessageType.GameUpdate;
					settingsMessage.Settings = _gameServer.SessionState.LobbySettings;
					playerSession.SendMessage(settingsMessage);
				}
			}
		}

		public void Dispose()
		{
			_messageCenter.RemoveSubscriber(MessageCenterMessageType.NetworkEvent, OnNetworkEvent);
		}

		/// <summary>
		/// This is left empty because the handler reacts to message-center network events, not to
		/// routed network messages.
		/// </summary>
		public void HandleMessage(SocketConnection sender, NetworkMessage message)
		{
		}
	}
}
