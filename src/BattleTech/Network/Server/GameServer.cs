/*
 * Runs one lobby's server side: Initialize builds the message resolver, session manager, stats
 * comparer and one handler per message type, then starts the endpoint. HandleMessages, called with
 * one connection's batch, tags each decoded message with the sender session's PlayerID and
 * ClientToken and dispatches it, handling GameCommand and GameContract inline and the rest through
 * the handler table. SessionState holds the lobby settings, host id and match-started flag that
 * these paths share. Shutdown tells every session to stop, detaches from the endpoint and disposes
 * the handlers.
 */
using System;
using System.Collections.Generic;
using BattleTech.Common.Events.Types;
using BattleTech.Common.Models;
using BattleTech.Network.Models;
using BattleTech.Network.Models.Messages;
using BattleTech.Network.Models.Serialization;
using BattleTech.Network.Server.Sessions;
using ZENVORIA.Logging;

namespace BattleTech.Network.Server
{
    /// <summary>
    /// The game server of one lobby: authenticates joining clients (NetworkServerAuthentication),
    /// keeps their sessions, and hands each message from a client to the handler of its type.
    /// Lobby commands and settings, which have no handler class, are relayed here: a command goes
    /// to every player (the sender included) with the sender's PlayerID, the host's settings are
    /// kept in SessionState and sent to the others.
    /// </summary>
    public class GameServer : IGameServer, IDisposable
    {
        private static readonly ILog logger = Logger.GetLogger("Network.Server");

        private readonly MessageCenter messageCenter;
        private readonly IServerEndpoint endpoint;
        /// <summary>
        /// One handler per message type, filled by Initialize and emptied by Dispose; GameCommand
        /// and GameContract have none and are handled inline.
        /// </summary>
        private readonly Dictionary<NetworkMessageType, INetworkMessageHandler> handlers = new Dictionary<NetworkMessageType, INetworkMessageHandler>();
        private NetworkMessageResolver messageResolver;
        private NetworkSessionManager sessionManager;
        private StatsComparer statsComparer;

        public GameServer(MessageCenter messageCenter, IServerEndpoint endpoint)
        {
            this.messageCenter = messageCenter;
            this.endpoint = endpoint;
        }

        public GameServerConfiguration Configuration { get; private set; }

        public GameSessionState SessionState { get; private set; }

        public BTLobbyID LobbyId { get; private set; }

        public bool Initialized { get; private set; }

        public IServerEndpoint Endpoint
        {
            get { return this.endpoint; }
        }

        public INetworkSessionManager SessionManager
        {
            get { return this.sessionManager; }
        }

        public StatsComparer StatsComparer
        {
            get { return this.statsComparer; }
        }

        /// <summary>
        /// Must run before HandleMessages, GetGameInfo or SetHostPlayer, which use the session
        /// manager and session state it creates.
        /// </summary>
        public void Initialize(GameServerConfiguration configuration, MultiplayerLobbySettings initialSettings = null)
        {
            this.Configuration = configuration;
            this.LobbyId = BTLobbyID.Create();
            this.SessionState = new GameSessionState();
            // Without initial settings the defaults of a new GameSessionState stay in place; a
            // configured lobby name then overrides the name either way.
            if (initialSettings != null)
            {
                this.SessionState.LobbySettings = initialSettings;
            }
            if (!string.IsNullOrEmpty(configuration.LobbyName))
            {
                this.SessionState.LobbySettings.LobbyName = configuration.LobbyName;
            }
            // The resolver is initialized before the session manager, whose sessions serialize
            // every outgoing message with it.
            this.messageResolver = new NetworkMessageResolver();
            this.messageResolver.Initialize();
            this.sessionManager = new NetworkSessionManager(this.messageResolver, this.messageCenter);
            this.statsComparer = new StatsComparer(this.sessionManager);

            this.handlers[NetworkMessageType.Chat] = new ChatMessageHandler(this.sessionManager);
            this.handlers[NetworkMessageType.Join] = new JoinGameMessageHandler(this.messageCenter, this.sessionManager, this);
            this.handlers[NetworkMessageType.Leave] = new DisconnectMessageHandler(this.messageCenter, this.sessionManager);
            this.handlers[NetworkMessageType.MessageCenterMessage] = new MessageCenterMessageHandler(this.sessionManager);
            // Synchronization state lives in a PendingSynchronizedMessages owned by this handler
            // and sharing the session manager.
            this.handlers[NetworkMessageType.NetSynchronizeMessageRequest] = new NetworkSynchronizationMessageHandler(new PendingSynchronizedMessages(this.sessionManager));
            this.handlers[NetworkMessageType.StatsCompareMessage] = new StatsCompareMessageHandler(this.statsComparer);

            // The authentication handler is set before the endpoint starts, and the server
            // registers with the endpoint only after that.
            this.endpoint.Socket.SetAuthenticationHandler(new NetworkServerAuthentication(this.sessionManager, this));
            this.endpoint.Start();
            this.endpoint.AddServer(this);
            this.Initialized = true;
        }

