/*
 * Sends a request whose body is read from a Stream; TRequest and TResponse fix the request and
 * response types.
 */
using System.IO;

namespace BattleTech.Network.Services.Pipeline
{
    public interface IStreamingPipeline
    {
        void Send<TRequest, TResponse>(Stream uploadRequestStream, HTTPRequestOptions options) 
            where TRequest : class, new() 
            where TResponse : class, new();
    }
}
