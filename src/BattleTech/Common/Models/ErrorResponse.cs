namespace BattleTech.Common.Models
{
    /// <summary>
    /// Published by the services pipeline when a request fails.
    /// </summary>
    public class ErrorResponse
    {
        public string RequestType { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Published by the services pipeline for a problem that did not stop the request.
    /// </summary>
    public class WarningResponse
    {
        public string RequestType { get; set; }

        public string Message { get; set; }
    }
}
