/*
 * Holds one class per metadata-database table row, each exposing its columns as properties with
 * private setters. A row is either read from the database or built in code through a constructor;
 * some classes leave the descriptive columns empty at construction and fill them through an Update
 * method that returns the same instance. Integer IDs that stand for game enums are turned into
 * enum values by casting. RequirementList_MDD also runs its own query to load its RequirementDef
 * rows. Map_MDD and EncounterLayer_MDD carry serialization attributes, and each has a settable
 * entry property for a related row that nothing in this code fills.
 */
using BattleTech.Serialization;

namespace BattleTech.Data
{
    // Rows of the metadata database as Dapper reads them: property names are the column names;
    // the parameterless constructors are for Dapper.

    public class TagSet_MDD
    {
        public TagSet_MDD() { }
        /// <summary>
        /// TagSetTypeID holds the same kind of value as TagSetType_MDD.TagSetTypeID, so a tag set
        /// can be tied to the row naming its type.
        /// </summary>
        public TagSet_MDD(string tagSetID, long tagSetTypeID) { this.TagSetID = tagSetID; this.TagSetTypeID = tagSetTypeID; }
        public string TagSetID { get; private set; }
        public long TagSetTypeID { get; private set; }
    }

    public class TagSetType_MDD
    {
        public TagSetType_MDD() { }
        public TagSetType_MDD(long tagSetTypeID, string name) { this.TagSetTypeID = tagSetTypeID; this.Name = name; }
        public long TagSetTypeID { get; private set; }
        public string Name { get; private set; }
    }

    public class UnitType_MDD
    {
        public UnitType_MDD() { }
        public UnitType_MDD(long unitTypeID, string name) { this.UnitTypeID = unitTypeID; this.Name = name; }
        public long UnitTypeID { get; private set; }
        public string Name { get; private set; }
        /// <summary>
        /// The cast does no range check: a UnitTypeID that matches no UnitType member still
        /// converts without error, and ToString on it then gives the number rather than a name.
        /// </summary>
        public UnitType UnitType { get { return (UnitType)this.UnitTypeID; } }
    }

    public class UnitDef_MDD
    {
        public UnitDef_MDD() { }

        /// <summary>
        /// FriendlyName and IconID start as empty strings, not null, so a row built here has text
        /// in every string column before Update runs; Cost stays 0 until then.
        /// </summary>
        public UnitDef_MDD(string unitDefID, long unitTypeID, string tagSetID)
        {
            this.UnitDefID = unitDefID;
            this.UnitTypeID = unitTypeID;
            this.TagSetID = tagSetID;
            this.FriendlyName = string.Empty;
            this.IconID = string.Empty;
        }

        public string UnitDefID { get; private set; }
        public string FriendlyName { get; private set; }
        public string IconID { get; private set; }
        public long UnitTypeID { get; private set; }
        public string TagSetID { get; private set; }
        public long Cost { get; private set; }

        public UnitType UnitType { get { return (UnitType)this.UnitTypeID; } }

        /// <summary>
        /// A new UnitType_MDD is built on every read, named by the enum's ToString, so two reads
        /// give equal but distinct objects and a number with no UnitType member becomes a name made
        /// of digits.
        /// </summary>
        public UnitType_MDD UnitTypeEntry { get { return new UnitType_MDD(this.UnitTypeID, this.UnitType.ToString()); } }

        /// <summary>
        /// Returning this lets a row be built and filled in one expression, for example new
        /// UnitDef_MDD(id, typeID, tagSetID).Update(name, icon, 250), which leaves Cost at 250.
        /// </summary>
        public UnitDef_MDD Update(string friendlyName, string iconID, long cost)
        {
            this.FriendlyName = friendlyName;
            this.IconID = iconID;
            this.Cost = cost;
            return this;
        }
    }

    public class PilotDef_MDD
    {
        public PilotDef_MDD() { }

