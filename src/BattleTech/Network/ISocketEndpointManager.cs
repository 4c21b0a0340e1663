/*
 * Supplies an IManagedSocketEndpoint through GetSocket, with Initialize as a separate setup call.
 */
namespace BattleTech.Network
{
    public interface ISocketEndpointManager
    {
        IManagedSocketEndpoint GetSocket();
        void Initialize();
    }
}
