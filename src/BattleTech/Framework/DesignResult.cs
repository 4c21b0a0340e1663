using System;
using BattleTech.Serialization;
using fastJSON;
using ZENVORIA.Logging;
using ZENVORIA.Util;

namespace BattleTech.Framework
{
    /// <summary>
    /// What a trigger does once its conditional passes: Trigger runs with the message that woke the
    /// trigger. The base does nothing; subclasses act on the combat state they get in AlwaysInit.
    /// </summary>
    [Serializable]
    [SerializableContract("DesignResult")]
    public class DesignResult : DesignFrameworkObject
    {
        [NonSerialized]
        [JsonIgnore]
        protected static readonly ILog resultLogger = Logger.GetLogger("EncounterLogic");

        public DesignResult()
        {
        }

        public virtual void Trigger(MessageCenterMessage inMessage)
        {
        }

        /// <summary>
        /// Called when the owning trigger starts listening, for results that wait on messages of
        /// their own (a dialog result waits for its dialog to finish).
        /// </summary>
        public virtual void ListenToMessages(MessageCenter messageCenter)
        {
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }
    }
}