        /// <summary>
        /// Records the host's id in the session state and passes that state to the session manager.
        /// </summary>
        public void SetHostPlayer(string playerId)
        {
            this.SessionState.HostPlayerID = playerId;
            this.sessionManager.SetGameSession(this.SessionState);
        }

        /// <summary>
        /// Builds the lobby listing from the session state and configuration; Port is 0 when the
        /// socket is not a SocketEndpointBase, PlayerCount counts all sessions, and the game counts
        /// as password protected when the configured hash is non-empty.
        /// </summary>
        public NetworkGameInfo GetGameInfo()
        {
            var socket = this.endpoint.Socket as SocketEndpointBase;
            int port = socket != null ? socket.Port : 0;
            return new NetworkGameInfo
            {
                Name = this.SessionState.LobbySettings.LobbyName,
                EndpointName = this.endpoint.Name,
                Host = "127.0.0.1",
                Port = port,
                LobbyId = this.LobbyId,
                Version = this.Configuration.Version,
                HostPlayerID = this.SessionState.HostPlayerID,
                IsPasswordProtected = !string.IsNullOrEmpty(this.Configuration.PasswordHash),
                PlayerCount = this.sessionManager.GetSessions().Length,
                MaxPlayers = this.Configuration.MaxPlayers
            };
        }

