/*
 * Reports whether a game instance load started successfully, using one flag that is set at
 * construction. This message cannot be converted to or from JSON, because every serialization
 * method throws NotSupportedException.
 */
using BattleTech;
using System;

namespace BattleTech
{
    /// <summary>
    ///     Called when GameInstance is loaded after login screen.
    /// </summary>
    public class GameInstanceLoadStart : MessageCenterMessage
    {
        public GameInstanceLoadStart(bool success)
        {
            Success = success;
        }

        /// <summary>
        /// The setter is private, so only the constructor sets this flag.
        /// </summary>
        public bool Success { get; private set; }

        public override MessageCenterMessageType MessageType {
            get { return MessageCenterMessageType.GameInstanceLoadStart; }
        }

        // METHODS
        public override string ToJSON()
        {
            // Any code that serializes messages generically will get an exception when it reaches
            // this type.
            throw new NotSupportedException();
        }

        public override void FromJSON(string json)
        {
            throw new NotSupportedException();
        }

        public override string GenerateJSONTemplate()
        {
            throw new NotSupportedException();
        }
    }
}
