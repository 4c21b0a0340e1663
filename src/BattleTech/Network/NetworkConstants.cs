/*
 * Shared network settings: application identifier, server and client ports one apart, a connection
 * timeout, key names for heraldry, bans and unlocks, and a local channel id.
 */
namespace BattleTech.Network
{
    public static class NetworkConstants
    {
        public const string APPLICATION_IDENTIFIER = "BattleTech";
        public const ushort SERVER_PORT = 16052;
        public const ushort CLIENT_PORT = 16053;
        public const int ATTEMPTING_CONNECTION_TIMEOUT = 1000;
        public const string HERALDRY_KEY = "heraldry";
        public const string BANLIST_KEY = "bans";
        public const string UNLOCK_KEY = "unlock";
        public const uint LOCAL_CHANNEL_ID = 64;
    }
}
