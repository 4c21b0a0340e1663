/*
 * Event data describing an outgoing BestHTTP request, together with its request and response types
 * and string metadata.
 */
using BestHTTP;
using System;
using System.Collections.Generic;

namespace BattleTech.Network.Services.Pipeline
{
    public class HTTPRequestEventArgs : EventArgs
    {
        public HTTPRequestEventArgs(HTTPRequest request, Type requestType, Type responseType, Dictionary<string, string> metadata)
        {
            this.Request = request;
            this.RequestType = requestType;
            this.ResponseType = responseType;
            // A null metadata argument becomes an empty dictionary, so handlers can read or add
            // keys on a freshly built instance without a null check.
            this.Metadata = metadata ?? new Dictionary<string, string>();
        }

        public HTTPRequest Request { get; set; }

        public Type RequestType { get; set; }

        public Type ResponseType { get; set; }

        public Dictionary<string, string> Metadata { get; set; }
    }
}
