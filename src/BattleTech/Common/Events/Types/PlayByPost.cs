/*
 * Request and reply types for a lobby mailbox on the play-by-post server. A send posts packets
 * from one socket token to another and gets back LastIndex. A read batches ReadRequests, each
 * asking for one socket's packets after an index. Its reply holds one SocketMessageCache per
 * socket, with the new packets and an updated LastMessageIndex. Passing that index into the next
 * ReadRequest asks only for packets posted since.
 */
using System.Collections.Generic;
using BattleTech.Common.Messages;
using ServiceStack;

namespace BattleTech.Common.Events.Types
{
    /// <summary>
    /// One message posted to a lobby's mailbox on the play-by-post server.
    /// </summary>
    public class PBPPacket
    {
        /// <summary>
        /// The packet's position in its mailbox, against which a read's LastMessageIndex is
        /// compared.
        /// </summary>
        public long Index { get; set; }

        public string SenderSocketToken { get; set; }

        public string DestinationSocketToken { get; set; }

        public byte[] Payload { get; set; }
    }

    [Route("/api/pbp/send", "POST")]
    public class PlayByPostSendAsync
    {
        public PlayByPostSendAsync()
        {
            // Created empty so a sender can add packets without a null check.
            this.Messages = new List<PBPPacket>();
        }

        /// <summary>
        /// BTLobbyID equality is an ordinal comparison of its ServerToken.
        /// </summary>
        public BTLobbyID LobbyId { get; set; }

        public string SenderSocketToken { get; set; }

        public string DestinationSocketToken { get; set; }

        public List<PBPPacket> Messages { get; set; }
    }

    public class PlayByPostSendResponse : BaseResponse
    {
        public long LastIndex { get; set; }
    }

    [Route("/api/pbp/read", "POST")]
    public class PlayByPostReadAsync
    {
        public PlayByPostReadAsync()
        {
            // Created empty so requests for several sockets can be added into one call.
            this.Requests = new List<ReadRequest>();
        }

        public List<ReadRequest> Requests { get; set; }

        /// <summary>
        /// Asks for the messages to one socket of a lobby after LastMessageIndex.
        /// </summary>
        public class ReadRequest
        {
            public BTLobbyID LobbyId { get; set; }

            public string SocketID { get; set; }

            public string ServerToken { get; set; }

            public long LastMessageIndex { get; set; }
        }
    }

    public class PlayByPostReadResponse : BaseResponse
    {
        public PlayByPostReadResponse()
        {
            // Created empty so a reply with nothing new still has a list to enumerate.
            this.Caches = new List<SocketMessageCache>();
        }

        public List<SocketMessageCache> Caches { get; set; }

        /// <summary>
        /// The new messages of one socket.
        /// </summary>
        public class SocketMessageCache
        {
            public SocketMessageCache()
            {
                // Created empty so a socket with no new packets still has a list to enumerate.
                this.Messages = new List<PBPPacket>();
            }

            public string SocketID { get; set; }

            public BTLobbyID LobbyId { get; set; }

            public long LastMessageIndex { get; set; }

            public List<PBPPacket> Messages { get; set; }
        }
    }
}
