/*
 * Ushort message type identifiers starting at DebugMessage = 1, so no member is zero; the rest
 * count up implicitly to NetSynchronizeMessageRequest = 15.
 */
using BattleTech.Serialization;

namespace BattleTech.Network.Models.Messages
{
    [SerializableEnum("NetworkMessageType")]
    public enum NetworkMessageType : ushort
    {
        DebugMessage = 1,
        Join,
        Leave,
        LoadLevel,
        MessageCenterMessage,
        Chat,
        Response,
        GameSetup,
        PreviousRandomReport,
        GameVerificationMessage,
        GameContract,
        GameCommand,
        MechVerificationMessage,
        StatsCompareMessage,
        NetSynchronizeMessageRequest
    }
}
