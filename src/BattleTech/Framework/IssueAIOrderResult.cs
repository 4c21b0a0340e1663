/*
 * Gives an AI order to every unit, lance and team matched by requiredReceiverTags when this result
 * fires. issueAIOrderTo is a flag set tested one bit at a time, so one trigger may order several
 * kinds of receiver. Unlike IdentifyUnitsResult, lances and teams receive the order directly
 * through their own IssueAIOrder; they are not expanded to units here. The order is
 * aiOrder.CargoVTwo. aiOrder takes part in serial-box save and load, reference reattachment,
 * validation, sizing and the stream save and load alongside the base data.
 */
namespace BattleTech.Framework {
    using System.Collections.Generic;
    using ZENVORIA.Collections;
    using BattleTech.Framework;
    using BattleTech.Serialization;

    [SerializableContract("IssueAIOrderResult")]
    public class IssueAIOrderResult : DesignResult {
        #region Members

        [SerializableMember(SerializationTarget.All)]
        public IssueAIOrderTo issueAIOrderTo;

        [SerializableMember(SerializationTarget.All)]
        [UnityEngine.Tooltip("The unit or lance must have all of these tags to receive the AI order.")]
        public TagSet requiredReceiverTags = new TagSet();

        /// <summary>
        /// Wraps the order to issue; its CargoVTwo is what every receiver gets, and validation
        /// reports it when null.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public AIOrderBox aiOrder = new AIOrderBox();

        #endregion

        #region Contract Initialization

        public override void SaveSerialBoxData() {
            // Saving handles the order box before the base, while LoadSerialBoxData loads the base
            // first and the box last. The two steps therefore run in opposite orders.
            this.aiOrder.SaveSerialBox();
            base.SaveSerialBoxData();
        }

        public override void LoadSerialBoxData() {
            base.LoadSerialBoxData();
            this.aiOrder.LoadSerialBox();
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary) {
            base.ReattachReferences(encounterObjectDictionary);
            // References held inside the order are reattached after the base's own references.
            this.aiOrder.ReattachReferences(encounterObjectDictionary);
        }

        #endregion

        #region Results

        public override void Trigger(MessageCenterMessage inMessage) {
            // Get all the units that match the provided search tags and apply the tag sets
            if ((this.issueAIOrderTo & IssueAIOrderTo.ToUnit) != 0) {
                var units = this.combat.ItemRegistry.GetObjectsOfTypeWithTagSet(TaggedObjectType.Unit, this.requiredReceiverTags);

                for (int idx = 0; idx < units.Count; idx++) {
                    AbstractActor actor = units[idx] as AbstractActor;
                
                    // The order is read from aiOrder for each receiver in turn.
                    actor.IssueAIOrder(this.aiOrder.CargoVTwo);
                }
            }

            if ((this.issueAIOrderTo & IssueAIOrderTo.ToLance) != 0) {
                var lances = this.combat.ItemRegistry.GetObjectsOfTypeWithTagSet(TaggedObjectType.Lance, this.requiredReceiverTags);
                
                for (int idx = 0; idx < lances.Count; idx++) {
                    Lance lance = lances[idx] as Lance;
                    
                    // The whole lance gets the order through its own IssueAIOrder rather than unit
                    // by unit.
                    lance.IssueAIOrder(this.aiOrder.CargoVTwo);
                }
            }

            if ((this.issueAIOrderTo & IssueAIOrderTo.ToTeam) != 0) {
                var teams = this.combat.ItemRegistry.GetObjectsOfTypeWithTagSet(TaggedObjectType.Team, this.requiredReceiverTags);
                
                for (int idx = 0; idx < teams.Count; idx++) {
                    Team team = teams[idx] as Team;
                    
                    // The whole team gets the order through its own IssueAIOrder.
                    team.IssueAIOrder(this.aiOrder.CargoVTwo);
                }
            }
        }

        #endregion

        #region Validation

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject) {
            List<EncounterObjectValidationEntry> ret = base.Validate(encounterObjectDict, containingObject);

            EncounterObjectValidationEntry ee;
            if (this.issueAIOrderTo == IssueAIOrderTo.Unset) {
                ee = EncounterObjectValidationEntry.CanNotBeInvalidUnset(containingObject, this.name, "issueAIOrderTo");
                ret.Add(ee);
            }
            if (this.requiredReceiverTags.Count == 0) {
                ee = EncounterObjectValidationEntry.TagSetCantBeEmpty(containingObject, this.name, "requiredReceiverTags");
                ret.Add(ee);
            }
            // A null CargoVTwo would leave Trigger with no order to hand out, so it is reported as
            // a missing field.
            if (this.aiOrder.CargoVTwo == null) {
                ee = EncounterObjectValidationEntry.MissingRequiredField(containingObject, this.name, "aiOrder");
                ret.Add(ee);
            }

            return ret;
        }

        #endregion

        #region Serialization/Deserialization

        public override int Size() {
            int size = base.Size();
            // Sizes are summed in the order Save writes them: enum, tag set, then order box.
            size += ZENVORIA.Util.Serialization.StorageSpaceEnum<IssueAIOrderTo>(this.issueAIOrderTo);
            size += this.requiredReceiverTags.Size();
            size += this.aiOrder.Size();
            return size;
        }

        public override bool ShouldSave() {
            return true;
        }

        public override void Save(ZENVORIA.Util.SerializationStream stream) {
            base.Save(stream);
            stream.PutEnum<IssueAIOrderTo>(this.issueAIOrderTo);
            this.requiredReceiverTags.Save(stream);
            this.aiOrder.Save(stream);
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream) {
            base.Load(stream);
            this.issueAIOrderTo = stream.GetEnum<IssueAIOrderTo>();
            this.requiredReceiverTags.Load(stream);
            // Load reads the enum, the tags and then the order box, mirroring Save; reordering
            // either side misreads the stream.
            this.aiOrder.Load(stream);
        }

        public override void LoadComplete() {
            base.LoadComplete();
        }

        #endregion
    }
}
