/*
 * A DesignResult whose Trigger does nothing, so firing it has no effect. The other overrides hand
 * validation, reference reattachment, serial box data and binary saving to the base class.
 * ShouldSave always returns true, and LoadComplete is left empty without calling the base.
 */
namespace BattleTech.Framework
{
    using System.Collections.Generic;
    using ZENVORIA.Util;
    using SerializableContract = BattleTech.Serialization.SerializableContractAttribute;
    using SerializableMember = BattleTech.Serialization.SerializableMemberAttribute;
    using SerializationTarget = BattleTech.Serialization.SerializationTarget;

    /// <summary>
    /// TEMPLATE/EXAMPLE VERSION
    /// </summary>
    [SerializableContract("TemplatedResult")]
    public class TemplatedResult : DesignResult
    {
        

        public TemplatedResult() : base()
        {

        }

        /// <summary>
        /// Neither acts nor calls the base, so whatever DesignResult.Trigger would do is skipped.
        /// </summary>
        public override void Trigger(MessageCenterMessage inMessage)
        {
        }


        public override void SaveSerialBoxData()
        {
            base.SaveSerialBoxData();
        }

        public override void LoadSerialBoxData()
        {
            base.LoadSerialBoxData();
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.ReattachReferences(encounterObjectDictionary);
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            var resultList = base.Validate(encounterObjectDict, containingObject);
            return resultList;
        }

        #region -- SAVE/LOAD --

        public override int Size()
        {
            // Adds nothing to the base size, matching Save and Load, which only call the base.
            var size = base.Size();
            return size;
        }

        public override bool ShouldSave()
        {
            return true;
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
        }
        


        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
        }

        /// <summary>
        /// Empty, and unlike the other overrides here, it does not call base.LoadComplete.
        /// </summary>
        public override void LoadComplete()
        {
        }



        #endregion
    }
}
