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
    /// What a trigger does once its conditional passes: Trigger runs with the message that woke the
    /// trigger. The base does nothing; subclasses act on the combat state they get in AlwaysInit.
    /// </summary>
    [Serializable]
    [SerializableContract("DesignResult")]
    public class DesignResult : ScriptableObject, ISaveable, IJsonTemplated, IReferenceHolder, IFrameworkSave
    {
        [NonSerialized]
        [JsonIgnore]
        protected static readonly ILog resultLogger = Logger.GetLogger("EncounterLogic");

        [NonSerialized]
        [JsonIgnore]
        protected CombatGameState combat;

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
