/*
 * Role of this game instance on the network: passive, client or server.
 */
namespace BattleTech.Network.Client
{
    public enum NetworkGameInstanceState
    {
        Passive,
        Client,
        Server
    }
}
