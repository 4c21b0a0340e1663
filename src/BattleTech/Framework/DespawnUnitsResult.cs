/*
 * Despawns every identified unit that is still alive when this result fires. IdentifyUnitsResult
 * finds matching units, lances and teams by tag and calls TriggerUnit once for each unit reached.
 * This override logs through the base, then publishes a DespawnActorMessage with the map logic
 * guid as its source. The despawnMessage choice is cast to DeathMethod for the message.
 */
namespace BattleTech.Framework {
    using System.Collections.Generic;
    using BattleTech.Serialization;

    [SerializableContract("DespawnUnitsResult")]
    public class DespawnUnitsResult : IdentifyUnitsResult {
        #region Members

        /// <summary>
        /// Cast directly to DeathMethod when the message is built, so its underlying value is read
        /// as a DeathMethod value.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public DespawnFloatieMessage despawnMessage;

        #endregion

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
            // The base call only logs the unit and must come first so the log precedes the
            // despawn.
            base.TriggerUnit(inMessage, unit);

            // Units that are already dead are skipped, so they get no despawn message.
            if (!unit.IsDead) {           
                // The map logic guid is the message's source, and the unit's guid names the actor
                // to despawn.
                DespawnActorMessage message = new DespawnActorMessage(EncounterLayerData.MapLogicGuid, unit.GUID, (DeathMethod)this.despawnMessage);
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
