/*
 * Describes a simulation-game milestone as plain data: a description, an event scope, requirements
 * to meet, results to apply, a repeat flag and a random-invocation chance, read from and written
 * to JSON through JSONSerializationUtility.
 */
using System;
using ZENVORIA;
using ZENVORIA.Util;
using BattleTech.Serialization;
using BattleTech.Save;
using BattleTech.Save.SaveGameStructure;
using Localize;
namespace BattleTech
{
    public class SimGameMilestoneDef : IJsonTemplated, ISaveable
    {
        public SimGameMilestoneDef()
        {
        }
        public DescriptionDef Description { get; set; }

        /// <summary>
        /// Scope is the only member here marked for save-game serialization.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        public EventScope Scope { get; set; }
        public RequirementDef[] Requirements { get; set; }
        public SimGameEventResult[] Results { get; set; }
        public bool Repeatable { get; set; }
        public bool UseRandomInvocation { get; set; }
        public float InvokeChance { get; set; }
        #region ISavable
        public void Load(SerializationStream stream)
        {
            throw new NotImplementedException();
        }

        public void LoadComplete()
        {
            throw new NotImplementedException();
        }

        public void Save(SerializationStream stream)
        {
            throw new NotImplementedException();
        }

        public bool ShouldSave()
        {
            throw new NotImplementedException();
        }
        #endregion
        #region ISize
        public int Size()
        {
            throw new NotImplementedException();
        }

        #endregion ISize
        #region IJsonTemplate
        /// <summary>
        /// Fills this existing instance in place from the JSON text rather than returning a new
        /// object.
        /// </summary>
        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }
        /// <summary>
        /// Serializes a freshly constructed instance, so the template shows default property values
        /// whatever this instance currently holds.
        /// </summary>
        public string GenerateJSONTemplate()
        {
            SimGameMilestoneDef dtoToSerialize = new SimGameMilestoneDef();
            return dtoToSerialize.ToJSON();
        }
        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }
        #endregion

    }
}
