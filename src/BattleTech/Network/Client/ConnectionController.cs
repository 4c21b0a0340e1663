/*
 * Holds a list of connection strategies with at most one active at a time. Connect chooses the
 * first strategy, in the order added, that accepts the game info, and disconnects the previous one
 * first. Handshake answers from socket strategies are forwarded only when they come from the
 * active strategy. Each Update drives every strategy, gathers discovery answers from all of them,
 * and routes data messages only from the active one to the handlers registered per
 * NetworkMessageType. Data messages from the other strategies are thrown away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BattleTech.Common.Models;
using BattleTech.Network.Models;
using BattleTech.Network.Models.Messages;
using BattleTech.Save;
using Newtonsoft.Json;
using ZENVORIA.Logging;

namespace BattleTech.Network.Client
{
    /// <summary>
    /// The client's connection to a game server: picks the first viable strategy for a game,
    /// creates and sends messages through it, and each Update hands the received messages to the
    /// handler registered for their type. Discovery answers are collected in DiscoveredGames.
    /// </summary>
    public class ConnectionController : IDisposable
    {
        private static readonly ILog logger = Logger.GetLogger("Network.Client");

        private readonly MessageCenter messageCenter;
        private readonly NetworkMessageResolver messageResolver;
        private readonly List<IConnectionStrategy> strategies = new List<IConnectionStrategy>();
        /// <summary>
        /// One handler per message type; RegisterHandler replaces any earlier one for the same
        /// type.
        /// </summary>
        private readonly Dictionary<NetworkMessageType, INetworkMessageHandler> handlers = new Dictionary<NetworkMessageType, INetworkMessageHandler>();
        /// <summary>
        /// Cleared by DiscoverGames and filled during Update. The property returns this list
        /// itself, so callers see it grow.
        /// </summary>
        private readonly List<NetworkGameInfo> discoveredGames = new List<NetworkGameInfo>();
        /// <summary>
        /// Null when not connected. Only this strategy's data messages reach the handlers.
        /// </summary>
        private IConnectionStrategy activeStrategy;

        public ConnectionController(MessageCenter messageCenter, NetworkMessageResolver messageResolver, params IConnectionStrategy[] strategies)
        {
            this.messageCenter = messageCenter;
            this.messageResolver = messageResolver;
            foreach (IConnectionStrategy strategy in strategies)
            {
                // Added through AddStrategy so that socket strategies get their handshake event
                // hooked.
                AddStrategy(strategy);
            }
        }

        /// <summary>Raised with the server's answer to our handshake.</summary>
        public event Action<ConnectionHandshakeResponse> HandshakeCompleted;

        public ConnectionHandshakeResponse LastHandshakeResponse { get; private set; }

        public IConnectionStrategy ActiveStrategy
        {
            get { return this.activeStrategy; }
        }

        public List<NetworkGameInfo> DiscoveredGames
        {
            get { return this.discoveredGames; }
        }

        public void AddStrategy(IConnectionStrategy strategy)
        {
            this.strategies.Add(strategy);
            // Only socket strategies report handshakes. Other strategies are stored but never lead
            // to HandshakeCompleted.
            var socketStrategy = strategy as SocketConnectionStrategy;
            if (socketStrategy != null)
            {
                socketStrategy.HandshakeAnswered += OnHandshakeAnswered;
            }
        }

        public List<IConnectionStrategy> GetStrategies()
        {
            // Returns a copy, so callers cannot change the controller's list.
            return new List<IConnectionStrategy>(this.strategies);
        }

        public bool IsStrategyActive(IConnectionStrategy strategy)
        {
            // The null check keeps a null argument from counting as active when no strategy is
            // active.
            return strategy != null && strategy == this.activeStrategy;
        }

        public void RegisterHandler(NetworkMessageType messageType, INetworkMessageHandler handler)
        {
            this.handlers[messageType] = handler;
        }

        public bool Connect(NetworkGameInfo gameInfo, PlayerProfile profile, string passwordHash = null)
        {
            // The order strategies were added decides which one wins when several are viable.
            IConnectionStrategy strategy = this.strategies.FirstOrDefault(s => s.IsViable(gameInfo));
            if (strategy == null)
            {
                logger.LogError("No connection strategy can reach " + gameInfo);
                return false;
            }
            // The old strategy is disconnected and the stale handshake answer is cleared before
            // the new attempt. A later answer can then only come from the new connection.
            Disconnect();
            this.activeStrategy = strategy;
            this.LastHandshakeResponse = null;
            strategy.InitiateConnection(gameInfo, profile, passwordHash);
            return true;
        }

        private void OnHandshakeAnswered(IConnectionStrategy strategy, ConnectionHandshakeResponse response)
        {
            // Answers from a strategy that is no longer active are ignored, for example a late
            // reply after switching strategies.
            if (strategy != this.activeStrategy)
            {
                return;
            }
            this.LastHandshakeResponse = response;
            if (this.HandshakeCompleted != null)
            {
                this.HandshakeCompleted(response);
            }
        }

        public bool IsConnected()
        {
            return this.activeStrategy != null && this.activeStrategy.IsConnected();
        }

        public TMessage CreateMessage<TMessage>() where TMessage : NetworkMessage, new()
        {
            // With no active strategy, the message is created with no player id or tokens, and
            // SendMessage will return false for it.
            if (this.activeStrategy == null)
            {
                return new TMessage();
            }
            return this.activeStrategy.CreateMessage<TMessage>();
        }

        public bool SendMessage(NetworkMessage message)
        {
            if (this.activeStrategy == null)
            {
                return false;
            }
            return this.activeStrategy.SendMessage(message);
        }

        public void Disconnect()
        {
            if (this.activeStrategy != null)
            {
                this.activeStrategy.Disconnect();
                // Pumps the socket once after disconnecting. With activeStrategy then cleared, the
                // next Update discards that strategy's data messages unless it has become active
                // again.
                this.activeStrategy.Update(0f);
                this.activeStrategy = null;
            }
        }

        /// <summary>
        /// Asks every strategy's endpoint for games; the answers are read in Update.
        /// </summary>
        public void DiscoverGames()
        {
            // Results arrive in later Update calls, not here.
            this.discoveredGames.Clear();
            foreach (IConnectionStrategy strategy in this.strategies)
            {
                var socketStrategy = strategy as SocketConnectionStrategy;
                if (socketStrategy != null)
                {
                    // Only socket strategies expose an endpoint that can be asked.
                    socketStrategy.Socket.DiscoverGames();
                }
            }
        }

        public void Update(float deltaTime)
        {
            foreach (IConnectionStrategy strategy in this.strategies)
            {
                // Update is called first so each strategy pulls in newly arrived messages before
                // they are read.
                strategy.Update(deltaTime);
                foreach (SocketMessage discovery in strategy.GetMessages(SocketMessageType.DiscoveryResponse))
                {
                    // Discovery payloads are UTF-8 JSON. The first answer per ServerToken is kept,
                    // and later answers with the same token are ignored until DiscoverGames clears
                    // the list.
                    var info = JsonConvert.DeserializeObject<NetworkGameInfo>(Encoding.UTF8.GetString(discovery.Payload));
                    if (info != null && !this.discoveredGames.Any(g => g.ServerToken == info.ServerToken))
                    {
                        this.discoveredGames.Add(info);
                    }
                }
                if (strategy != this.activeStrategy)
                {
                    // Drains the inactive strategy's data messages so its buffer does not grow.
                    // These messages are discarded.
                    strategy.GetMessages(SocketMessageType.Data);
                    continue;
                }
                foreach (SocketMessage socketMessage in strategy.GetMessages(SocketMessageType.Data))
                {
                    // A handler that disconnected (the lobby's Shutdown) drops the rest.
                    if (strategy != this.activeStrategy)
                    {
                        break;
                    }
                    NetworkMessage message = this.messageResolver.DeserializeMessage(socketMessage);
                    // Messages the resolver cannot turn into a NetworkMessage are skipped.
                    if (message == null)
                    {
                        continue;
                    }
                    INetworkMessageHandler handler;
                    if (this.handlers.TryGetValue(message.MessageType, out handler))
                    {
                        handler.HandleMessage(socketMessage.Connection, message);
                    }
                    else
                    {
                        // Messages of a type with no registered handler are only logged at debug
                        // level.
                        logger.LogDebug("No client handler for network message " + message.MessageType);
                    }
                }
            }
        }

        public void Dispose()
        {
            // Disconnects first, then disposes every registered handler and forgets it.
            Disconnect();
            foreach (INetworkMessageHandler handler in this.handlers.Values)
            {
                handler.Dispose();
            }
            this.handlers.Clear();
        }
    }
}
