/*
 * Event data pairing a received BestHTTP response with the request that produced it and the
 * request and response types.
 */
using BestHTTP;
using System;

namespace BattleTech.Network.Services.Pipeline
{
    public class HTTPResponseEventArgs : EventArgs
    {
        /// <summary>
        /// The argument order differs from the property order: the response is passed first and the
        /// original request second.
        /// </summary>
        public HTTPResponseEventArgs(HTTPResponse response, HTTPRequest originalRequest, Type requestType, Type responseType)
        {
            this.Response = response;
            this.RequestType = requestType;
            this.Request = originalRequest;
            this.ResponseType = responseType;
        }

        public HTTPRequest Request { get; set; }

        public HTTPResponse Response { get; set; }

        public Type RequestType { get; set; }

        public Type ResponseType { get; set; }
    }
}
