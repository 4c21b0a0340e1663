/*
 * Bundles the state tracked for one HTTP operation: its id, the BestHTTP request and its eventual
 * response, the request and response types, a try count, an ordering flag, the channel, options
 * and metadata.
 */
using BestHTTP;
using System;
using System.Collections.Generic;

namespace BattleTech.Network.Services.Pipeline
{
    public class HTTPOperationHandle
    {
        /// <summary>
        /// Only Id and Request are set here. Every other property starts at its default (Tries 0,
        /// IsComplete false, references null) until it is assigned.
        /// </summary>
        public HTTPOperationHandle(ulong id, HTTPRequest request, IPipeline pipeline)
        {
            this.Id = id;
            this.Request = request;
        }

        public ulong Id { get; set; }

        public Type RequestType { get; set; }

        public Type ResponseType { get; set; }

        public int Tries { get; set; }

        public bool IsOrdered { get; set; }

        public HTTPRequest Request { get; set; }

        public HTTPResponse Response { get; set; }

        public bool IsComplete { get; set; }

        public ChannelEnum Channel { get; set; }

        public HTTPRequestOptions Options { get; set; }

        public Dictionary<string, string> Metadata { get; set; }

        /// <summary>
        /// Forwards the abort to the BestHTTP request, so Request must not be null.
        /// </summary>
        public void Abort()
        {
            this.Request.Abort();
        }
    }
}