        /// <summary>
        /// As with UnitDef_MDD, the string columns start empty; IsRonin keeps its default of false
        /// until Update is called.
        /// </summary>
        public PilotDef_MDD(string pilotDefID, string tagSetID)
        {
            this.PilotDefID = pilotDefID;
            this.TagSetID = tagSetID;
            this.FriendlyName = string.Empty;
            this.IconID = string.Empty;
        }

        public string PilotDefID { get; private set; }
        public string FriendlyName { get; private set; }
        public string IconID { get; private set; }
        public string TagSetID { get; private set; }
        public bool IsRonin { get; private set; }

        /// <summary>
        /// Update overwrites all three values together, so a caller that wants to change only one
        /// must pass the current values of the other two.
        /// </summary>
        public PilotDef_MDD Update(string friendlyName, string iconID, bool isRonin)
        {
            this.FriendlyName = friendlyName;
            this.IconID = iconID;
            this.IsRonin = isRonin;
            return this;
        }
    }

    public class LanceDef_MDD
    {
        public LanceDef_MDD() { }

        /// <summary>
        /// Only FriendlyName is set to empty here; Difficulty and Cost stay 0 until Update supplies
        /// them.
        /// </summary>
        public LanceDef_MDD(string lanceDefID, string tagSetID)
        {
            this.LanceDefID = lanceDefID;
            this.TagSetID = tagSetID;
            this.FriendlyName = string.Empty;
        }

        public string LanceDefID { get; private set; }
        public string FriendlyName { get; private set; }
        public long Difficulty { get; private set; }
        public string TagSetID { get; private set; }
        public long Cost { get; private set; }

        /// <summary>
        /// Returns the same instance, so construction and Update can be chained as for UnitDef_MDD.
        /// </summary>
        public LanceDef_MDD Update(string friendlyName, long difficulty, long cost)
        {
            this.FriendlyName = friendlyName;
            this.Difficulty = difficulty;
            this.Cost = cost;
            return this;
        }
    }

    public class WeaponCategory_MDD
    {
        public WeaponCategory_MDD() { }
        public WeaponCategory_MDD(long weaponCategoryID, string name) { this.WeaponCategoryID = weaponCategoryID; this.Name = name; }
        public long WeaponCategoryID { get; private set; }
        public string Name { get; private set; }
    }

    public class WeaponType_MDD
    {
        public WeaponType_MDD() { }
        public WeaponType_MDD(long weaponTypeID, string name) { this.WeaponTypeID = weaponTypeID; this.Name = name; }
        public long WeaponTypeID { get; private set; }
        public string Name { get; private set; }
    }

    public class WeaponSubType_MDD
    {
        public WeaponSubType_MDD() { }
        public WeaponSubType_MDD(long weaponSubTypeID, string name) { this.WeaponSubTypeID = weaponSubTypeID; this.Name = name; }
        public long WeaponSubTypeID { get; private set; }
        public string Name { get; private set; }
    }

    public class AmmoCategory_MDD
    {
        public AmmoCategory_MDD() { }
        public AmmoCategory_MDD(long ammoCategoryID, string name) { this.AmmoCategoryID = ammoCategoryID; this.Name = name; }
        public long AmmoCategoryID { get; private set; }
        public string Name { get; private set; }
    }

    public class ComponentType_MDD
    {
        public ComponentType_MDD() { }
        public ComponentType_MDD(long componentTypeID, string name) { this.ComponentTypeID = componentTypeID; this.Name = name; }
        public long ComponentTypeID { get; private set; }
        public string Name { get; private set; }
    }

    public class MechComponentType_MDD
    {
        public MechComponentType_MDD() { }
        public MechComponentType_MDD(long mechComponentTypeID, string name) { this.MechComponentTypeID = mechComponentTypeID; this.Name = name; }
        public long MechComponentTypeID { get; private set; }
        public string Name { get; private set; }
    }

    public class WeaponDef_MDD
    {
        public WeaponDef_MDD() { }

