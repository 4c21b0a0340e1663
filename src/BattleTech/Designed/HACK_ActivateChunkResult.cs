/*
 * Sets an encounter chunk to Active when this result fires. The chunk is named by encounterChunk,
 * and its guid is read through encounterChunkGuid and looked up in the item registry at trigger
 * time. The same reference is validated, sized, saved and loaded after the base DesignResult data.
 */
namespace BattleTech.Designed {
    using System.Collections.Generic;
    using ZENVORIA.Util;
    using BattleTech.Framework;
    using BattleTech.Serialization;

    [SerializableContract("HACK_ActivateChunkResult")]
    public class HACK_ActivateChunkResult : DesignResult {
        #region Members

        [SerializableMember(SerializationTarget.All)]
        public EncounterChunkRef encounterChunk = new EncounterChunkRef();

        #endregion

        /// <summary>
        /// Read from the reference on every access, so it reflects a reference restored by Load.
        /// </summary>
        public string encounterChunkGuid {
            get { return this.encounterChunk.EncounterObjectGuid; }
        }

        #region Results

        public override void Trigger(MessageCenterMessage inMessage) {
            // The chunk is looked up by guid on every trigger, so it is whatever object the
            // registry holds for that guid at that moment.
            EncounterChunkGameLogic chunk = this.combat.ItemRegistry.GetItemByGUID<EncounterChunkGameLogic>(this.encounterChunkGuid);
            chunk.SetState(EncounterObjectStatus.Active);
        }

        #endregion
        #region Validation

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject) {
            List<EncounterObjectValidationEntry> ret = base.Validate(encounterObjectDict, containingObject);

            ret.AddRange(this.encounterChunk.Validate(encounterObjectDict, containingObject, "HACK_ActivateChunkResult.EncounterChunk"));

            return ret;
        }

        #endregion

        #region Serialization/Deserialization

        public override int Size() {
            int size = base.Size();
            // Size is the base data plus the reference, in the same order Save and Load use.
            size += this.encounterChunk.Size();
            return size;
        }

        public override void Save(SerializationStream stream) {
            base.Save(stream);
            this.encounterChunk.Save(stream);
        }

        public override void Load(SerializationStream stream) {
            base.Load(stream);
            this.encounterChunk.Load(stream);
        }

        #endregion
    }
}
