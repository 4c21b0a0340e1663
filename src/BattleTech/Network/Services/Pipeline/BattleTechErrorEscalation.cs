using BattleTech.Common.Models;
using ZENVORIA.Logging;

namespace BattleTech.Network.Services.Pipeline
{
    /// <summary>
    /// Pipeline stage that reports failed replies: a server error (5xx) as an ErrorResponse, a
    /// refused request (4xx) as a WarningResponse, both through the CallbackDispatcher. The reply
    /// still reaches its listeners.
    /// </summary>
    public static class BattleTechErrorEscalation
    {
        private static readonly ILog logger = Logger.GetLogger("BattleTech.Services");

        public static void Enable(IPipeline pipeline)
        {
            pipeline.AfterResponse += OnAfterResponse;
        }

        private static bool OnAfterResponse(IPipeline pipeline, HTTPResponseEventArgs e)
        {
            if (e.Response == null || e.Response.IsSuccess)
            {
                return true;
            }
            string message = string.Format("{0} {1}: {2} {3}", e.Request.MethodType, e.Request.Uri, e.Response.StatusCode, e.Response.Message);
            if (e.Response.StatusCode >= 500)
            {
                logger.LogError(message);
                CallbackDispatcher.Publish(new ErrorResponse { RequestType = e.RequestType.Name, Message = message });
            }
            else
            {
                CallbackDispatcher.Publish(new WarningResponse { RequestType = e.RequestType.Name, Message = message });
            }
            return true;
        }
    }
}
