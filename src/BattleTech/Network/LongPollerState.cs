/*
 * Stages of a long-polling loop, from waiting for listeners to polling.
 */
namespace BattleTech.Network
{
    public enum LongPollerState
    {
        WaitingForListeners,
        WaitingForServer,
        WaitingForPlayerSession,
        WaitingToPoll,
        Polling
    }
}
