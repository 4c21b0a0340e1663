namespace BattleTech.Network.Models.Messages
{
    /// <summary>
    /// Where a client is: None while in the menus, then in the lobby, loading, playing.
    /// </summary>
    public enum NetworkClientGameStatus
    {
        None,
        Lobby,
        Loading,
        Playing
    }
}
