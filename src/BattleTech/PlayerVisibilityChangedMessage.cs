/*
 * A message naming one combatant, by GUID, whose visibility to the local player changed. Binary
 * saving writes the base fields then the GUID, and loading reads them back in that same order;
 * Size must account for exactly what Save writes.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The local player's view of a combatant that is not a unit (a tab-targetable building)
    /// changed; listeners read the new level from the player's team cache.
    /// </summary>
    public class PlayerVisibilityChangedMessage : MessageCenterMessage
    {
        public string affectedObjectGuid;

        public PlayerVisibilityChangedMessage(string affectedObjectGuid)
        {
            this.affectedObjectGuid = affectedObjectGuid;
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.PlayerVisibilityChanged;

        public override int Size()
        {
            // Must match Save: the base size plus the stored length of the GUID string.
            return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceString(this.affectedObjectGuid);
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            // Written after the base fields; Load reads in the same order, so reordering either
            // breaks the other.
            stream.PutString(this.affectedObjectGuid);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.affectedObjectGuid = stream.GetString();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<PlayerVisibilityChangedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<PlayerVisibilityChangedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template uses an empty GUID because the constructor requires one.
            return JSONSerializationUtility.ToJSON<PlayerVisibilityChangedMessage>(new PlayerVisibilityChangedMessage(string.Empty));
        }
    }
}
