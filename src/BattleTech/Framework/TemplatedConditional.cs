/*
 * A conditional that never passes: Evaluate runs the base check and then returns false regardless.
 * Validation and reference reattachment are the base versions. It writes and reads no binary data.
 */
namespace BattleTech.Framework
{
    using System.Collections.Generic;
    using ZENVORIA.Util;
    using SerializableContract = BattleTech.Serialization.SerializableContractAttribute;
    using SerializableMember = BattleTech.Serialization.SerializableMemberAttribute;
    using SerializationTarget = BattleTech.Serialization.SerializationTarget;

    [SerializableContract("TemplatedConditional")]
    public class TemplatedConditional : DesignConditional
    {


        public TemplatedConditional() : base()
        {
        }

        public override bool Evaluate(MessageCenterMessage message, string responseName)
        {
            base.Evaluate(message, responseName);
            // The base result is discarded, so a SmartTriggerResponse holding this conditional
            // never fires.
            return false;
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject)
        {
            var resultList = base.Validate(encounterObjectDict, containingObject);
            return resultList;
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.ReattachReferences(encounterObjectDictionary);
        }

        #region -- SAVE/LOAD --

        // NO SAVE NO LOAD 

        public override int Size()
        {
            // Zero bytes, matching Save and Load, which write and read nothing, not even base
            // data.
            var size = 0;

            return size;
        }

        public override void Save(SerializationStream stream)
        {

        }

        public override void Load(SerializationStream stream)
        {

        }


        #endregion
    }
}
