/*
 * A payload-free message whose only role is its DesyncDetectedMessage type, which routing uses.
 */
using BattleTech;
using BattleTech.Networking;
using BattleTech.Serialization;
using Steamworks;
using UnityEngine;

public class DesyncDetectedMessage : MessageCenterMessage
{
    public DesyncDetectedMessage()
    {
    }

    public override MessageCenterMessageType MessageType => MessageCenterMessageType.DesyncDetectedMessage;
}
