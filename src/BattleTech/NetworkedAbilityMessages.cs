/*
 * Two networked ability events that add nothing to AbilityMessage except their message type, so
 * they differ only in which subscribers PublishMessage reaches. Each forwards the creator, target,
 * ability id and two positions unchanged to the base. Each also has a private parameterless
 * constructor, reachable only inside the class or through reflection.
 */
using BattleTech;
using BattleTech.Framework;
using BattleTech.Networking;
using BattleTech.Serialization;
using ZENVORIA.Logging;
using UnityEngine;

namespace BattleTech
{
    [SerializableContract("AbilityDeactivatedMessage")]
    public class AbilityDeactivatedMessage : AbilityMessage
    {
        public AbilityDeactivatedMessage(string creatorID, string targetID, string abilityID, Vector3 positionA, Vector3 positionB) : 
            base(creatorID, targetID, abilityID, positionA, positionB)
        {
        }

        private AbilityDeactivatedMessage()
        {
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnAbilityDeactivated;
    }
    
    [SerializableContract("AbilityConfirmedMessage")]
    public class AbilityConfirmedMessage : AbilityMessage
    {
        public AbilityConfirmedMessage(string creatorID, string targetID, string abilityID, Vector3 positionA, Vector3 positionB) : 
            base(creatorID, targetID, abilityID, positionA, positionB)
        {
        }

        private AbilityConfirmedMessage()
        {
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnAbilityConfirmed;
    }
}
