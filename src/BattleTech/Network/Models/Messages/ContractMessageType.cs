/*
 * Kinds of contract network message: game start, game update, lance update.
 */
using BattleTech.Serialization;

namespace BattleTech.Network.Models.Messages
{
    [SerializableEnum("Contract Message Type")]
    public enum ContractMessageType
    {
        StartGame,
        GameUpdate,
        LanceUpdate
    }
}
