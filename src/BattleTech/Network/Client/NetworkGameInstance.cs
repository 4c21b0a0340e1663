/*
 * Ties a GameInstance to multiplayer and tracks a Passive, Client or Server state. StartServer
 * sets Server, and JoinGame moves from Passive to Client but leaves Server as it is. The session
 * exists only after the server accepts the handshake, built from the profile and game stored by
 * JoinGame. Reset returns to Passive. Update advances the hosted servers before the client
 * connection each frame.
 */
using BattleTech.Common.Models;
using BattleTech.Network.Models;
using BattleTech.Network.Models.Messages;
using BattleTech.Network.Server;
using BattleTech.Save;
using ZENVORIA.Logging;

namespace BattleTech.Network.Client
{
    /// <summary>
    /// The multiplayer side of a GameInstance: the client connection (loopback and direct
    /// strategies, message handlers), the servers this process hosts, and the session of the game
    /// the player is in. Update runs them once per frame.
    /// </summary>
    public class NetworkGameInstance
    {
        /// <summary>
        /// These names must match a game's EndpointName, ignoring case, for the matching strategy
        /// to be viable.
        /// </summary>
        public const string LOOPBACK = "Loopback";
        public const string DIRECT = "Direct";

        private static readonly ILog logger = Logger.GetLogger("Network.Client");

        private readonly MessageCenter messageCenter;
        private readonly ProfileManager profileManager;
        private readonly NetworkMessageResolver messageResolver;
        /// <summary>
        /// Kept from JoinGame until the handshake answer arrives, then used to build the session.
        /// </summary>
        private PlayerProfile joiningProfile;
        private NetworkGameInfo joiningGame;

        public NetworkGameInstance(GameInstance gameInstance, ProfileManager profileManager, NetworkServerManager serverManager)
        {
            this.GameInstance = gameInstance;
            this.messageCenter = gameInstance.MessageCenter;
            this.profileManager = profileManager;
            // A server manager of its own is created when none is given.
            this.ServerManager = serverManager ?? new NetworkServerManager(this.messageCenter);
            this.messageResolver = new NetworkMessageResolver();
            // Initialized once here before being shared with both strategies.
            this.messageResolver.Initialize();
            this.ConnectionController = new ConnectionController(this.messageCenter, this.messageResolver,
                new SocketConnectionStrategy(LOOPBACK, new LoopbackSocketEndpoint(this.messageCenter), this.messageResolver),
                new SocketConnectionStrategy(DIRECT, new DirectSocketEndpoint(this.messageCenter), this.messageResolver));
            // Session creation depends on this event.
            this.ConnectionController.HandshakeCompleted += OnHandshakeCompleted;
            this.NetworkAPI = new NetworkGameAPI(this.ConnectionController);

            // Every handler is registered once here. Disposing the controller disposes them all.
            this.ConnectionController.RegisterHandler(NetworkMessageType.Chat, new ChatMessageHandler(this.messageCenter, this.ConnectionController));
            this.ConnectionController.RegisterHandler(NetworkMessageType.Join, new JoinMessageHandler(this.messageCenter, this));
            this.ConnectionController.RegisterHandler(NetworkMessageType.Leave, new DisconnectMessageHandler(this.messageCenter, this, profileManager));
            this.ConnectionController.RegisterHandler(NetworkMessageType.GameCommand, new GameCommandMessageHandler(this.messageCenter, this));
            this.ConnectionController.RegisterHandler(NetworkMessageType.GameContract, new GameContractMessageHandler(this.messageCenter));
            this.ConnectionController.RegisterHandler(NetworkMessageType.MessageCenterMessage, new MessageCenterMessageHandler(this.messageCenter, this.ConnectionController));
            this.ConnectionController.RegisterHandler(NetworkMessageType.NetSynchronizeMessageRequest, new NetworkSynchronizationMessageHandler(this.messageCenter, this.ConnectionController));
            this.ConnectionController.RegisterHandler(NetworkMessageType.StatsCompareMessage, new StatsCompareMessageHandler(gameInstance));
            this.State = NetworkGameInstanceState.Passive;
        }

        public GameInstance GameInstance { get; private set; }

