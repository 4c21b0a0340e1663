/*
 * Defines the serialized campaign state, where the SerializationTarget of each field decides its
 * section: SaveGame only, MetaData only, or both. Scalar members have setters, but list and
 * dictionary members are get-only, so callers fill them in place rather than replacing them. The
 * string setters and the GUID constructor store an empty string instead of null. Two serialization
 * hooks keep the shared-object container in step with its byte field: WriteGlobalReferences packs
 * it before writing, and ReadGlobalReferences unpacks it after reading.
 */
using System.Collections.Generic;
using BattleTech.Save.Test;
using BattleTech.Serialization;
using ZENVORIA.Collections;

namespace BattleTech.Save.SimGameStructure
{
    /// <summary>
    /// The campaign part of a game save, written through SimGameSaveDataContract. SimGameState
    /// fills it (Dehydrate) and is rebuilt from it (Rehydrate). Members the save list shows (day,
    /// commander, heraldry, system, ironman) are also written to the metadata section. Objects
    /// that several saved objects share (pilots named by work orders and event trackers) go
    /// through GlobalReferences, which is stored as bytes in referenceClasses.
    /// </summary>
    [SerializableContract("SimGameSave")]
    public class SimGameSave
    {
        /// <summary>
        /// Used only as the initial value of version. A save read from disk carries the version it
        /// was written with.
        /// </summary>
        public const int CURRENT_VERSION = 1;

        /// <summary>
        /// Version has no setter, so only deserialization changes this field after construction.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private int version = CURRENT_VERSION;

        /// <summary>
        /// Never set to null by this class: the constructor and the setter both map null to an
        /// empty string.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private string instanceGUID = string.Empty;

        /// <summary>UTC ticks of the moment the save was filled.</summary>
        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private long timestamp;

        /// <summary>
        /// A new save counts as a campaign unless a caller sets this to false.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private bool isCampaign = true;

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private bool isIronmanCampaign;

        /// <summary>The career's random generator: its seed and the calls drawn since.</summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private int seed;

        /// <summary>
        /// Because this is SaveGame-only, the random state is absent from a metadata-only read.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private int randomCalls;

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private int day;

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private string currentSystemName = string.Empty;

        /// <summary>
        /// MetaData only. A metadata-only read has this copy, while the full commander below is
        /// written to the save section only.
        /// </summary>
        [SerializableMember(SerializationTarget.MetaData)]
        private Pilot metaDataCommander;

        /// <summary>
        /// Written to both sections, so the heraldry is available to the save list without reading
        /// the full save.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private HeraldryDef heraldry;

        /// <summary>
        /// This field and the other SaveGame-only fields below stay at their defaults after a
        /// metadata-only read.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private StatCollection companyStats;

        [SerializableMember(SerializationTarget.SaveGame)]
        private TagSet companyTags;

        [SerializableMember(SerializationTarget.SaveGame)]
        private TagSet commanderTags;

        [SerializableMember(SerializationTarget.SaveGame)]
        private Pilot commander;

        /// <summary>The roster, in roster order.</summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private List<Pilot> pilots = new List<Pilot>();

        /// <summary>
        /// Kept separate from pilots; the graveyard has its own field and property.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private List<Pilot> graveyard = new List<Pilot>();

        /// <summary>Mechs by bay index.</summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private Dictionary<int, MechDef> mechDefs = new Dictionary<int, MechDef>();

        /// <summary>
        /// Kept in queue order as a list. The entries may name pilots that GlobalReferences shares.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private List<WorkOrderEntry> mechLabQueue = new List<WorkOrderEntry>();

        [SerializableMember(SerializationTarget.SaveGame)]
        private List<WorkOrderEntry> medBayQueue = new List<WorkOrderEntry>();

        /// <summary>The daily company event tracker.</summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private SimGameEventTracker companyEventTracker;

        /// <summary>Every other tracker (forced events ...).</summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private List<SimGameEventTracker> specialEventTracker = new List<SimGameEventTracker>();

        [SerializableMember(SerializationTarget.SaveGame)]
        private List<string> consumedMilestones = new List<string>();

        /// <summary>
        /// Unsigned counter, saved with the campaign so that it continues from its stored value
        /// when read back.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private uint uIDCount;

        /// <summary>
        /// This and the other two discard piles are plain string lists, saved so the pilot
        /// generator's used entries survive a reload.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private List<string> pilotGenCallsignDiscardPile = new List<string>();

        [SerializableMember(SerializationTarget.SaveGame)]
        private List<string> pilotGenVoiceDiscardPile = new List<string>();

        [SerializableMember(SerializationTarget.SaveGame)]
        private List<string> pilotGenPortraitDiscardPile = new List<string>();

        /// <summary>GlobalReferences as written by its ToBytes; filled just before serializing.</summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private byte[] referenceClasses;

        public SimGameSave()
        {
            // The container exists from construction, so fillers can add references before any
            // serialization. The label matches the one used in ReadGlobalReferences.
            this.GlobalReferences = new SerializableReferenceContainer("SimGameSave");
        }

