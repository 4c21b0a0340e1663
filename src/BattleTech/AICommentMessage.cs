/*
 * Carries a comment linked to a team GUID and a unit number through the message center. It has a
 * binary form (Size, Save, Load) and a JSON form. Size must count the same fields that Save
 * writes, and Load must read them back in the same order: the team GUID string, then the int, then
 * the message string.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class AICommentMessage : MessageCenterMessage
    {
        public string teamGUID;
        public int mechGUID;
        private string message;       

        public AICommentMessage(string teamGUID, int mechGUID, string message)
        {
            this.teamGUID = teamGUID;
            this.mechGUID = mechGUID;
            this.message = message;
            
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.AICommentMessage;

        public override int Size()
        {
            // The total is the base size plus one string, one int and one string, matching the
            // three Put calls in Save.
            return base.Size() + 
                ZENVORIA.Util.Serialization.StorageSpaceString(this.teamGUID) + 
                ZENVORIA.Util.Serialization.STORAGE_SPACE_INT +
                ZENVORIA.Util.Serialization.StorageSpaceString(this.message);
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            stream.PutString(this.teamGUID);
            stream.PutInt(this.mechGUID);
            // A null message is written as an empty string, so after Load the field holds an empty
            // string rather than null.
            stream.PutString(this.message ?? string.Empty);        
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.teamGUID = stream.GetString();
            this.mechGUID = stream.GetInt();
            this.message = stream.GetString();        

        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template uses an empty team GUID, -1 and a null message as placeholder values.
            return JSONSerializationUtility.ToJSON(new AICommentMessage(string.Empty, -1, null));
        }
    }
}