        public NetworkServerManager ServerManager { get; private set; }

        public ConnectionController ConnectionController { get; private set; }

        public NetworkGameAPI NetworkAPI { get; private set; }

        public NetworkGameInstanceState State { get; private set; }

        public NetworkGameSession ActiveSession { get; private set; }

        public GameServer HostedServer { get; private set; }

        public bool IsNetworkGameActive()
        {
            // All three must hold. A host in the Server state counts as active only after joining
            // its own server.
            return this.State != NetworkGameInstanceState.Passive && this.ActiveSession != null && this.ConnectionController.IsConnected();
        }

        /// <summary>
        /// Hosts a game on the loopback endpoint, or on a direct (TCP/UDP) endpoint of 127.0.0.1
        /// for other processes when direct is true; the host then joins it like any client.
        /// </summary>
        public NetworkGameInfo StartServer(GameServerConfiguration configuration, MultiplayerLobbySettings settings, bool direct, int port = NetworkConstants.SERVER_PORT)
        {
            // A direct game uses a Lidgren server endpoint over a direct socket. Otherwise a
            // loopback endpoint is used. Both listen on the given port.
            IServerEndpoint endpoint = direct
                ? (IServerEndpoint)new LidgrenServerEndpoint(new DirectSocketEndpoint(this.messageCenter, port, true))
                : new LoopbackServerEndpoint(new LoopbackSocketEndpoint(this.messageCenter, port, true));
            // The host id comes from the profile manager's active session, or is null when there
            // is none.
            string hostId = this.profileManager != null && this.profileManager.ActiveSession != null ? this.profileManager.ActiveSession.ID : null;
            // Starts the server but does not join it; the returned game info is what JoinGame
            // needs.
            this.HostedServer = this.ServerManager.StartServer(endpoint, configuration, settings, hostId);
            this.State = NetworkGameInstanceState.Server;
            return this.HostedServer.GetGameInfo();
        }

        public bool JoinGame(NetworkGameInfo gameInfo, PlayerProfile profile, string passwordHash = null)
        {
            this.joiningProfile = profile;
            this.joiningGame = gameInfo;
            // Cleared before connecting, so IsNetworkGameActive stays false until the new
            // handshake is accepted.
            this.ActiveSession = null;
            // A hosting instance keeps its Server state while it joins.
            if (this.State == NetworkGameInstanceState.Passive)
            {
                this.State = NetworkGameInstanceState.Client;
            }
            // Returns false when no strategy is viable, and State is not moved back in that case.
            return this.ConnectionController.Connect(gameInfo, profile, passwordHash);
        }

        private void OnHandshakeCompleted(ConnectionHandshakeResponse response)
        {
            // Refused handshakes, and answers that arrive after Reset cleared the profile, create
            // no session.
            if (!response.IsAccepted || this.joiningProfile == null)
            {
                return;
            }
            this.ActiveSession = new NetworkGameSession(this.joiningGame, new NetworkPlayerInfo
            {
                PlayerID = this.joiningProfile.ID,
                Handle = string.IsNullOrEmpty(this.joiningProfile.Callsign) ? this.joiningProfile.ID : this.joiningProfile.Callsign,
                PlayerSlot = response.PlayerSlot,
                IsHost = response.IsHost
            });
            logger.Log(string.Format("Joined {0} in slot {1}{2}", this.joiningGame, response.PlayerSlot, response.IsHost ? " as host" : string.Empty));
        }

        public void Update(float deltaTime)
        {
            this.ServerManager.Update(deltaTime);
            this.ConnectionController.Update(deltaTime);
        }

        /// <summary>
        /// Leaves the game (telling the server) and drops the session. Servers keep running.
        /// </summary>
        public void Reset()
        {
            // The leave message is sent before Disconnect, because sending needs the live
            // connection.
            if (this.ConnectionController.IsConnected())
            {
                this.NetworkAPI.SendLeave("Left the game");
            }
            this.ConnectionController.Disconnect();
            this.ActiveSession = null;
            this.joiningProfile = null;
            this.joiningGame = null;
            // Only the reference to the hosted server is dropped.
            this.HostedServer = null;
            this.State = NetworkGameInstanceState.Passive;
        }
    }
}
