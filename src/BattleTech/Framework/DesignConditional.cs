using System;
using System.Collections.Generic;
using BattleTech.Framework.Save;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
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
    public class DesignConditional : ScriptableObject, ISaveable, IJsonTemplated, IReferenceHolder, IFrameworkSave
    {
        [NonSerialized]
        [JsonIgnore]
        protected static readonly ILog conditionalLogger = Logger.GetLogger("EncounterLogic");

        [NonSerialized]
        [JsonIgnore]
        protected CombatGameState combat;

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

        public virtual List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            return new List<EncounterObjectValidationEntry>();
        }

        public virtual void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
        }

        public virtual void AlwaysInit(CombatGameState combat)
        {
            this.combat = combat;
        }

        public virtual void ContractInitialize()
        {
        }

        public virtual void BeforeSave()
        {
        }

        public virtual void WillLoadFromSave()
        {
        }

        public virtual void EncounterResume()
        {
        }

        public virtual void SaveSerialBoxData()
        {
        }

        public virtual void LoadSerialBoxData()
        {
        }

        public virtual int Size()
        {
            return 0;
        }

        public virtual bool ShouldSave()
        {
            return true;
        }

        public virtual void Save(SerializationStream stream)
        {
        }

        public virtual void Load(SerializationStream stream)
        {
        }

        public virtual void LoadComplete()
        {
        }

        public virtual string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public virtual void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public virtual string GenerateJSONTemplate()
        {
            return this.ToJSON();
        }
    }
}
