namespace BattleTech.Network
{
    /// <summary>
    /// A game as the matchmaking list shows it: where it is (Host, Port, ServerToken) and what it
    /// is (Name, version, password, players).
    /// </summary>
    public class EnhancedNetworkGameInfo
    {
        public EnhancedNetworkGameInfo()
        {
        }

        public string Name { get; set; }

        public string EndpointName { get; set; }

        public string Host { get; set; }

        public int Port { get; set; }

        public string ServerToken { get; set; }

        public string Version { get; set; }

        public bool IsPasswordProtected { get; set; }

        public int PlayerCount { get; set; }

        public int MaxPlayers { get; set; }
    }
}
