namespace BattleTech.Network
{
    // Simple container for statistics about "long polling clients".
    public class LongPollingStatistics
    {
        /// <summary>
        /// Every counter starts at zero, and nothing in this class increments or resets them.
        /// </summary>
        public LongPollingStatistics()
        {
        }

        // How many messages were sent to "LongPollers".
        public long MessagesSent { get; set; }

        // How many messages were received from "LongPollers".
        public long MessagesReceived { get; set; }

        public int ConsecutiveConnectionFailures { get; set; }
        public int ConsecutivePostFailures { get; set; }
    }
}
