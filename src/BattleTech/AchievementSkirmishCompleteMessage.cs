/*
 * Reports a finished skirmish contract through the message center, with a flag that says whether
 * the match was multiplayer. It converts to and from JSON only and defines no binary Save or Load
 * of its own.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    public class AchievementSkirmishCompleteMessage : MessageCenterMessage
    {
        public Contract SkirmishContract;

        public bool IsMultiplayer;
        
        public AchievementSkirmishCompleteMessage(Contract skirmishContract, bool isMultiplayer)
        {
            SkirmishContract = skirmishContract;

            IsMultiplayer = isMultiplayer;
        }

        public override MessageCenterMessageType MessageType => MessageCenterMessageType.OnSkirmishContractComplete;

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
            // The template holds a null contract and false, so it shows the field names without
            // any contract data.
            return JSONSerializationUtility.ToJSON(new AchievementSkirmishCompleteMessage(null, false));
        }
    }        
}
