namespace BattleTech.Network
{
    /// <summary>
    /// Payload handed to a listener's ErrorCallback when a message fails.
    /// </summary>
    public class LongPollerError
    {
        public LongPollerError()
        {
        }

        /// <summary>
        /// An error message
        /// </summary>
        public string Error { get; set; }
    }
}