        public SimGameSave(string instanceGUID)
            : this()
        {
            // Chains to the parameterless constructor first, so the container is created before
            // the GUID is set.
            this.instanceGUID = instanceGUID ?? string.Empty;
        }

        /// <summary>
        /// The private setter means only the constructor and ReadGlobalReferences replace the
        /// container.
        /// </summary>
        public SerializableReferenceContainer GlobalReferences { get; private set; }

        public int Version
        {
            get { return this.version; }
        }

        public string InstanceGUID
        {
            get { return this.instanceGUID; }
            // Null becomes an empty string, keeping the field non-null for the path and metadata
            // code that reads it.
            set { this.instanceGUID = value ?? string.Empty; }
        }

        public long Timestamp
        {
            get { return this.timestamp; }
            set { this.timestamp = value; }
        }

        public bool IsCampaign
        {
            get { return this.isCampaign; }
            set { this.isCampaign = value; }
        }

        public bool IsIronmanCampaign
        {
            get { return this.isIronmanCampaign; }
            set { this.isIronmanCampaign = value; }
        }

        public int Seed
        {
            get { return this.seed; }
            set { this.seed = value; }
        }

        public int RandomCalls
        {
            get { return this.randomCalls; }
            set { this.randomCalls = value; }
        }

        public int Day
        {
            get { return this.day; }
            set { this.day = value; }
        }

        public string CurrentSystemName
        {
            get { return this.currentSystemName; }
            // Same null-to-empty rule as InstanceGUID.
            set { this.currentSystemName = value ?? string.Empty; }
        }

        /// <summary>The commander as the save list shows it.</summary>
        public Pilot MetaDataCommander
        {
            get { return this.metaDataCommander; }
            set { this.metaDataCommander = value; }
        }

        public HeraldryDef Heraldry
        {
            get { return this.heraldry; }
            set { this.heraldry = value; }
        }

        public StatCollection CompanyStats
        {
            get { return this.companyStats; }
            set { this.companyStats = value; }
        }

        public TagSet CompanyTags
        {
            get { return this.companyTags; }
            set { this.companyTags = value; }
        }

        public TagSet CommanderTags
        {
            get { return this.commanderTags; }
            set { this.commanderTags = value; }
        }

        public Pilot Commander
        {
            get { return this.commander; }
            set { this.commander = value; }
        }

        /// <summary>
        /// Get-only and returns the live list, so changes through this property go straight into
        /// the save.
        /// </summary>
        public List<Pilot> Pilots
        {
            get { return this.pilots; }
        }

        public List<Pilot> Graveyard
        {
            get { return this.graveyard; }
        }

        /// <summary>
        /// Live dictionary keyed by bay index. Two mechs cannot share a bay, because a second add
        /// with the same key throws.
        /// </summary>
        public Dictionary<int, MechDef> MechDefs
        {
            get { return this.mechDefs; }
        }

        public List<WorkOrderEntry> MechLabQueue
        {
            get { return this.mechLabQueue; }
        }

        public List<WorkOrderEntry> MedBayQueue
        {
            get { return this.medBayQueue; }
        }

        public SimGameEventTracker CompanyEventTracker
        {
            get { return this.companyEventTracker; }
            set { this.companyEventTracker = value; }
        }

        public List<SimGameEventTracker> SpecialEventTracker
        {
            // Live list. The company tracker is kept apart in CompanyEventTracker.
            get { return this.specialEventTracker; }
        }

        public List<string> ConsumedMilestones
        {
            get { return this.consumedMilestones; }
        }

        public uint UIDCount
        {
            get { return this.uIDCount; }
            set { this.uIDCount = value; }
        }

        public List<string> PilotGenCallsignDiscardPile
        {
            get { return this.pilotGenCallsignDiscardPile; }
        }

        public List<string> PilotGenVoiceDiscardPile
        {
            get { return this.pilotGenVoiceDiscardPile; }
        }

        public List<string> PilotGenPortraitDiscardPile
        {
            get { return this.pilotGenPortraitDiscardPile; }
        }

        [PreSerialization]
        private void WriteGlobalReferences()
        {
            // Runs before each serialization, so the bytes show the container as it is at write
            // time. References added afterwards reach only the next write.
            this.referenceClasses = this.GlobalReferences.ToBytes();
        }

        /// <summary>
        /// A block is read in two passes (metadata, then the save); only the pass that carries
        /// the references restores them.
        /// </summary>
        [PostDeserialization]
        private void ReadGlobalReferences()
        {
            // Recreates the container with the same label if it is null at this point, so the
            // property is usable after every read.
            if (this.GlobalReferences == null)
            {
                this.GlobalReferences = new SerializableReferenceContainer("SimGameSave");
            }
            // referenceClasses is SaveGame-only, so a metadata read leaves it null. The container
            // is then left as it is rather than loaded from nothing.
            if (this.referenceClasses != null && this.referenceClasses.Length > 0)
            {
                this.GlobalReferences.FromBytes(this.referenceClasses);
            }
        }
    }
}
