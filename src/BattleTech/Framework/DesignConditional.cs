using System;
using BattleTech.Serialization;
using fastJSON;
using ZENVORIA.Logging;
using ZENVORIA.Util;

namespace BattleTech.Framework
{
    /// <summary>
    /// A designer's condition, evaluated against the message that woke a trigger. The base passes
    /// (Evaluate returns true); subclasses decide and report through LogEvaluationPassed/Failed. It
    /// follows its owner's life cycle (AlwaysInit hands it the combat state).
    /// </summary>
    [Serializable]
    [SerializableContract("DesignConditional")]
    public class DesignConditional : DesignFrameworkObject
    {
        [NonSerialized]
        [JsonIgnore]
        protected static readonly ILog conditionalLogger = Logger.GetLogger("EncounterLogic");

        public DesignConditional()
        {
        }

        public virtual bool Evaluate(MessageCenterMessage message, string responseName)
        {
            return true;
        }

        protected void LogEvaluationPassed(string reason, string responseName)
        {
            conditionalLogger.Log(string.Format("{0} - {1} passed: {2}", responseName, this.GetType().Name, reason));
        }

        protected void LogEvaluationFailed(string reason, string responseName)
        {
            conditionalLogger.Log(string.Format("{0} - {1} failed: {2}", responseName, this.GetType().Name, reason));
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }
    }
}
