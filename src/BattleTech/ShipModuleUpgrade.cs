/*
 * Holds the data for one dropship module upgrade and moves it to and from JSON: a description, a
 * location, tag-based module prerequisites, a requirement list, tech and credit costs, tags and
 * stat changes. Values enter through the full constructor or through FromJSON, which fills the
 * existing instance. The setters are private, so other code can only read the values.
 * GenerateJSONTemplate and ToJSON both return the same serialization of the current state.
 */
using Newtonsoft.Json;
using BattleTech.Serialization;
using ZENVORIA.Collections;
using ZENVORIA.Util;
using UnityEngine;


namespace BattleTech {
    [SerializableContract("ShipModuleUpgrade")]
    public class ShipModuleUpgrade : IJsonTemplated {
        /// <summary>
        /// Leaves every property at its default, ready to be filled by FromJSON.
        /// </summary>
        public ShipModuleUpgrade() { }

        /// <summary>
        /// Category, Actions, AssignedCastDefId, AssignedCastDescription and Illustration are not
        /// parameters, so an instance built here leaves them at null or their default.
        /// </summary>
        public ShipModuleUpgrade(DescriptionDef desc, DropshipLocation loc, TagSet reqModules, RequirementDef[] reqs, int techPoints, int purchaseCost, int addCost, TagSet tags, SimGameStat[] stats) {
            this.Description = desc;
            this.Location = loc;
            this.Requirements = reqs;
            this.TechCost = techPoints;
            this.PurchaseCost = purchaseCost;
            this.AdditionalCost = addCost;
            this.Tags = tags;
            this.Stats = stats;
            this.RequiredModules = reqModules;
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public DescriptionDef Description { get; private set; }
        [SerializableMember(SerializationTarget.SaveGame)]
        public DropshipLocation Location { get; private set; }
        [SerializableMember(SerializationTarget.SaveGame)]
        public ShipUpgradeCategory Category { get; private set; }
        /// <summary>
        /// Unlike most of the properties around them, RequiredModules and Actions carry no
        /// SerializableMember attribute for the save-game target.
        /// </summary>
        public TagSet RequiredModules { get; private set; }
        [SerializableMember(SerializationTarget.SaveGame)]
        public RequirementDef[] Requirements { get; private set; }
        [SerializableMember(SerializationTarget.SaveGame)]
        public int TechCost { get; private set; }
        [SerializableMember(SerializationTarget.SaveGame)]
        public int PurchaseCost { get; private set; }
        [SerializableMember(SerializationTarget.SaveGame)]
        public int AdditionalCost { get; private set; }
        [SerializableMember(SerializationTarget.SaveGame)]
        public TagSet Tags { get; private set; }
        [SerializableMember(SerializationTarget.SaveGame)]
        public SimGameStat[] Stats { get; private set; }
        public SimGameResultAction[] Actions { get; private set; }
        [SerializableMember(SerializationTarget.SaveGame)]
        public string AssignedCastDefId { get; private set; }
        [SerializableMember(SerializationTarget.SaveGame)]
        public string AssignedCastDescription { get; private set; }
        [SerializableMember(SerializationTarget.SaveGame)]
        public string Illustration { get; private set; }

        /// <summary>
        /// Overwrites this instance's properties from the JSON text instead of returning a new
        /// object.
        /// </summary>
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
