using System.IO;
using BattleTech.Save.Core;
using BattleTech.Save.SaveGameStructure;
using ZENVORIA.Logging;

namespace BattleTech.Save
{
    /// <summary>
    /// The game's save service, owned by the GameInstance: the SaveSystem that runs save IO off
    /// the main thread, and the structure of saved games (GameInstanceSaves). Saves live under
    /// Application.persistentDataPath; when Steam is running they go to Steam Cloud instead, and
    /// when it isn't (the stand-in case) the standalone location is used. Update must be called
    /// once per frame: it publishes the results of finished requests on the MessageCenter.
    /// </summary>
    public class SaveManager
    {
        private static readonly ILog logger = Logger.GetLogger(LoggerNames.SAVE_SAVEMANAGER);

        public const string SAVE_GAME_FOLDER = "saves";

        private readonly MessageCenter messageCenter;
        private bool lastBusy;

        public SaveManager(MessageCenter messageCenter)
            : this(messageCenter, PersistentDataPathOr(Path.Combine(Path.GetTempPath(), "persistent")))
        {
        }

        public SaveManager(MessageCenter messageCenter, string rootPath)
        {
            this.messageCenter = messageCenter;
            this.Platform = SteamManager.Initialized ? WriteLocation.Platform.STEAM : WriteLocation.Platform.STANDALONE;
            this.RootPath = this.Platform == WriteLocation.Platform.STEAM ? string.Empty : rootPath;
            this.SaveSystem = new SaveSystem(messageCenter, this.Platform, this.RootPath);
            this.GameInstanceSaves = new SaveGameStructure.SaveGameStructure(this.SaveSystem, messageCenter, SAVE_GAME_FOLDER);
            this.Available = true;
            Publish(new SaveManagerAvailable(true));
        }

        /// <summary>
        /// Application.persistentDataPath, or fallback when the engine has none; the roots of the
        /// saves, the profiles and the metadata database.
        /// </summary>
        public static string PersistentDataPathOr(string fallback)
        {
            string persistent = UnityEngine.Application.persistentDataPath;
            return string.IsNullOrEmpty(persistent) ? fallback : persistent;
        }

        public WriteLocation.Platform Platform { get; private set; }

        public string RootPath { get; private set; }

        public SaveSystem SaveSystem { get; private set; }

        public SaveGameStructure.SaveGameStructure GameInstanceSaves { get; private set; }

        /// <summary>False once shut down.</summary>
        public bool Available { get; private set; }

        public bool Busy
        {
            get { return this.SaveSystem.IsProcessingRequests; }
        }

        /// <summary>
        /// Publishes what finished save requests produced, and SaveManagerBusy when the busy state
        /// changes. Call once per frame on the main thread.
        /// </summary>
        public void Update()
        {
            this.SaveSystem.Update();
            bool busy = this.Busy;
            if (busy != this.lastBusy)
            {
                this.lastBusy = busy;
                Publish(new SaveManagerBusy(busy));
            }
        }

        /// <summary>Writes a game save to a new slot; returns the save request ID.</summary>
        public int SaveGameInstance(GameInstanceSave save)
        {
            if (!this.Available)
            {
                logger.LogError("Save requested after the save manager shut down");
                return -1;
            }
            return this.GameInstanceSaves.Save(save);
        }

        public void LoadGameInstance(SlotModel slot)
        {
            this.GameInstanceSaves.Load(slot);
        }

        /// <summary>Cancels queued requests, waits for the running one and stops taking new ones.</summary>
        public void Shutdown()
        {
            if (!this.Available)
            {
                return;
            }
            this.Available = false;
            this.SaveSystem.Shutdown();
            Publish(new SaveManagerAvailable(false));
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
