/*
 * Destroys every identified unit that is still alive when this result fires. IdentifyUnitsResult
 * finds matching units, lances and teams by tag and calls TriggerUnit once for each unit reached.
 * This override logs through the base, then publishes a DestroyActorMessage. It adds no fields, so
 * its lifecycle, validation and serialization overrides only forward to the base.
 */
namespace BattleTech.Framework {
    using System.Collections.Generic;
    using BattleTech.Serialization;

    [SerializableContract("DestroyUnitsResult")]
    public class DestroyUnitsResult : IdentifyUnitsResult {
        #region Contract Initialization

        public override void SaveSerialBoxData() {
            base.SaveSerialBoxData();
        }

        public override void LoadSerialBoxData() {
            base.LoadSerialBoxData();
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary) {
            base.ReattachReferences(encounterObjectDictionary);
        }

        #endregion

        #region Results

        public override void TriggerUnit(MessageCenterMessage inMessage, AbstractActor unit) {
            // The base call logs the unit before any message is sent.
            base.TriggerUnit(inMessage, unit);

            // Units that are already dead are skipped, so no destroy message is published for
            // them.
            if (!unit.IsDead) {
                // The map logic guid is the message's source, and the unit's guid names the actor
                // to destroy.
                DestroyActorMessage message = new DestroyActorMessage(EncounterLayerData.MapLogicGuid, unit.GUID);
                this.combat.MessageCenter.PublishMessage(message);
            }

        }

        #endregion

        #region Validation

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject) {
            List<EncounterObjectValidationEntry> ret = base.Validate(encounterObjectDict, containingObject);


            return ret;
        }

        #endregion

        #region Serialization/Deserialization

        public override int Size() {
            int size = base.Size();
            return size;
        }

        public override bool ShouldSave() {
            return true;
        }

        public override void Save(ZENVORIA.Util.SerializationStream stream) {
            base.Save(stream);
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream) {
            base.Load(stream);
        }

        public override void LoadComplete() {
            base.LoadComplete();
        }

        #endregion
    }
}
