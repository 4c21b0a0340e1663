/*
 * Holds a mech's configuration and carries it through three paths: JSON (ToJSON, FromJSON), the
 * binary save stream (Size, Save, Load), and DataManager dependency loading. RequestDependencies
 * stores the DataManager and asks for the chassis, each mounted part's def and the heraldry.
 * DependenciesLoaded reports when all of them exist and then calls Refresh, which resolves Chassis
 * and hands the DataManager to each MechComponentRef. Every location lookup goes through
 * GetLocationLoadoutDef, which appends a zeroed loadout for a missing location, so even the damage
 * and destruction queries can grow Locations.
 */
using System;
using System.Collections.Generic;
using BattleTech.Data;
using BattleTech.Serialization;
using Newtonsoft.Json;
using ZENVORIA.Collections;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A configured mech: its chassis (by ChassisID), the parts mounted in each location
    /// (Inventory), the armor per location, and tags. Loading it loads its chassis and every part
    /// def (and, through the ammunition boxes, their ammunition).
    /// </summary>
    [SerializableContract("MechDef")]
    public class MechDef : PilotableActorDef, IJsonTemplated, DataManager.ILoadDependencies
    {
        public MechDef()
        {
        }

        /// <summary>
        /// A copy under a new id and names; prefabOverride, when given, replaces the chassis
        /// prefab for this mech.
        /// </summary>
        public MechDef(MechDef def, string newName, string newUIName, string newId, string prefabOverride)
        {
            // def's Description, Locations and Inventory are read without checks and must be
            // non-null; only the id, name and UI name change, and the other description fields are
            // carried over.
            DescriptionDef d = def.Description;
            this.Description = new DescriptionDef(newId, newName, d.Details, d.Icon, d.Cost, d.Rarity, d.Purchasable, d.Manufacturer, d.Model, newUIName);
            this.dataManager = def.dataManager;
            this.chassisID = def.chassisID;
            this.battleValue = def.battleValue;
            this.paintTextureID = def.paintTextureID;
            this.heraldryID = def.heraldryID;
            // The heraldry and chassis objects are shared references with def, while tags,
            // location loadouts and component refs are rebuilt below, so editing those on the copy
            // leaves the original unchanged.
            this.heraldryDef = def.heraldryDef;
            this.Chassis = def.Chassis;
            // A null prefabOverride argument keeps def's own override, which may itself be null.
            this.prefabOverride = prefabOverride ?? def.prefabOverride;
            this.SimGameMechPartCost = def.SimGameMechPartCost;
            this.MechTags = new TagSet(def.MechTags);
            this.Locations = new LocationLoadoutDef[def.Locations.Length];
            for (int i = 0; i < def.Locations.Length; i++) this.Locations[i] = new LocationLoadoutDef(def.Locations[i]);
            this.Inventory = new MechComponentRef[def.Inventory.Length];
            for (int i = 0; i < def.Inventory.Length; i++)
            {
                this.Inventory[i] = new MechComponentRef(def.Inventory[i]);
                // Each copied ref gets the same DataManager as this mech.
                this.Inventory[i].DataManager = this.dataManager;
            }
        }

        [JsonIgnore]
        public ChassisDef Chassis { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string GUID { get; set; }

        /// <summary>The chassis id and description of the base defs, under their contract names.</summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private string chassisId
        {
            get { return this.ChassisID; }
            set { this.ChassisID = value; }
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        private DescriptionDef description
        {
            get { return this.Description; }
            set { this.Description = value; }
        }

        /// <summary>
        /// Public field, written to the save stream right after GUID and read back in the same
        /// position.
        /// </summary>
        public string prefabOverride;

        public int SimGameMechPartCost { get; private set; }

        public TagSet MechTags { get; private set; }

        /// <summary>Statistics of this mech that campaign events check and change.</summary>
        [JsonIgnore]
        [SerializableMember(SerializationTarget.SaveGame)]
        public StatCollection Stats { get; private set; } = new StatCollection();

        [SerializableMember(SerializationTarget.SaveGame)]
        public LocationLoadoutDef[] Locations { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public MechComponentRef[] Inventory { get; private set; }

        /// <summary>Replaces the mounted components (a loadout edited in the mech lab).</summary>
        public void SetInventory(MechComponentRef[] inventory)
        {
            // Null becomes an empty array, so Size, Save and the dependency loops can iterate
            // Inventory without a check.
            this.Inventory = inventory ?? new MechComponentRef[0];
        }

        [JsonIgnore]
        public string Name { get { return this.Description == null ? null : this.Description.Name; } }

        /// <summary>
        /// Each of these getters can append an empty loadout for its location, as
        /// GetLocationLoadoutDef does.
        /// </summary>
        public LocationLoadoutDef Head { get { return this.GetLocationLoadoutDef(ChassisLocations.Head); } }
        public LocationLoadoutDef LeftArm { get { return this.GetLocationLoadoutDef(ChassisLocations.LeftArm); } }
        public LocationLoadoutDef LeftTorso { get { return this.GetLocationLoadoutDef(ChassisLocations.LeftTorso); } }
        public LocationLoadoutDef CenterTorso { get { return this.GetLocationLoadoutDef(ChassisLocations.CenterTorso); } }
        public LocationLoadoutDef RightTorso { get { return this.GetLocationLoadoutDef(ChassisLocations.RightTorso); } }
        public LocationLoadoutDef RightArm { get { return this.GetLocationLoadoutDef(ChassisLocations.RightArm); } }
        public LocationLoadoutDef LeftLeg { get { return this.GetLocationLoadoutDef(ChassisLocations.LeftLeg); } }
        public LocationLoadoutDef RightLeg { get { return this.GetLocationLoadoutDef(ChassisLocations.RightLeg); } }

        /// <summary>
        /// The loadout of one location; a mech without an entry for it gets an empty one added.
        /// </summary>
        public LocationLoadoutDef GetLocationLoadoutDef(ChassisLocations location)
        {
            // Matching compares Location values for equality; if a location appears twice, the
            // first entry wins.
            if (this.Locations == null) this.Locations = new LocationLoadoutDef[0];
            for (int i = 0; i < this.Locations.Length; i++)
            {
                if (this.Locations[i].Location == location) return this.Locations[i];
            }
            // The added loadout has zero armor and zero structure and stays in Locations, so Save
            // writes it. Example: with eight stored loadouts and no Head entry, reading Head
            // leaves nine, and the new Head counts as destroyed because its structure is 0.
            LocationLoadoutDef added = new LocationLoadoutDef(location, 0f, 0f, 0f, 0f, 0f);
            List<LocationLoadoutDef> list = new List<LocationLoadoutDef>(this.Locations);
            list.Add(added);
            this.Locations = list.ToArray();
            return added;
        }

        /// <summary>
        /// The chassis' def of a location (armor and structure limits, hardpoints).
        /// </summary>
        public LocationDef GetChassisLocationDef(ChassisLocations location)
        {
            // Chassis is set only by RefreshChassis, so until a successful Refresh this returns
            // the default value.
            return this.Chassis == null ? default(LocationDef) : this.Chassis.GetLocationDef(location);
        }

        /// <summary>
        /// Any location damaged, or any part not fully functional.
        /// </summary>
        [JsonIgnore]
        public bool IsDamaged
        {
            get
            {
                // Null lists are treated as empty, so a mech with neither locations nor parts
                // counts as undamaged.
                foreach (LocationLoadoutDef loadout in this.Locations ?? new LocationLoadoutDef[0])
                {
                    if (this.IsLocationDamaged(loadout.Location)) return true;
                }
                foreach (MechComponentRef componentRef in this.Inventory ?? new MechComponentRef[0])
                {
                    // Any level other than Functional counts, so one damaged part marks the mech
                    // damaged even when all its armor is full.
                    if (componentRef.DamageLevel != ComponentDamageLevel.Functional) return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Head or centre torso destroyed.
        /// </summary>
        [JsonIgnore]
        public bool IsDestroyed
        {
            // Through GetLocationLoadoutDef, a mech with no Head or CenterTorso entry gets a
            // zeroed one added and so reads as destroyed.
            get { return this.IsLocationDestroyed(ChassisLocations.Head) || this.IsLocationDestroyed(ChassisLocations.CenterTorso); }
        }

        /// <summary>
        /// Armor or structure below what the location had.
        /// </summary>
        public bool IsLocationDamaged(ChassisLocations location)
        {
            LocationLoadoutDef loadout = this.GetLocationLoadoutDef(location);
            // Example: CurrentArmor 20 against AssignedArmor 25 returns true at once; rear armor
            // is checked the same way.
            if (loadout.CurrentArmor < loadout.AssignedArmor || loadout.CurrentRearArmor < loadout.AssignedRearArmor) return true;
            // Structure is compared with the chassis' InternalStructure only when Chassis is
            // resolved; before that, a location with full armor reads as undamaged whatever its
            // structure.
            return this.Chassis != null && loadout.CurrentInternalStructure < this.Chassis.GetLocationDef(location).InternalStructure;
        }

        public bool IsLocationDestroyed(ChassisLocations location)
        {
            // Structure of exactly 0 counts as destroyed, as does any negative value.
            return this.GetLocationLoadoutDef(location).CurrentInternalStructure <= 0f;
        }

        [JsonIgnore]
        public float MechDefCurrentArmor
        {
            get
            {
                float total = 0f;
                if (this.Locations != null)
                {
                    // Front and rear armor both count; for example, loadouts with 30 front and 10
                    // rear plus 20 front and 5 rear total 65.
                    foreach (LocationLoadoutDef loadout in this.Locations) total += loadout.CurrentArmor + loadout.CurrentRearArmor;
                }
                return total;
            }
        }

        [JsonIgnore]
        public float MechDefCurrentStructure
        {
            get
            {
                float total = 0f;
                if (this.Locations != null)
                {
                    foreach (LocationLoadoutDef loadout in this.Locations) total += loadout.CurrentInternalStructure;
                }
                return total;
            }
        }

        protected override void RefreshChassis()
        {
            // If the manager is missing, the id is empty or the chassis is not loaded, the
            // previous Chassis is kept, which may be null.
            if (this.dataManager != null && !string.IsNullOrEmpty(this.chassisID) && this.dataManager.ChassisDefs.Exists(this.chassisID))
            {
                this.Chassis = this.dataManager.ChassisDefs.Get(this.chassisID);
            }
        }

        /// <summary>
        /// Resolves the chassis, heraldry and every part from the DataManager.
        /// </summary>
        public void Refresh()
        {
            // Order: chassis first, then heraldry, then each mounted part receives this mech's
            // DataManager.
            this.RefreshChassis();
            this.RefreshHeraldry();
            if (this.Inventory != null)
            {
                foreach (MechComponentRef componentRef in this.Inventory) componentRef.DataManager = this.dataManager;
            }
        }

        public override void InitFromSave(DataManager newManager)
        {
            base.InitFromSave(newManager);
            // Load only reads raw fields and leaves Chassis untouched, so Refresh runs after the
            // base restore to bind chassis, heraldry and parts.
            this.Refresh();
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<MechDef>(this);
        }

        public void FromJSON(string json)
        {
            // Fields absent from the JSON may be left null; the defaults below let Size, Save and
            // the dependency methods iterate without null checks.
            JSONSerializationUtility.FromJSON<MechDef>(this, json);
            if (this.MechTags == null) this.MechTags = new TagSet();
            if (this.Inventory == null) this.Inventory = new MechComponentRef[0];
            if (this.Locations == null) this.Locations = new LocationLoadoutDef[0];
        }

        public string GenerateJSONTemplate()
        {
            // The template is a new MechDef with every field at its default.
            return JSONSerializationUtility.ToJSON<MechDef>(new MechDef());
        }

        #region ISaveable
        /// <summary>
        /// Must count exactly what Save writes, in the same shape, and needs Description, MechTags,
        /// Locations and Inventory to be non-null.
        /// </summary>
        public override int Size()
        {
            int size = base.Size();
            size += this.Description.Size();
            size += ZENVORIA.Util.Serialization.StorageSpaceString(this.GUID);
            size += ZENVORIA.Util.Serialization.StorageSpaceString(this.prefabOverride);
            size += ZENVORIA.Util.Serialization.StorageSpaceString(this.heraldryID);
            size += ZENVORIA.Util.Serialization.StorageSpaceString(this.paintTextureID);
            // Two ints: battleValue and SimGameMechPartCost.
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT * 2;
            size += this.MechTags.Size();
            // The Locations count that precedes the loadouts.
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            foreach (LocationLoadoutDef loadout in this.Locations) size += loadout.Size();
            // The Inventory count that precedes the parts.
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            foreach (MechComponentRef componentRef in this.Inventory) size += componentRef.Size();
            return size;
        }

        /// <summary>
        /// After the chassis id (PilotableActorDef): description, ids, values, tags, then the
        /// locations and the parts, each list preceded by its count.
        /// </summary>
        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            // Field order here must match Load one for one; reordering either side shifts every
            // value read after that point.
            this.Description.Save(stream);
            stream.PutString(this.GUID);
            stream.PutString(this.prefabOverride);
            stream.PutString(this.heraldryID);
            stream.PutString(this.paintTextureID);
            stream.PutInt(this.battleValue);
            stream.PutInt(this.SimGameMechPartCost);
            this.MechTags.Save(stream);
            // Each list is written as a count followed by its items, so Load can size the array
            // before reading entries.
            stream.PutInt(this.Locations.Length);
            foreach (LocationLoadoutDef loadout in this.Locations) loadout.Save(stream);
            stream.PutInt(this.Inventory.Length);
            foreach (MechComponentRef componentRef in this.Inventory) componentRef.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            // New description and tag objects replace the old ones; nothing here resolves Chassis
            // or part defs.
            this.Description = new DescriptionDef();
            this.Description.Load(stream);
            this.GUID = stream.GetString();
            this.prefabOverride = stream.GetString();
            this.heraldryID = stream.GetString();
            this.paintTextureID = stream.GetString();
            this.battleValue = stream.GetInt();
            this.SimGameMechPartCost = stream.GetInt();
            this.MechTags = new TagSet();
            this.MechTags.Load(stream);
            // The count read from the stream sizes the array, and each entry is a new loadout
            // filled from the stream.
            this.Locations = new LocationLoadoutDef[stream.GetInt()];
            for (int i = 0; i < this.Locations.Length; i++)
            {
                this.Locations[i] = new LocationLoadoutDef();
                this.Locations[i].Load(stream);
            }
            this.Inventory = new MechComponentRef[stream.GetInt()];
            for (int i = 0; i < this.Inventory.Length; i++)
            {
                this.Inventory[i] = new MechComponentRef();
                this.Inventory[i].Load(stream);
            }
        }
        #endregion

        #region ILoadDependencies
        private DependencyLoad dependencyLoad;

        public bool DependenciesLoaded(uint loadWeight)
        {
            // Returns false until RequestDependencies has stored a DataManager.
            if (this.dataManager == null) return false;
            if (!this.dataManager.Exists(BattleTechResourceType.ChassisDef, this.chassisID)) return false;
            foreach (MechComponentRef componentRef in this.Inventory)
            {
                // Each part is looked up under the resource type its ComponentDefType maps to, so
                // a single missing part def keeps the whole mech waiting.
                if (!this.dataManager.Exists(BaseComponentRef.ResourceTypeOf(componentRef.ComponentDefType), componentRef.ComponentDefID)) return false;
            }
            // Heraldry is required only when an id is set.
            if (!string.IsNullOrEmpty(this.heraldryID) && !this.dataManager.Exists(BattleTechResourceType.HeraldryDef, this.heraldryID)) return false;
            // Once everything exists, Refresh binds chassis, heraldry and parts before true is
            // returned.
            this.Refresh();
            return true;
        }

        public void CheckDependenciesAfterLoad(MessageCenterMessage message)
        {
            this.dependencyLoad.Check(this, message);
        }

        public void RequestDependencies(DataManager dataManager, Action onDependenciesLoaded, DataManager.DataManagerLoadRequest loadRequest)
        {
            // Stored before Start is called, so DependenciesLoaded and Refresh see this manager
            // even when Start returns false and nothing is requested.
            this.dataManager = dataManager;
            if (!this.dependencyLoad.Start(this, dataManager, onDependenciesLoaded, loadRequest)) return;
            // These requests match the checks in DependenciesLoaded one for one: the chassis,
            // every part def, and heraldry only when an id is set; each passes the request's
            // Prewarm flag.
            dataManager.RequestResource(BattleTechResourceType.ChassisDef, this.chassisID, loadRequest.Prewarm);
            foreach (MechComponentRef componentRef in this.Inventory)
            {
                dataManager.RequestResource(BaseComponentRef.ResourceTypeOf(componentRef.ComponentDefType), componentRef.ComponentDefID, loadRequest.Prewarm);
            }
            if (!string.IsNullOrEmpty(this.heraldryID))
            {
                dataManager.RequestResource(BattleTechResourceType.HeraldryDef, this.heraldryID, loadRequest.Prewarm);
            }
        }
        #endregion
    }
}
