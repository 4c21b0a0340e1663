/*
 * Defines an AI order that keeps units inside one encounter region, held as a RegionRef that
 * stores the region's encounter-object GUID. Validate appends the region reference's checks to the
 * base order's results. ReattachReferences resolves that reference against the encounter object
 * dictionary. Size, Save and Load handle the base order data first and the region second, in the
 * same order.
 */
using UnityEngine;
using System.Collections.Generic;

using BattleTech.Framework;
using BattleTech.Serialization;
using BattleTech.UI;

using Localize;

namespace BattleTech {
    [SerializableContract("StayInsideRegionAIOrder")]
    public class StayInsideRegionAIOrder : AIOrder {

        [SerializableMember(SerializationTarget.All)]
        [Tooltip("Region to stay inside.")]
        public RegionRef region = new RegionRef();

        public StayInsideRegionAIOrder() {}

        /// <summary>
        /// Read-only view of the GUID stored in region; there is no setter, so changes go through
        /// the RegionRef itself.
        /// </summary>
        public string regionGUID {
            get { return region.EncounterObjectGuid; }
        }

        public override OrderTypeEnum OrderType {
            get { return OrderTypeEnum.StayInsideRegion; }
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject) {
            // The label passed to the region check names this field in any entries it adds.
            List<EncounterObjectValidationEntry> safeList = base.Validate(encounterObjectDict, containingObject);
            // Region guid
            safeList.AddRange(this.region.Validate(encounterObjectDict, containingObject, "StayInsideRegionAIOrder.Region"));
            return safeList;
        }

        public override int Size() {
            int size = 0;
            size += base.Size();
            size += region.Size();
            return size;
        }

        public override void Save(ZENVORIA.Util.SerializationStream stream) {
            base.Save(stream);
            this.region.Save(stream);
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream) {
            base.Load(stream);
            this.region.Load(stream);
        }

        public override string ToJSON() {
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json) {
            ZENVORIA.Util.JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate() {
            // CreateInstance is used because its generic constraint requires a ScriptableObject
            // type, so the template is built from a default instance made that way.
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON(ScriptableObject.CreateInstance<StayInsideRegionAIOrder>());
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary) {
            base.ReattachReferences(encounterObjectDictionary);
            // Base references are reattached first, then the region's GUID is looked up in the
            // dictionary.
            this.region.ReattachReference(encounterObjectDictionary);
        }
    } // end StayInsideRegionAIOrder
} // end namespace BattleTech
