/*
 * Points a unit at one part def by id and kind, along with its hardpoint slot and damage level.
 * The def itself is not stored: RefreshComponentDef looks it up in the kind's store of the
 * DataManager given to the ref, and Def does so lazily on first read. Save and Load write and read
 * the five fields in a fixed order, and Size counts them the same way. Load clears the cached def,
 * so the next Def read resolves the loaded id, provided a DataManager has been set.
 */
using BattleTech.Data;
using BattleTech.Serialization;
using Newtonsoft.Json;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A reference from a unit to one part def by id and kind, with its hardpoint slot and damage;
    /// Def is looked up from the DataManager the ref was given.
    /// </summary>
    [SerializableContract("BaseComponentRef")]
    public class BaseComponentRef : ISaveable
    {
        public BaseComponentRef()
        {
        }

        /// <summary>
        /// Hardpoint -1 and Functional are the defaults when slot and damage are not given. No
        /// DataManager is set yet, so Def stays null until one is.
        /// </summary>
        public BaseComponentRef(string ID, string simGameUID, ComponentType type, int HardpointSlot = -1, ComponentDamageLevel DamageLevel = ComponentDamageLevel.Functional)
        {
            this.ComponentDefID = ID;
            this.SimGameUID = simGameUID;
            this.ComponentDefType = type;
            this.HardpointSlot = HardpointSlot;
            this.DamageLevel = DamageLevel;
        }

        public BaseComponentRef(BaseComponentRef other, string simGameUID = null)
        {
            this.ComponentDefID = other.ComponentDefID;
            // The new ref takes the passed simGameUID (null by default), not the other ref's,
            // while the def, the DataManager and the prefab fields are carried over.
            this.SimGameUID = simGameUID;
            this.ComponentDefType = other.ComponentDefType;
            this.HardpointSlot = other.HardpointSlot;
            this.DamageLevel = other.DamageLevel;
            this.prefabName = other.prefabName;
            this.hasPrefabName = other.hasPrefabName;
            this.dataManager = other.dataManager;
            this.def = other.def;
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string ComponentDefID { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string SimGameUID { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public ComponentType ComponentDefType { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public int HardpointSlot { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public ComponentDamageLevel DamageLevel { get; private set; }

        /// <summary>
        /// Not written by Save or read by Load; only the copy constructor carries it across.
        /// </summary>
        public string prefabName;

        public bool hasPrefabName;

        /// <summary>
        /// Kept out of JSON; it is supplied at runtime through the DataManager property.
        /// </summary>
        [JsonIgnore]
        private DataManager dataManager;

        [JsonIgnore]
        private MechComponentDef def;

        [JsonIgnore]
        public DataManager DataManager
        {
            get { return this.dataManager; }
            set
            {
                // Assigning a manager resolves the def at once, using the current id and kind.
                this.dataManager = value;
                this.RefreshComponentDef();
            }
        }

        [JsonIgnore]
        public MechComponentDef Def
        {
            get
            {
                // Lazy lookup: each read retries while the def is still unresolved, e.g. after
                // Load cleared it.
                if (this.def == null) this.RefreshComponentDef();
                return this.def;
            }
        }

        public void SetSimGameUID(string simGameUID)
        {
            this.SimGameUID = simGameUID;
        }

        public void SetData(int HardpointSlot, ComponentDamageLevel DamageLevel)
        {
            this.HardpointSlot = HardpointSlot;
            this.DamageLevel = DamageLevel;
        }

        /// <summary>
        /// Looks the def up in the store of its kind; it stays null while that def is not loaded.
        /// </summary>
        public void RefreshComponentDef()
        {
            // Without a manager or an id there is nothing to look up, and the cached def is left
            // as it is.
            if (this.dataManager == null || string.IsNullOrEmpty(this.ComponentDefID)) return;
            string id = this.ComponentDefID;
            // Each kind has its own store. A kind not listed here, or an id missing from its
            // store, leaves the field unchanged.
            switch (this.ComponentDefType)
            {
                case ComponentType.Weapon:
                    if (this.dataManager.WeaponDefs.Exists(id)) this.def = this.dataManager.WeaponDefs.Get(id);
                    break;
                case ComponentType.AmmunitionBox:
                    if (this.dataManager.AmmoBoxDefs.Exists(id)) this.def = this.dataManager.AmmoBoxDefs.Get(id);
                    break;
                case ComponentType.HeatSink:
                    if (this.dataManager.HeatSinkDefs.Exists(id)) this.def = this.dataManager.HeatSinkDefs.Get(id);
                    break;
                case ComponentType.JumpJet:
                    if (this.dataManager.JumpJetDefs.Exists(id)) this.def = this.dataManager.JumpJetDefs.Get(id);
                    break;
                case ComponentType.Upgrade:
                    if (this.dataManager.UpgradeDefs.Exists(id)) this.def = this.dataManager.UpgradeDefs.Get(id);
                    break;
            }
        }

        /// <summary>
        /// The resource kind that holds this ref's def.
        /// </summary>
        public static BattleTechResourceType ResourceTypeOf(ComponentType componentType)
        {
            switch (componentType)
            {
                case ComponentType.Weapon: return BattleTechResourceType.WeaponDef;
                case ComponentType.AmmunitionBox: return BattleTechResourceType.AmmunitionBoxDef;
                case ComponentType.HeatSink: return BattleTechResourceType.HeatSinkDef;
                case ComponentType.JumpJet: return BattleTechResourceType.JumpJetDef;
                // Any kind not matched above maps to UpgradeDef.
                default: return BattleTechResourceType.UpgradeDef;
            }
        }

        public virtual int Size()
        {
            // Counts the same five values in the same order and format as Save: four strings and
            // one int, with the two enums stored as their names.
            return ZENVORIA.Util.Serialization.StorageSpaceString(this.ComponentDefID)
                + ZENVORIA.Util.Serialization.StorageSpaceString(this.SimGameUID)
                + ZENVORIA.Util.Serialization.StorageSpaceString(this.ComponentDefType.ToString())
                + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT
                + ZENVORIA.Util.Serialization.StorageSpaceString(this.DamageLevel.ToString());
        }

        public virtual bool ShouldSave()
        {
            return true;
        }

        public virtual void Save(SerializationStream stream)
        {
            stream.PutString(this.ComponentDefID);
            stream.PutString(this.SimGameUID);
            stream.PutString(this.ComponentDefType.ToString());
            stream.PutInt(this.HardpointSlot);
            stream.PutString(this.DamageLevel.ToString());
        }

        public virtual void Load(SerializationStream stream)
        {
            this.ComponentDefID = stream.GetString();
            this.SimGameUID = stream.GetString();
            // Enums are stored by name, so a name unknown to the enum makes Enum.Parse throw.
            this.ComponentDefType = (ComponentType)System.Enum.Parse(typeof(ComponentType), stream.GetString());
            this.HardpointSlot = stream.GetInt();
            this.DamageLevel = (ComponentDamageLevel)System.Enum.Parse(typeof(ComponentDamageLevel), stream.GetString());
            // Clears the def resolved for the previous id. The kept DataManager resolves the new
            // one on the next Def read.
            this.def = null;
        }

        public virtual void LoadComplete()
        {
        }
    }
}
