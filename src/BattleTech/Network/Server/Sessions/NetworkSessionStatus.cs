/*
 * Session progress from lobby readiness through match loading to playing.
 */
namespace BattleTech.Network.Server.Sessions
{
    public enum NetworkSessionStatus
    {
        LobbyReady,
        LobbyNotReady,
        MatchLoading,
        MatchLoaded,
        Playing
    }
}
