/*
 * Holds a star system's authored data and reads and writes itself as JSON through
 * JSONSerializationUtility. The parameterless constructor gives every reference member an empty
 * object, and that blank def also serves as the JSON template. The full constructor keeps whatever
 * it is handed, nulls included.
 */
using System;
using System.Collections.Generic;
using ZENVORIA.Collections;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A star system as authored: where it is, who owns it, who hires and who is fought there, and
    /// its tags.
    /// </summary>
    public class StarSystemDef : IJsonTemplated
    {
        /// <summary>
        /// How much a faction weighs in the system.
        /// </summary>
        [Serializable]
        public class SystemInfluenceDef
        {
            public Faction faction;

            public float influence;

            /// <summary>
            /// Leaves faction at its default value and influence at 0; neither constructor checks
            /// the range of influence.
            /// </summary>
            public SystemInfluenceDef()
            {
            }

            public SystemInfluenceDef(Faction faction, float influence)
            {
                this.faction = faction;
                this.influence = influence;
            }
        }

        public StarSystemDef()
        {
            // Every reference member gets an empty object here, so a fresh def and the template
            // made from it hold no nulls. StartingSystem, Difficulty and Owner keep their type
            // defaults.
            this.Description = new DescriptionDef();
            this.Position = new FakeVector3();
            this.Tags = new TagSet();
            this.ContractEmployers = new List<Faction>();
            this.ContractTargets = new List<Faction>();
            this.SystemInfluence = new List<SystemInfluenceDef>();
            this.TravelRequirements = new List<RequirementDef>();
        }

        public StarSystemDef(DescriptionDef description, FakeVector3 position, TagSet tags, bool startingSystem, int difficulty,
            Faction owner, List<Faction> contractEmployers, List<Faction> contractTargets, List<SystemInfluenceDef> systemInfluence,
            List<RequirementDef> travelRequirements)
        {
            // The tags and lists are stored by reference, not copied, so later changes the caller
            // makes to them show up in this def.
            this.Description = description;
            this.Position = position;
            this.Tags = tags;
            this.StartingSystem = startingSystem;
            this.Difficulty = difficulty;
            this.Owner = owner;
            this.ContractEmployers = contractEmployers;
            this.ContractTargets = contractTargets;
            this.SystemInfluence = systemInfluence;
            this.TravelRequirements = travelRequirements;
        }

        public DescriptionDef Description { get; private set; }

        public FakeVector3 Position { get; private set; }

        public TagSet Tags { get; private set; }

        public bool StartingSystem { get; private set; }

        public int Difficulty { get; private set; }

        public Faction Owner { get; private set; }

        public List<Faction> ContractEmployers { get; private set; }

        public List<Faction> ContractTargets { get; private set; }

        public List<SystemInfluenceDef> SystemInfluence { get; private set; }

        public List<RequirementDef> TravelRequirements { get; private set; }

        public void FromJSON(string json)
        {
            // Fills this existing instance in place rather than returning a new def.
            JSONSerializationUtility.FromJSON(this, json);
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public string GenerateJSONTemplate()
        {
            // The template is the JSON of a default-constructed def: empty description, position,
            // tags and lists, with Difficulty 0 and StartingSystem false.
            return new StarSystemDef().ToJSON();
        }
    }
}
