/*
 * Counts, per message type and client token, how many release requests are outstanding, and
 * releases one round when every player session has at least one. Each round takes one request from
 * each player, sends each a release of that type and bumps NumSynchronized; OnBeforeDump logs the
 * count and the requests still waiting.
 */
using System.Collections.Generic;
using BattleTech.Network.Models.Messages;
using BattleTech.Network.Server.Sessions;
using ZENVORIA.Logging;

namespace BattleTech.Network.Models.Serialization
{
    /// <summary>
    /// The server half of message synchronization: every client asks to release a queued message of
    /// some type; once each player has asked for the same type, all of them are told to release it,
    /// so the message is published at the same point everywhere.
    /// </summary>
    public class PendingSynchronizedMessages
    {
        private static readonly ILog gameInfoLogger = Logger.GetLogger("GameInfo", LogLevel.Log);

        private readonly INetworkSessionManager sessionManager;
        /// <summary>
        /// Message type to client token to number of requests not yet matched by a release; counts
        /// can exceed one when a client runs ahead.
        /// </summary>
        private readonly Dictionary<MessageCenterMessageType, Dictionary<string, int>> pending = new Dictionary<MessageCenterMessageType, Dictionary<string, int>>();

        public PendingSynchronizedMessages(INetworkSessionManager sessionManager)
        {
            this.sessionManager = sessionManager;
        }

        /// <summary>How many messages have been released to everyone.</summary>
        public int NumSynchronized { get; private set; }

        public void HandleMessage(NetSynchronizeMessageRequestNetworkMessage message)
        {
            Dictionary<string, int> requests;
            if (!this.pending.TryGetValue(message.MessageCenterMessageType, out requests))
            {
                requests = new Dictionary<string, int>();
                this.pending.Add(message.MessageCenterMessageType, requests);
            }
            int count;
            // A missing count reads as 0, and a null token is counted under the empty string.
            requests.TryGetValue(message.ClientToken ?? string.Empty, out count);
            requests[message.ClientToken ?? string.Empty] = count + 1;

            NetworkSession[] sessions = this.sessionManager.GetSessionsOfType(NetworkSessionType.Player);
            // With no player sessions nothing is released and the request stays counted.
            if (sessions.Length == 0)
            {
                return;
            }
            // Any player with no outstanding request of this type holds the release back. Example:
            // A has asked twice and B not yet, so {A:2}; B's first request gives {A:2,B:1} and a
            // release, leaving {A:1,B:0}.
            foreach (NetworkSession session in sessions)
            {
                if (!requests.TryGetValue(session.ClientToken, out count) || count <= 0)
                {
                    return;
                }
            }
            foreach (NetworkSession session in sessions)
            {
                // Each player's count drops by one, so extra requests carry over to the next
                // round.
                requests[session.ClientToken]--;
                NetSynchronizeMessageRequestNetworkMessage release = session.CreateMessage<NetSynchronizeMessageRequestNetworkMessage>();
                release.MessageCenterMessageType = message.MessageCenterMessageType;
                session.SendMessage(release);
            }
            this.NumSynchronized++;
        }

        public void OnBeforeDump()
        {
            gameInfoLogger.Log("Synchronized messages released: " + this.NumSynchronized);
            foreach (KeyValuePair<MessageCenterMessageType, Dictionary<string, int>> type in this.pending)
            {
                foreach (KeyValuePair<string, int> client in type.Value)
                {
                    // Only clients still waiting on a release are listed.
                    if (client.Value > 0)
                    {
                        gameInfoLogger.Log(string.Format("    {0} waiting from {1}: {2}", type.Key, client.Key, client.Value));
                    }
                }
            }
        }
    }
}
