using System;
using System.Collections.Generic;
using System.IO;
using BattleTech.Save.Core;
using BattleTech.Save.Profiles;
using BattleTech.Serialization;
using ZENVORIA.Logging;

namespace BattleTech.Save
{
    /// <summary>
    /// Keeps the player profiles and the active one (ActiveSession). Profiles are saved as blocks
    /// ("&lt;id&gt;.profile") in the profile folder under Application.persistentDataPath, through a
    /// SaveSystem of their own; Update publishes the results and must be called once per frame.
    /// LoadProfiles reads every profile block; when the requests finish the profiles are in
    /// Profiles and each one read is announced with ProfileUpdatedMessage.
    /// </summary>
    public class ProfileManager
    {
        private static readonly ILog logger = Logger.GetLogger(LoggerNames.SAVE_SAVEMANAGER);

        public const string PROFILE_FOLDER = "profiles";
        public const string PROFILE_EXTENSION = ".profile";
        public const SerializationTarget PROFILE_TARGET = SerializationTarget.SaveGameAndMetaData;

        private readonly MessageCenter messageCenter;
        private readonly List<PlayerProfile> profiles = new List<PlayerProfile>();
        private readonly HashSet<int> loadRequests = new HashSet<int>();
        private readonly Dictionary<string, HeraldryDef> multiplayerHeraldry = new Dictionary<string, HeraldryDef>();

        public ProfileManager(MessageCenter messageCenter)
            : this(messageCenter, Path.Combine(SaveManager.PersistentDataPathOr(Path.GetTempPath()), PROFILE_FOLDER))
        {
        }

        public ProfileManager(MessageCenter messageCenter, string rootPath)
        {
            this.messageCenter = messageCenter;
            this.SaveSystem = new SaveSystem(messageCenter, WriteLocation.Platform.STANDALONE, rootPath);
            if (messageCenter != null)
            {
                messageCenter.AddSubscriber(MessageCenterMessageType.BlockLoaded, OnBlockLoaded);
            }
        }

        public SaveSystem SaveSystem { get; private set; }

        public PlayerProfile ActiveSession { get; private set; }

        public List<PlayerProfile> Profiles
        {
            get { return new List<PlayerProfile>(this.profiles); }
        }

        public bool IsLoadingProfiles
        {
            get { return this.loadRequests.Count > 0; }
        }

        public bool IsLoggedIn()
        {
            return this.ActiveSession != null;
        }

        public void Update()
        {
            this.SaveSystem.Update();
        }

        /// <summary>A new local profile with a fresh ID; it is kept but not saved yet.</summary>
        public PlayerProfile CreateLocalProfile(string callsign)
        {
            PlayerProfile profile = new PlayerProfile(Guid.NewGuid().ToString(), callsign, ProfileType.Local);
            profile.IsDefault = this.profiles.Count == 0;
            AddOrReplace(profile);
            return profile;
        }

        public PlayerProfile GetProfile(string id)
        {
            return this.profiles.Find(p => p.ID == id);
        }

        /// <summary>Writes the profile's block; returns the save request ID.</summary>
        public int SaveProfile(PlayerProfile profile)
        {
            AddOrReplace(profile);
            string path = profile.ID + PROFILE_EXTENSION;
            profile.FileID = path;
            return this.SaveSystem.SaveBlock<PlayerProfile>(path, profile, PROFILE_TARGET, true);
        }

        /// <summary>Reads every profile block of the profile folder; returns the request IDs.</summary>
        public List<int> LoadProfiles()
        {
            List<int> requests = new List<int>();
            string[] files = this.SaveSystem.WriteLocation.GetAllFiles(string.Empty, false, PROFILE_EXTENSION);
            for (int i = 0; i < files.Length; i++)
            {
                int requestID = this.SaveSystem.LoadBlock<PlayerProfile>(files[i], PROFILE_TARGET);
                this.loadRequests.Add(requestID);
                requests.Add(requestID);
            }
            return requests;
        }

        /// <summary>Makes the profile the active session and announces the switch.</summary>
        public void LoadProfile(PlayerProfile profile)
        {
            if (profile == null)
            {
                UnloadProfile();
                return;
            }
            PlayerProfile previous = this.ActiveSession;
            AddOrReplace(profile);
            profile.LastLogin = DateTime.UtcNow;
            this.ActiveSession = profile;
            ProfileSwitchedMessage message = ProfileSwitchedMessage.CreateLoginMessage(profile);
            message.PreviousProfile = previous;
            Publish(message);
        }

        public void UnloadProfile()
        {
            PlayerProfile previous = this.ActiveSession;
            if (previous == null)
            {
                return;
            }
            this.ActiveSession = null;
            Publish(ProfileSwitchedMessage.CreateLogoutMessage(previous));
        }

        /// <summary>Heraldry of a multiplayer slot (by heraldry ID), kept for the session.</summary>
        public void AddOrUpdateMPHeraldry(HeraldryDef heraldry, string heraldryId)
        {
            this.multiplayerHeraldry[heraldryId] = heraldry;
        }

        private void OnBlockLoaded(MessageCenterMessage message)
        {
            BlockLoadedMessage loaded = (BlockLoadedMessage)message;
            if (!this.loadRequests.Remove(loaded.RequestID))
            {
                return;
            }
            PlayerProfile profile = loaded.SaveData as PlayerProfile;
            if (loaded.Result != SaveManagerResult.OK || profile == null || string.IsNullOrEmpty(profile.ID))
            {
                logger.LogWarning("A profile block could not be read");
                return;
            }
            AddOrReplace(profile);
            Publish(new ProfileUpdatedMessage(profile));
        }

        private void AddOrReplace(PlayerProfile profile)
        {
            int index = this.profiles.FindIndex(p => p.ID == profile.ID);
            if (index >= 0)
            {
                this.profiles[index] = profile;
            }
            else
            {
                this.profiles.Add(profile);
            }
        }

        private void Publish(MessageCenterMessage message)
        {
            if (this.messageCenter != null)
            {
                this.messageCenter.PublishMessage(message);
            }
        }
    }
}