        /// <summary>
        /// Unlike the unit, pilot and lance rows, a weapon row takes every column in its
        /// constructor and has no Update method, so its values cannot be changed after
        /// construction.
        /// </summary>
        public WeaponDef_MDD(string weaponDefID, string friendlyName, long weaponCategoryID, long weaponTypeID, long weaponSubTypeID, long ammoCategoryID, long cost, double rarity)
        {
            this.WeaponDefID = weaponDefID;
            this.FriendlyName = friendlyName;
            this.WeaponCategoryID = weaponCategoryID;
            this.WeaponTypeID = weaponTypeID;
            this.WeaponSubTypeID = weaponSubTypeID;
            this.AmmoCategoryID = ammoCategoryID;
            this.Cost = cost;
            this.Rarity = rarity;
        }

        public string WeaponDefID { get; private set; }
        public string FriendlyName { get; private set; }
        /// <summary>
        /// These four IDs hold the same kind of value as the ID properties of WeaponCategory_MDD,
        /// WeaponType_MDD, WeaponSubType_MDD and AmmoCategory_MDD.
        /// </summary>
        public long WeaponCategoryID { get; private set; }
        public long WeaponTypeID { get; private set; }
        public long WeaponSubTypeID { get; private set; }
        public long AmmoCategoryID { get; private set; }
        public long Cost { get; private set; }
        public double Rarity { get; private set; }
    }

    public class UpgradeDef_MDD
    {
        public UpgradeDef_MDD() { }

        /// <summary>
        /// Every column is set in the constructor, as for WeaponDef_MDD, and there is no Update
        /// method.
        /// </summary>
        public UpgradeDef_MDD(string upgradeDefID, string friendlyName, long componentTypeID, long componentSubTypeID, long cost, double rarity)
        {
            this.UpgradeDefID = upgradeDefID;
            this.FriendlyName = friendlyName;
            this.ComponentTypeID = componentTypeID;
            this.ComponentSubTypeID = componentSubTypeID;
            this.Cost = cost;
            this.Rarity = rarity;
        }

        public string UpgradeDefID { get; private set; }
        public string FriendlyName { get; private set; }
        public long ComponentTypeID { get; private set; }
        public long ComponentSubTypeID { get; private set; }
        public long Cost { get; private set; }
        public double Rarity { get; private set; }
    }

    public class EventScope_MDD
    {
        public EventScope_MDD() { }
        public EventScope_MDD(long eventScopeID, string name) { this.EventScopeID = eventScopeID; this.Name = name; }
        public long EventScopeID { get; private set; }
        public string Name { get; private set; }
        /// <summary>
        /// The cast does no range check, so any EventScopeID converts, even one that matches no
        /// EventScope member.
        /// </summary>
        public EventScope EventScope { get { return (EventScope)this.EventScopeID; } }
    }

    public class EventType_MDD
    {
        public EventType_MDD() { }
        public EventType_MDD(long eventTypeID, string name) { this.EventTypeID = eventTypeID; this.Name = name; }
        public long EventTypeID { get; private set; }
        public string Name { get; private set; }
    }

    public class EventPublishState_MDD
    {
        public EventPublishState_MDD() { }
        public EventPublishState_MDD(long eventPublishStateID, string name) { this.EventPublishStateID = eventPublishStateID; this.Name = name; }
        public long EventPublishStateID { get; private set; }
        public string Name { get; private set; }
    }

    public class RequirementListType_MDD
    {
        public RequirementListType_MDD() { }
        public RequirementListType_MDD(long requirementListTypeID, string name) { this.RequirementListTypeID = requirementListTypeID; this.Name = name; }
        public long RequirementListTypeID { get; private set; }
        public string Name { get; private set; }
    }

