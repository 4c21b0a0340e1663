// Stand-in for the BestHTTP library's enums and delegates (HTTPMethods, HTTPRequestStates, OnRequestFinishedDelegate, AuthenticationTypes).
namespace BestHTTP
{
    public enum HTTPMethods : byte
    {
        Get,
        Head,
        Post,
        Put,
        Delete,
        Patch,
        Merge,
        Options
    }

    public enum HTTPRequestStates
    {
        Initial,
        Queued,
        Processing,
        Finished,
        Error,
        Aborted,
        /// <summary>
        /// This stub never sets ConnectionTimedOut; BestHTTP reports it when connecting times out.
        /// </summary>
        ConnectionTimedOut,
        TimedOut
    }

    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);
}

namespace BestHTTP.Authentication
{
    public enum AuthenticationTypes
    {
        Unknown,
        Basic,
        Digest
    }
}
