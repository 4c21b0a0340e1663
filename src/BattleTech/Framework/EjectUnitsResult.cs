/*
 * Ejects every identified unit that is still alive when this result fires. IdentifyUnitsResult
 * finds matching units, lances and teams by tag and calls TriggerUnit once for each unit reached.
 * This override logs through the base, then publishes an EjectActorMessage. That message carries
 * the configured floatie choice and the animation flag.
 */
namespace BattleTech.Framework {
    using System.Collections.Generic;
    using BattleTech;
    using BattleTech.Serialization;

    [SerializableContract("EjectUnitsResult")]
    public class EjectUnitsResult : IdentifyUnitsResult {
        #region Members

        /// <summary>
        /// Defaults to ActorDisabled and is cast directly to DeathMethod when the eject message is
        /// built.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public EjectionFloatieMessage floatieMessage = EjectionFloatieMessage.ActorDisabled;

        /// <summary>
        /// Passed into every eject message this result sends; defaults to true.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public bool showEjectionAnimation = true;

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
            base.TriggerUnit(inMessage, unit);


            // Units that are already dead are skipped, so they get no eject message.
            if (!unit.IsDead) {
                
                // The message uses the map logic guid as source, the unit's guid as target, the
                // cast floatie value and the animation flag.
                EjectActorMessage message = new EjectActorMessage(EncounterLayerData.MapLogicGuid, unit.GUID, (DeathMethod)this.floatieMessage, this.showEjectionAnimation);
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
