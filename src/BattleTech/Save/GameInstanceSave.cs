using System;
using BattleTech.Save.SaveGameStructure;
using BattleTech.Save.SimGameStructure;
using BattleTech.Serialization;

namespace BattleTech.Save
{
    /// <summary>
    /// One saved game: the campaign state (SimGameSave) and/or the combat in progress
    /// (CombatGameState), with what the save list needs in the metadata section of its block
    /// (instance GUID, time, reason, versions). A game instance (one career or skirmish run) writes
    /// many of these, all with its InstanceGUID.
    /// </summary>
    [SerializableContract("GameInstanceSave")]
    public class GameInstanceSave : ISaveData
    {
        public const int CURRENT_VERSION = 1;

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private int version = CURRENT_VERSION;

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private string instanceGUID = string.Empty;

        /// <summary>UTC ticks of the save time.</summary>
        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private long timestamp;

        /// <summary>Written in both sections: its metadata members go in the metadata section.</summary>
        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private SimGameSave simGameSave;

        /// <summary>Its metadata members (its mission name) mark a skirmish in the save list and name its battle.</summary>
        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private CombatGameState combatGameState;

        /// <summary>
        /// What the combat's own Save writes (its teams, units, contract and encounter); filled
        /// just before serializing, read back by GameInstance.Load.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        private byte[] referencesDataStream;

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private SaveReason saveReason = SaveReason.MANUAL;

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private bool hasSerializationTargetSaveGame;

        [SerializableMember(SerializationTarget.SaveGame)]
        private uint lastKnownReferenceID;

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private string productVersion = string.Empty;

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private string buildNumber = string.Empty;

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private bool campaignResult;
        public GameInstanceSave()
        {
        }

        public GameInstanceSave(string instanceGUID, SaveReason saveReason, SimGameSave simGameSave, CombatGameState combatGameState)
        {
            this.instanceGUID = instanceGUID ?? string.Empty;
            this.saveReason = saveReason;
            this.simGameSave = simGameSave;
            this.combatGameState = combatGameState;
            this.hasSerializationTargetSaveGame = true;
            this.campaignResult = saveReason == SaveReason.CAMPAIGN_RESULT;
            this.productVersion = VersionInfo.ProductVersion ?? string.Empty;
            this.timestamp = DateTime.UtcNow.Ticks;
        }

        /// <summary>Path of the block relative to the save root; set when written or read.</summary>
        public string FileID { get; set; }

        public int Version
        {
            get { return this.version; }
        }

        public string InstanceGUID
        {
            get { return this.instanceGUID; }
        }

        public DateTime SaveTime
        {
            get { return new DateTime(this.timestamp, DateTimeKind.Utc); }
        }

        public SaveReason SaveReason
        {
            get { return this.saveReason; }
        }

        public SimGameSave SimGameSave
        {
            get { return this.simGameSave; }
        }

        public CombatGameState CombatGameState
        {
            get { return this.combatGameState; }
        }

        public byte[] ReferencesDataStream
        {
            get { return this.referencesDataStream; }
            set { this.referencesDataStream = value; }
        }

        public uint LastKnownReferenceID
        {
            get { return this.lastKnownReferenceID; }
            set { this.lastKnownReferenceID = value; }
        }

        public bool HasSerializationTargetSaveGame
        {
            get { return this.hasSerializationTargetSaveGame; }
        }

        public string ProductVersion
        {
            get { return this.productVersion; }
        }

        public string BuildNumber
        {
            get { return this.buildNumber; }
        }

        public bool CampaignResult
        {
            get { return this.campaignResult; }
        }

        public bool IsCampaign
        {
            get { return this.simGameSave != null; }
        }

        public bool IsIronmanCampaign
        {
            get { return this.simGameSave != null && this.simGameSave.IsIronmanCampaign; }
        }

        /// <summary>A combat saved without a campaign around it.</summary>
        public bool IsSkirmish
        {
            get { return this.simGameSave == null && this.combatGameState != null; }
        }

        public bool HasCombatData
        {
            get { return this.combatGameState != null; }
        }

        public string BattleName
        {
            get { return this.combatGameState != null ? this.combatGameState.MissionName : string.Empty; }
        }

        [PreSerialization]
        private void WriteCombatGameState()
        {
            if (this.combatGameState != null)
            {
                this.referencesDataStream = new byte[this.combatGameState.Size()];
                using (ZENVORIA.Util.SerializationStream stream = new ZENVORIA.Util.SerializationStream(this.referencesDataStream))
                {
                    this.combatGameState.Save(stream);
                }
            }
        }

        /// <summary>Stamps the save with the current time, before it is written.</summary>
        public void UpdateTimestamp()
        {
            this.timestamp = DateTime.UtcNow.Ticks;
        }
    }
}
