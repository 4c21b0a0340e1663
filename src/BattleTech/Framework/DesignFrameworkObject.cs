/*
 * Gives designer conditionals and results a shared base, with a combat reference that only
 * AlwaysInit sets and encounter, validation and save hooks that do nothing by default, so a
 * subclass overrides only the steps it needs. The combat field is kept out of Unity and JSON
 * serialization, so after a load it stays null until AlwaysInit runs again.
 */
using System;
using System.Collections.Generic;
using BattleTech.Framework.Save;
using fastJSON;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech.Framework
{
    /// <summary>
    /// What a designer's conditional and result share: the combat state handed over by AlwaysInit,
    /// the encounter life cycle and save hooks (all empty here), and JSON through
    /// JSONSerializationUtility.
    /// </summary>
    [Serializable]
    public abstract class DesignFrameworkObject : ScriptableObject, ISaveable, IJsonTemplated, IReferenceHolder, IFrameworkSave
    {
        [NonSerialized]
        [JsonIgnore]
        protected CombatGameState combat;

        /// <summary>
        /// Reports no problems; a subclass that holds references returns its own entries, and an
        /// empty list means nothing was found wrong.
        /// </summary>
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
            // Zero bytes matches the empty Save and Load below; a subclass that writes to the
            // stream must report that size here as well.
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

        /// <summary>Left to each subclass, whose own type JSONSerializationUtility names in its errors.</summary>
        public abstract void FromJSON(string json);

        public virtual string GenerateJSONTemplate()
        {
            // The template is this instance's own JSON with its current values, not that of a
            // freshly constructed object.
            return this.ToJSON();
        }
    }
}
