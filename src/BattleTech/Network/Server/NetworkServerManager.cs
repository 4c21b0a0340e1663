/*
 * Owns the list of running game servers and their lifecycle: StartServer creates and initializes a
 * server and optionally assigns its host before adding it, and StopServer shuts one down and
 * removes it. Update is the per-frame pump that drains each server's endpoint and feeds the
 * server.
 */
using System.Collections.Generic;
using BattleTech.Common.Models;
using BattleTech.Network.Models;

namespace BattleTech.Network.Server
{
    /// <summary>
    /// The game servers this process hosts, each on its own server endpoint. Update reads every
    /// endpoint, gives each server the messages of each connection in arrival order, then updates
    /// the servers.
    /// </summary>
    public class NetworkServerManager
    {
        private readonly MessageCenter messageCenter;
        private readonly List<GameServer> servers = new List<GameServer>();

        public NetworkServerManager(MessageCenter messageCenter)
        {
            this.messageCenter = messageCenter;
        }

        public List<GameServer> Servers
        {
            get { return this.servers; }
        }

        public GameServer StartServer(IServerEndpoint endpoint, GameServerConfiguration configuration, MultiplayerLobbySettings settings = null, string hostPlayerId = null)
        {
            var server = new GameServer(this.messageCenter, endpoint);
            server.Initialize(configuration, settings);
            if (!string.IsNullOrEmpty(hostPlayerId))
            {
                server.SetHostPlayer(hostPlayerId);
            }
            this.servers.Add(server);
            return server;
        }

        public void Update(float deltaTime)
        {
            // Iterates a copy of the list, so servers added or removed during the pass don't break
            // the enumeration.
            foreach (GameServer server in this.servers.ToArray())
            {
                var bySender = new Dictionary<SocketConnection, List<SocketMessage>>();
                var order = new List<SocketConnection>();
                SocketMessage message;
                // Drains the endpoint until ReadMessage returns null; messages without a
                // connection are dropped.
                while ((message = server.Endpoint.ReadMessage()) != null)
                {
                    if (message.Connection == null)
                    {
                        continue;
                    }
                    List<SocketMessage> list;
                    // Groups by connection while keeping first-arrival order: A1, B1, A2 gives A
                    // [A1, A2] then B [B1].
                    if (!bySender.TryGetValue(message.Connection, out list))
                    {
                        list = new List<SocketMessage>();
                        bySender.Add(message.Connection, list);
                        order.Add(message.Connection);
                    }
                    list.Add(message);
                }
                foreach (SocketConnection sender in order)
                {
                    server.HandleMessages(sender, bySender[sender]);
                }
                // The server's own update runs after all of its messages for this frame are
                // handled.
                server.Update(deltaTime);
            }
        }

        /// <summary>
        /// A null message lets GameServer use its default shutdown text.
        /// </summary>
        public void StopServer(GameServer server, string message = null)
        {
            if (message == null)
            {
                server.Shutdown();
            }
            else
            {
                server.Shutdown(message);
            }
            this.servers.Remove(server);
        }

        public void StopAllServers()
        {
            // StopServer removes from the list, so this loops over a copy.
            foreach (GameServer server in this.servers.ToArray())
            {
                StopServer(server);
            }
        }
    }
}
