/*
 * Chat line published through the message center. The public constructor strips angle brackets
 * from the sender name, records whether the line started locally, and stamps it with the current
 * UTC time in Unix form. Callers set LocalOnly, SystemMessage and PlayerID after construction.
 * JSON conversion uses the shared serialization utility.
 */
using System;
using ZENVORIA.Extensions;
using ZENVORIA.Util;

namespace BattleTech
{
    public class ChatMessage : MessageCenterMessage
    {
        public ChatMessage(string sender, string message, bool localOrigin = true)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // Keeps every character except '<' and '>', so "<Host>" becomes "Host". Because Length
            // is read here, sender must not be null.
            for (int i = 0; i < sender.Length; i++)
            {
                if (sender[i] != '<' && sender[i] != '>')
                    builder.Append(sender[i]);
            }
            SenderName = builder.ToString();
            Message = message;
            LocalOrigin = localOrigin;
            Timestamp = DateTime.UtcNow.ToUnixTime();
        }

        /// <summary>
        /// Leaves every property at its default and is used by GenerateJSONTemplate to build an
        /// empty template.
        /// </summary>
        protected ChatMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnChatMessage;
            }
        }

        public long Timestamp { get; set; }

        public string SenderName { get; set; }

        public string Message { get; set; }

        public bool LocalOrigin { get; private set; }

        public bool LocalOnly { get; set; }

        public bool SystemMessage { get; set; }

        public string PlayerID { get; set; }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ChatMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ChatMessage>(new ChatMessage());
        }
    }
}
