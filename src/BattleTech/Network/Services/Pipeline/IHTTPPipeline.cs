using System;

namespace BattleTech.Network.Services.Pipeline
{
    /// <summary>
    /// Handlers return a bool as well as receiving the pipeline and event args.
    /// </summary>
    public delegate bool HTTPEventHandler<TEventArgs>(IPipeline pipeline, TEventArgs e) where TEventArgs : EventArgs;

    /// <summary>
    /// Exposes hooks before and after both the request and the response.
    /// </summary>
    public interface IPipeline
    {
        event HTTPEventHandler<HTTPRequestEventArgs> BeforeRequest;

        event HTTPEventHandler<HTTPRequestEventArgs> AfterRequest;

        event HTTPEventHandler<HTTPResponseEventArgs> BeforeResponse;

        event HTTPEventHandler<HTTPResponseEventArgs> AfterResponse;

        /// <summary>
        /// Send the provided Request to the API. If given a non-null Callback will call it with Response object upon asynchronous completion
        /// </summary>
        HTTPOperationHandle Send<TRequest, TResponse>(TRequest request, HTTPRequestOptions options) where TRequest : class, new() where TResponse : class, new();
        
        /// <summary>
        /// Takes the ulong id of an operation and returns a bool.
        /// </summary>
        bool CloseHandle(ulong id);
    }
}