    public class ContractType_MDD
    {
        public ContractType_MDD() { }
        public ContractType_MDD(long contractTypeID, string name) { this.ContractTypeID = contractTypeID; this.Name = name; }
        public long ContractTypeID { get; private set; }
        public string Name { get; private set; }
        /// <summary>
        /// Casts the stored ID with no range check; the enum type is written with its full
        /// namespace.
        /// </summary>
        public BattleTech.Framework.ContractType ContractType { get { return (BattleTech.Framework.ContractType)this.ContractTypeID; } }
    }

    public class EncounterPlayStyle_MDD
    {
        public EncounterPlayStyle_MDD() { }
        public EncounterPlayStyle_MDD(long encounterPlayStyleID, string name) { this.EncounterPlayStyleID = encounterPlayStyleID; this.Name = name; }
        public long EncounterPlayStyleID { get; private set; }
        public string Name { get; private set; }
    }

    public class RequirementDef_MDD
    {
        public RequirementDef_MDD() { }

        /// <summary>
        /// RequirementListID is not a parameter, so on a row built here it stays null; only rows
        /// read from the table carry it, which is the column TryPopulateRequirements filters on.
        /// </summary>
        public RequirementDef_MDD(string requirementDefID, long eventScopeID, string requirementTagSetID, string exclusionTagSetID)
        {
            this.RequirementDefID = requirementDefID;
            this.EventScopeID = eventScopeID;
            this.RequirementTagSetID = requirementTagSetID;
            this.ExclusionTagSetID = exclusionTagSetID;
        }

        public string RequirementDefID { get; private set; }
        public string RequirementListID { get; private set; }
        public long EventScopeID { get; private set; }
        public string RequirementTagSetID { get; private set; }
        public string ExclusionTagSetID { get; private set; }
    }

    public class RequirementList_MDD
    {
        public RequirementList_MDD() { }

        public RequirementList_MDD(string requirementListID, long requirementListTypeID)
        {
            this.RequirementListID = requirementListID;
            this.RequirementListTypeID = requirementListTypeID;
        }

        public string RequirementListID { get; private set; }
        public long RequirementListTypeID { get; private set; }

        /// <summary>
        /// Null until TryPopulateRequirements runs; each call replaces the list with a new one
        /// rather than adding to it.
        /// </summary>
        public System.Collections.Generic.List<RequirementDef_MDD> Requirements { get; private set; }

        /// <summary>
        /// Reads the list's requirement rows; false when there are none.
        /// </summary>
        public bool TryPopulateRequirements(MetadataDatabase mdd)
        {
            // The anonymous object's property name matches the @RequirementListID parameter in the
            // SQL, and the results are copied into a new List so Count can be read. Under SQL
            // comparison rules a null RequirementListID matches no row.
            this.Requirements = new System.Collections.Generic.List<RequirementDef_MDD>(
                mdd.Query<RequirementDef_MDD>("SELECT * FROM RequirementDef WHERE RequirementListID=@RequirementListID", new { RequirementListID = this.RequirementListID }));
            // When no rows match, the method returns false but Requirements is still set, to an
            // empty list rather than null.
            return this.Requirements.Count > 0;
        }
    }

    public class EventDef_MDD
    {
        public EventDef_MDD() { }

        /// <summary>
        /// The six tag set IDs go through UpdateTagSetIDs, so construction and later changes share
        /// the same assignments.
        /// </summary>
        public EventDef_MDD(string eventDefID, string name, long eventScopeID, string requirementListID, string allRequiredTagsTagSetID, string allExcludedTagsTagSetID,
            string allOptionRequiredTagsTagSetID, string allOptionExcludedTagsTagSetID, string allAwardedTagsTagSetID, string allRemovedTagsTagSetID, long eventTypeID, long eventPublishStateID)
        {
            this.EventDefID = eventDefID;
            this.Name = name;
            this.EventScopeID = eventScopeID;
            this.RequirementListID = requirementListID;
            this.UpdateTagSetIDs(allRequiredTagsTagSetID, allExcludedTagsTagSetID, allOptionRequiredTagsTagSetID, allOptionExcludedTagsTagSetID, allAwardedTagsTagSetID, allRemovedTagsTagSetID);
            this.EventTypeID = eventTypeID;
            this.EventPublishStateID = eventPublishStateID;
        }

