/*
 * Message published when a selected unit is deselected, with the unit's GUID as both the acting
 * and the affected object. It round-trips through JSON with JSONSerializationUtility.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The combat HUD let go of its selected unit; affectedObjectGuid is that unit.
    /// </summary>
    public class ActorDeselectedMessage : EncounterObjectMessage
    {
        /// <summary>
        /// Leaves both GUIDs unset; FromJSON fills an instance in place.
        /// </summary>
        public ActorDeselectedMessage()
        {
        }

        public ActorDeselectedMessage(string actorGuid)
            : base(actorGuid, actorGuid)
        {
        }

        public override MessageCenterMessageType MessageType { get { return MessageCenterMessageType.ActorDeselectedMessage; } }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ActorDeselectedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ActorDeselectedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template is built from a message with empty GUIDs, so it gives the JSON shape
            // without real data.
            return JSONSerializationUtility.ToJSON<ActorDeselectedMessage>(new ActorDeselectedMessage(string.Empty));
        }
    }
}
