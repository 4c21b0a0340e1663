/*
 * Describes a shop by ID, with requirement and exclusion tag sets and two item lists, regular
 * inventory and specials. All properties are public, and FromJSON, GenerateJSONTemplate and ToJSON
 * map the shop to and from JSON.
 */
using ZENVORIA.Collections;
using ZENVORIA.Util;

namespace BattleTech {
    public class ShopDef : IJsonTemplated {
        public ShopDef() { }

        public string ID { get; set; }

        public TagSet RequirementTags { get; set; }
        public TagSet ExclusionTags { get; set; }

        public ShopDefItem[] Inventory { get; set; }
        public ShopDefItem[] Specials { get; set; }
        public void FromJSON(string json) {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public string GenerateJSONTemplate() {
            return JSONSerializationUtility.ToJSON(this);
        }

        public string ToJSON() {
            return JSONSerializationUtility.ToJSON(this);
        }
    }
}