        public string EventDefID { get; private set; }
        public string Name { get; private set; }
        public long EventScopeID { get; private set; }
        public string RequirementListID { get; private set; }
        public string AllRequiredTagsTagSetID { get; private set; }
        public string AllExcludedTagsTagSetID { get; private set; }
        public string AllOptionRequiredTagsTagSetID { get; private set; }
        public string AllOptionExcludedTagsTagSetID { get; private set; }
        public string AllAwardedTagsTagSetID { get; private set; }
        public string AllRemovedTagsTagSetID { get; private set; }
        public long EventTypeID { get; private set; }
        public long EventPublishStateID { get; private set; }

        /// <summary>
        /// Built fresh on each read like UnitDef_MDD.UnitTypeEntry: the name comes from the
        /// EventScope enum's ToString, which gives digits for an ID with no member.
        /// </summary>
        public EventScope_MDD EventScopeEntry { get { return new EventScope_MDD(this.EventScopeID, ((EventScope)this.EventScopeID).ToString()); } }

        /// <summary>
        /// All six tag set IDs are replaced together, so passing null for one clears that column
        /// instead of keeping its old value.
        /// </summary>
        public void UpdateTagSetIDs(string allRequiredTagsTagSetID, string allExcludedTagsTagSetID, string allOptionRequiredTagsTagSetID,
            string allOptionExcludedTagsTagSetID, string allAwardedTagsTagSetID, string allRemovedTagsTagSetID)
        {
            this.AllRequiredTagsTagSetID = allRequiredTagsTagSetID;
            this.AllExcludedTagsTagSetID = allExcludedTagsTagSetID;
            this.AllOptionRequiredTagsTagSetID = allOptionRequiredTagsTagSetID;
            this.AllOptionExcludedTagsTagSetID = allOptionExcludedTagsTagSetID;
            this.AllAwardedTagsTagSetID = allAwardedTagsTagSetID;
            this.AllRemovedTagsTagSetID = allRemovedTagsTagSetID;
        }
    }

    public class Contract_MDD
    {
        public Contract_MDD() { }

        /// <summary>
        /// Name and both descriptions start empty and Difficulty starts at 0 until Update supplies
        /// them.
        /// </summary>
        public Contract_MDD(string contractID, long contractTypeID, long encounterPlayStyleID, string requirementListID, long contractScope)
        {
            this.ContractID = contractID;
            this.ContractTypeID = contractTypeID;
            this.EncounterPlayStyleID = encounterPlayStyleID;
            this.RequirementListID = requirementListID;
            this.ContractScope = contractScope;
            this.Name = string.Empty;
            this.ShortDescription = string.Empty;
            this.LongDescription = string.Empty;
        }

        public string ContractID { get; private set; }
        public long ContractTypeID { get; private set; }
        public string Name { get; private set; }
        public string ShortDescription { get; private set; }
        public string LongDescription { get; private set; }
        public long Difficulty { get; private set; }
        public long EncounterPlayStyleID { get; private set; }
        public string RequirementListID { get; private set; }
        public long ContractScope { get; private set; }

        /// <summary>
        /// Besides the text columns and Difficulty, Update also overwrites EncounterPlayStyleID and
        /// ContractScope from the constructor; ContractID, ContractTypeID and RequirementListID
        /// stay as they were.
        /// </summary>
        public Contract_MDD Update(string name, string shortDescription, string longDescription, long difficulty, long encounterPlayStyleID, long contractScope)
        {
            this.Name = name;
            this.ShortDescription = shortDescription;
            this.LongDescription = longDescription;
            this.Difficulty = difficulty;
            this.EncounterPlayStyleID = encounterPlayStyleID;
            this.ContractScope = contractScope;
            return this;
        }
    }

    public class BiomeSkin_MDD
    {
        public BiomeSkin_MDD() { }

