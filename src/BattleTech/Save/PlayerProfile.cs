using System;
using System.Collections.Generic;
using BattleTech.Save.Profiles;
using BattleTech.Serialization;

namespace BattleTech.Save
{
    /// <summary>
    /// A player's profile: identity (ID, callsign, type), account details, key bindings, the
    /// multiplayer heraldry, blocked players and backer unlocks. Saved as a block by
    /// ProfileManager; the session state below (Status, tickets) is not saved.
    /// </summary>
    [SerializableContract("PlayerProfile")]
    public class PlayerProfile : ISaveData
    {
        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private string id = string.Empty;

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private string callsign = string.Empty;

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private ProfileType profileType = ProfileType.Local;

        [SerializableMember(SerializationTarget.SaveGame)]
        private string email = string.Empty;

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private bool isDefault;

        [SerializableMember(SerializationTarget.SaveGameAndMetaData)]
        private DateTime lastLogin;

        [SerializableMember(SerializationTarget.SaveGame)]
        private DateTime creationDate;

        [SerializableMember(SerializationTarget.SaveGame)]
        private string keybindData = string.Empty;

        [SerializableMember(SerializationTarget.SaveGame)]
        private bool requiresReauthentication;

        [SerializableMember(SerializationTarget.SaveGame)]
        private string saveFileVersion = string.Empty;

        [SerializableMember(SerializationTarget.SaveGame)]
        private string pepper = string.Empty;

        [SerializableMember(SerializationTarget.SaveGame)]
        private DateTime dateOfBirth;

        [SerializableMember(SerializationTarget.SaveGame)]
        private string country = string.Empty;

        [SerializableMember(SerializationTarget.SaveGame)]
        private HeraldryDef multiplayerHeraldry;

        [SerializableMember(SerializationTarget.SaveGame)]
        private List<PlayerBlockModel> banList = new List<PlayerBlockModel>();

        [SerializableMember(SerializationTarget.SaveGame)]
        private BackerUnlockDef backerUnlock;

        public PlayerProfile()
        {
        }

        public PlayerProfile(string id, string callsign, ProfileType profileType)
        {
            this.id = id ?? string.Empty;
            this.callsign = callsign ?? string.Empty;
            this.profileType = profileType;
            this.creationDate = DateTime.UtcNow;
            this.lastLogin = this.creationDate;
            this.saveFileVersion = VersionInfo.ProductVersion ?? string.Empty;
        }

        /// <summary>Path of the profile's block relative to the profile folder.</summary>
        public string FileID { get; set; }

        /// <summary>Set by the login to the account's player id.</summary>
        public string ID
        {
            get { return this.id; }
            set { this.id = value ?? string.Empty; }
        }

        public string Callsign
        {
            get { return this.callsign; }
            set { this.callsign = value ?? string.Empty; }
        }

        public ProfileType ProfileType
        {
            get { return this.profileType; }
        }

        public string Email
        {
            get { return this.email; }
            set { this.email = value ?? string.Empty; }
        }

        public bool IsDefault
        {
            get { return this.isDefault; }
            set { this.isDefault = value; }
        }

        public DateTime LastLogin
        {
            get { return this.lastLogin; }
            set { this.lastLogin = value; }
        }

        public DateTime CreationDate
        {
            get { return this.creationDate; }
        }

        public string KeybindData
        {
            get { return this.keybindData; }
            set { this.keybindData = value ?? string.Empty; }
        }

        public bool RequiresReauthentication
        {
            get { return this.requiresReauthentication; }
            set { this.requiresReauthentication = value; }
        }

        public string SaveFileVersion
        {
            get { return this.saveFileVersion; }
        }

        public string Pepper
        {
            get { return this.pepper; }
            set { this.pepper = value ?? string.Empty; }
        }

        public DateTime DateOfBirth
        {
            get { return this.dateOfBirth; }
            set { this.dateOfBirth = value; }
        }

        public string Country
        {
            get { return this.country; }
            set { this.country = value ?? string.Empty; }
        }

        public HeraldryDef MultiplayerHeraldry
        {
            get { return this.multiplayerHeraldry; }
            set { this.multiplayerHeraldry = value; }
        }

        public List<PlayerBlockModel> BanList
        {
            get { return this.banList; }
        }

        public BackerUnlockDef BackerUnlock
        {
            get { return this.backerUnlock; }
            set { this.backerUnlock = value; }
        }

        /// <summary>The redeemed unlock (already merged with the earlier ones) becomes this profile's.</summary>
        public void SetUnlock(BackerUnlockDef unlock)
        {
            this.backerUnlock = unlock;
        }

        /// <summary>Online state of this session; not saved.</summary>
        public ProfileStatus Status { get; set; }

        /// <summary>Session tickets of the account services; not saved.</summary>
        public string ParadoxTicket { get; set; }

        public string BattleTechSessionTicket { get; set; }

        /// <summary>
        /// Takes on the account data the login produced (ID, ticket and callsign are already set by
        /// LoginManager): the profile becomes an online one, logged in now. A local profile linked to
        /// its account for the first time announces ProfilePRILALIOCreated; every call announces
        /// ProfileUpdatedMessage.
        /// </summary>
        public void LoadFromParadoxData(MessageCenter messageCenter)
        {
            bool firstLink = this.profileType == ProfileType.Local;
            this.profileType = ProfileType.Online;
            this.requiresReauthentication = false;
            this.lastLogin = DateTime.UtcNow;
            if (messageCenter == null)
            {
                return;
            }
            if (firstLink)
            {
                messageCenter.PublishMessage(new ProfilePRILALIOCreated(this.id));
            }
            messageCenter.PublishMessage(new ProfileUpdatedMessage(this));
        }
    }
}
