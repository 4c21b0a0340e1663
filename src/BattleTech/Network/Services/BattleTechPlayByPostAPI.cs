/*
 * Sends play-by-post reads and message batches through the inherited Request, both with a true
 * flag and a null route. Reads go on the Authoritative1 channel and sends on Discardable1. The
 * pipeline stacks authentication, HMAC validation and error escalation.
 */
using BattleTech.Common.Events;
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages;
using BattleTech.Network.Services.Pipeline;
using System.Collections.Generic;
using System.Linq;

namespace BattleTech.Network.Services
{
    public class BattleTechPlayByPostAPI : BaseServiceAPI
    {
        public BattleTechPlayByPostAPI(ServicesServerPool serverPool) : base(serverPool)
        { }

        /// <summary>
        /// The params array becomes the request's list; calling with no arguments sends an empty
        /// list.
        /// </summary>
        public void Read(params PlayByPostReadAsync.ReadRequest[] readRequests)
        {
            PlayByPostReadAsync req = new PlayByPostReadAsync()
            {
                Requests = readRequests.ToList()
            };

            Request<PlayByPostReadAsync, PlayByPostReadResponse>(req, true, null, ChannelEnum.Authoritative1, null);
        }

        public void Send(string socketId, BTLobbyID lobbyId, IEnumerable<PBPPacket> messages, string destinationSocketId)
        {
            PlayByPostSendAsync req = new PlayByPostSendAsync()
            {
                LobbyId = lobbyId,
                DestinationSocketToken = destinationSocketId,
                SenderSocketToken = socketId
            };

            // Messages are appended to the list the request type already holds rather than
            // replacing it.
            req.Messages.AddRange(messages);
            Request<PlayByPostSendAsync, PlayByPostSendResponse>(req, true, null, ChannelEnum.Discardable1, null);
        }

        /// <summary>
        /// The three stages are enabled in the order listed.
        /// </summary>
        protected override void ConfigurePipeline(IPipeline pipeline)
        {
            BattleTechAuth.Enable(pipeline);
            SHA256HMACValidation.Enable(pipeline);
            BattleTechErrorEscalation.Enable(pipeline);
        }
    }
}