        public BiomeSkin_MDD(string biomeSkinID, string friendlyName, bool isWaterIce)
        {
            this.BiomeSkinID = biomeSkinID;
            this.FriendlyName = friendlyName;
            this.IsWaterIce = isWaterIce;
        }
        public string BiomeSkinID { get; private set; }
        public string FriendlyName { get; private set; }
        public bool IsWaterIce { get; private set; }
        /// <summary>
        /// Parses BiomeSkinID against the enum names ignoring case, so a lower-case ID still
        /// matches an upper-case member; a null or unknown ID falls back to UNDEFINED.
        /// Enum.TryParse also accepts a numeric string and returns that number as an enum value
        /// even when no member has it.
        /// </summary>
        public Biome.BIOMESKIN BiomeSkin { get { Biome.BIOMESKIN skin; return System.Enum.TryParse(this.BiomeSkinID, true, out skin) ? skin : Biome.BIOMESKIN.UNDEFINED; } }
    }

    /// <summary>
    /// Unlike the other properties, BiomeSkinID, BiomeSkinEntry and MapName carry no
    /// SerializableMember attribute.
    /// </summary>
    [SerializableContract("Map_MDD")]
    public class Map_MDD
    {
        /// <summary>
        /// There is no other constructor, so every column value comes from a database read.
        /// </summary>
        public Map_MDD() { }
        [SerializableMember(SerializationTarget.Networking)] public string MapID { get; private set; }
        [SerializableMember(SerializationTarget.Networking)] public string MapPath { get; private set; }
        [SerializableMember(SerializationTarget.Networking)] public string FriendlyName { get; private set; }
        public string BiomeSkinID { get; private set; }
        [SerializableMember(SerializationTarget.Networking)] public bool IncludeInBuild { get; private set; }
        /// <summary>
        /// Not set by any constructor here, so it stays null until a caller assigns the matching
        /// BiomeSkin_MDD.
        /// </summary>
        public BiomeSkin_MDD BiomeSkinEntry { get; set; }
        /// <summary>
        /// Another name for MapID, returning the same string.
        /// </summary>
        public string MapName { get { return this.MapID; } }
    }

    [SerializableContract("EncounterLayer_MDD")]
    public class EncounterLayer_MDD
    {
        /// <summary>
        /// As with Map_MDD, only a parameterless constructor exists, so every column comes from a
        /// database read.
        /// </summary>
        public EncounterLayer_MDD() { }
        [SerializableMember(SerializationTarget.Networking)] public string EncounterLayerID { get; private set; }
        [SerializableMember(SerializationTarget.Networking)] public string MapID { get; private set; }
        [SerializableMember(SerializationTarget.Networking)] public string Name { get; private set; }
        [SerializableMember(SerializationTarget.Networking)] public string FriendlyName { get; private set; }
        [SerializableMember(SerializationTarget.Networking)] public string Description { get; private set; }
        [SerializableMember(SerializationTarget.Networking)] public string EncounterLayerGUID { get; private set; }
        [SerializableMember(SerializationTarget.Networking)] public long ContractTypeID { get; private set; }
        [SerializableMember(SerializationTarget.Networking)] public string TagSetID { get; private set; }
        [SerializableMember(SerializationTarget.Networking)] public bool IncludeInBuild { get; private set; }
        /// <summary>
        /// Like Map_MDD.BiomeSkinEntry, this has no SerializableMember attribute and stays null
        /// until a caller assigns the ContractType_MDD row matching ContractTypeID.
        /// </summary>
        public ContractType_MDD ContractTypeEntry { get; set; }
    }

    public class Mood_MDD
    {
        /// <summary>
        /// The only constructor takes no arguments and every setter is private, so a mood row gets
        /// its values only from a database read.
        /// </summary>
        public Mood_MDD() { }
        public string MoodID { get; private set; }
        public string Name { get; private set; }
        public string FriendlyName { get; private set; }
        public string TagSetID { get; private set; }
    }
}
