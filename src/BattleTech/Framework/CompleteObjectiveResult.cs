/*
 * Completes a referenced objective with a configured completion type when this result fires.
 * Trigger calls CompleteObjective with both flags false. Other callers can use the public
 * CompleteObjective to force completion or to complete silently. The objective is looked up by
 * guid in the item registry on each call. The reference and then the completion type are saved
 * after the base data.
 */
namespace BattleTech.Framework {
    using System.Collections.Generic;
    using BattleTech.Serialization;
    using ZENVORIA.Util;

    [System.Serializable]
    [SerializableContract("CompleteObjectiveResult")]
    public class CompleteObjectiveResult : DesignResult {
        #region Members

        [SerializableMember(SerializationTarget.All)]
        public CompleteObjectiveType completeObjectiveType;

        [SerializableMember(SerializationTarget.All)]
        public ObjectiveRef objectiveRef = new ObjectiveRef();

        #endregion

        #region Results

        public override void Trigger(MessageCenterMessage inMessage) {
            // The ordinary trigger path never forces completion and never completes silently.
            this.CompleteObjective(false, false);
        }


        /// <summary>
        /// Both flags and completeObjectiveType go straight through to the objective. The objective
        /// is resolved fresh from objectiveRef's guid each time.
        /// </summary>
        public void CompleteObjective(bool forceCompleteObjective, bool completeSilently) {

            ObjectiveGameLogic objective = this.combat.ItemRegistry.GetItemByGUID<ObjectiveGameLogic>(this.objectiveRef.EncounterObjectGuid);
            objective.CompleteObjective(this.completeObjectiveType, forceCompleteObjective, completeSilently);
        }

        #endregion

        #region Validation

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject) {
            List<EncounterObjectValidationEntry> ret = base.Validate(encounterObjectDict, containingObject);

            ret.AddRange(this.objectiveRef.Validate(encounterObjectDict, containingObject, "CompleteObjectiveResult.objectiveRef"));

            return ret;
        }

        #endregion

        #region Serialization/Deserialization

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary) {
            // Binds the objective reference to the live encounter object from the dictionary after
            // load.
            this.objectiveRef.ReattachReference(encounterObjectDictionary);
        }

        public override int Size() {
            int size = base.Size();
            size += this.objectiveRef.Size();
            // The enum's storage size corresponds to the PutEnum call that Save makes after the
            // reference.
            size += Serialization.StorageSpaceEnum<CompleteObjectiveType>(this.completeObjectiveType);
            return size;
        }

        public override bool ShouldSave() {
            return true;
        }

        public override void Save(SerializationStream stream) {
            base.Save(stream);

            this.objectiveRef.Save(stream);
            stream.PutEnum<CompleteObjectiveType>(this.completeObjectiveType);
        }

        public override void Load(SerializationStream stream) {
            base.Load(stream);

            this.objectiveRef.Load(stream);
            // Load reads the reference and then the enum, mirroring Save; reordering either side
            // misreads the stream.
            this.completeObjectiveType = stream.GetEnum<CompleteObjectiveType>();
        }

        public override void LoadComplete() { }

        #endregion
    }
}
