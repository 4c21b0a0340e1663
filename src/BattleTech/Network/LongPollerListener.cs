using BattleTech.Common.Events;
using BattleTech.Common.Events.Types;
using System;

namespace BattleTech.Network
{
    /// <summary>
    /// Stores information about a socket that wants to be "notified" about new messages.
    /// </summary>
    public class LongPollerListener
    {
        /// <summary>
        /// Nothing is set here, so both callbacks stay null and LastMessageIndex stays zero until
        /// the caller assigns them.
        /// </summary>
        public LongPollerListener()
        {
        }

        // When a given "new" message comes in, this call-back executes.
        public Action<PlayByPostReadResponse.SocketMessageCache> Callback { get; set; }

        // When a given message responds in error, this call-back executes.
        public Action<LongPollerError> ErrorCallback { get; set; }

        // The Socket ID of the given client.
        public string SocketID { get; set; }

        public string ServerToken { get; set; }

        // This is the last message that the client knows about and does not wish to get "notified" about.
        public long LastMessageIndex { get; set; }

        // Defines the LobbyID that the client is listening to.
        public BTLobbyID LobbyId { get; set; }
    }
}