        /// <summary>
        /// Takes one connection's messages in order; only Data messages from a connection with a
        /// session are decoded, and the rest, along with any that fail to decode, are skipped.
        /// </summary>
        public void HandleMessages(SocketConnection sender, List<SocketMessage> messages)
        {
            foreach (SocketMessage socketMessage in messages)
            {
                if (socketMessage.MessageType != SocketMessageType.Data)
                {
                    continue;
                }
                NetworkSession session = this.sessionManager.GetSession(sender);
                if (session == null)
                {
                    continue;
                }
                NetworkMessage message = this.messageResolver.DeserializeMessage(socketMessage);
                if (message == null)
                {
                    continue;
                }
                // The sender's identity comes from its session, overwriting whatever the client
                // put in these fields, so handlers can rely on them.
                message.PlayerID = session.PlayerID;
                message.ClientToken = session.ClientToken;
                switch (message.MessageType)
                {
                    case NetworkMessageType.GameCommand:
                        HandleGameCommand(session, (GameCommandNetworkMessage)message);
                        break;
                    case NetworkMessageType.GameContract:
                        HandleGameContract(session, (GameContractNetworkMessage)message);
                        break;
                    default:
                        INetworkMessageHandler handler;
                        if (this.handlers.TryGetValue(message.MessageType, out handler))
                        {
                            handler.HandleMessage(sender, message);
                        }
                        else
                        {
                            // Unknown types are logged and dropped; the rest of the batch
                            // continues.
                            logger.LogWarning("No server handler for network message " + message.MessageType);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Updates the sender session's status for lifecycle commands, then relays the command to
        /// every session, the sender included.
        /// </summary>
        private void HandleGameCommand(NetworkSession session, GameCommandNetworkMessage command)
        {
            switch (command.CommandRequest)
            {
                case NetworkCommand.LobbyReady:
                    session.Status = NetworkSessionStatus.LobbyReady;
                    session.ClientGameStatus = NetworkClientGameStatus.Lobby;
                    break;
                case NetworkCommand.LobbyNotReady:
                    session.Status = NetworkSessionStatus.LobbyNotReady;
                    session.ClientGameStatus = NetworkClientGameStatus.Lobby;
                    break;
                // Either launch command moves the sender to loading and marks the whole match as
                // started in SessionState.
                case NetworkCommand.MatchLaunchReady:
                case NetworkCommand.BeginGame:
                    session.Status = NetworkSessionStatus.MatchLoading;
                    session.ClientGameStatus = NetworkClientGameStatus.Loading;
                    this.SessionState.MatchStarted = true;
                    break;
                case NetworkCommand.MatchLoaded:
                    session.Status = NetworkSessionStatus.Playing;
                    session.ClientGameStatus = NetworkClientGameStatus.Playing;
                    break;
                case NetworkCommand.Shutdown:
                case NetworkCommand.Block:
                    // Only the host may send Shutdown or Block; from anyone else the command is
                    // logged and not relayed.
                    if (!session.PlayerInfo.IsHost)
                    {
                        logger.LogWarning("Player " + session.PlayerID + " may not send " + command.CommandRequest);
                        return;
                    }
                    break;
            }
            foreach (NetworkSession receiver in this.sessionManager.GetSessions())
            {
                // Each relay is built from the sender's session, so it carries the sender's
                // PlayerID and ClientToken, plus the sender's slot, whichever session receives it.
                GameCommandNetworkMessage relay = session.CreateMessage<GameCommandNetworkMessage>();
                relay.CommandRequest = command.CommandRequest;
                relay.PlayerRequestingSlot = session.PlayerInfo.PlayerSlot;
                relay.Payload = command.Payload;
                receiver.SendMessage(relay);
            }
        }

        /// <summary>
        /// Applies and forwards lobby settings, accepted only from the host.
        /// </summary>
        private void HandleGameContract(NetworkSession session, GameContractNetworkMessage contract)
        {
            if (!session.PlayerInfo.IsHost)
            {
                logger.LogWarning("Player " + session.PlayerID + " is not the host and may not change the lobby settings");
                return;
            }
            if (contract.Settings != null)
            {
                this.SessionState.LobbySettings = contract.Settings;
            }
            // The host does not get its own settings back; every other session gets the stored
            // settings with IsGameOwner false and IsPlayer true, addressed with its own PlayerID
            // and token.
            foreach (NetworkSession receiver in this.sessionManager.GetOtherSessions(session))
            {
                GameContractNetworkMessage relay = receiver.CreateMessage<GameContractNetworkMessage>();
                relay.ContractType = contract.ContractType;
                relay.Settings = this.SessionState.LobbySettings;
                relay.TurnLength = contract.TurnLength;
                relay.ContractOverrideId = contract.ContractOverrideId;
                relay.IsGameOwner = false;
                relay.IsPlayer = true;
                receiver.SendMessage(relay);
            }
        }

        /// <summary>
        /// Drives the stats comparer each frame; before Initialize it is null and nothing happens.
        /// </summary>
        public void Update(float deltaTime)
        {
            if (this.statsComparer != null)
            {
                this.statsComparer.Update(deltaTime);
            }
        }

        /// <summary>
        /// Does nothing if not initialized, so a second call returns early.
        /// </summary>
        public void Shutdown(string message = "Server is shutting down NOW!!")
        {
            if (!this.Initialized)
            {
                return;
            }
            logger.Log(message);
            // Each session is told to shut down with the given text as Payload before the server
            // leaves the endpoint and drops its handlers.
            foreach (NetworkSession session in this.sessionManager.GetSessions())
            {
                GameCommandNetworkMessage shutdown = session.CreateMessage<GameCommandNetworkMessage>();
                shutdown.CommandRequest = NetworkCommand.Shutdown;
                shutdown.Payload = message;
                session.SendMessage(shutdown);
            }
            this.endpoint.RemoveServer(this);
            Dispose();
            this.Initialized = false;
        }

        /// <summary>
        /// Disposes every handler and empties the table, so a repeated call disposes nothing twice;
        /// sessions and the endpoint are left alone.
        /// </summary>
        public void Dispose()
        {
            foreach (INetworkMessageHandler handler in this.handlers.Values)
            {
                handler.Dispose();
            }
            this.handlers.Clear();
        }
    }
}
