using UnityEngine;
using ZENVORIA;

namespace BattleTech
{
    /// <summary>
    /// The engine-side owner of the GameInstance: a persistent singleton that creates the game when
    /// it wakes and tears it down in ShutdownGame.
    /// </summary>
    public class UnityGameInstance : LazySingletonBehavior<UnityGameInstance>
    {
        private bool shutdownStarted;

        public GameInstance Game { get; private set; }

        /// <summary>
        /// The game of the singleton (created on first use), or null once shut down or while the
        /// application quits.
        /// </summary>
        public static GameInstance BattleTechGame
        {
            get
            {
                UnityGameInstance instance = Instance;
                return instance != null ? instance.Game : null;
            }
        }

        /// <summary>
        /// False until a connection to the outside is confirmed; nothing confirms one yet.
        /// </summary>
        public bool InternetAvailable { get; private set; }

        /// <summary>
        /// Null until discovered along with InternetAvailable.
        /// </summary>
        public string ExternalIPAddress { get; private set; }

        protected override void Awake()
        {
            base.Awake();
            if (!SingletonInit(true))
            {
                return;
            }
            this.Game = new GameInstance();
            OnGameShutdown onGameShutdown = GetComponent<OnGameShutdown>();
            if (onGameShutdown == null)
            {
                onGameShutdown = this.gameObject.AddComponent<OnGameShutdown>();
            }
            onGameShutdown.Init(this.Game.MessageCenter);
        }

        /// <summary>Drives the game's services and the running combat, if any, one frame.</summary>
        private void Update()
        {
            if (this.Game != null)
            {
                this.Game.Update(Time.deltaTime);
            }
            if (this.Game != null && this.Game.Combat != null)
            {
                this.Game.Combat.Update();
            }
        }

        /// <summary>
        /// Flushes all loaded data: the data manager drops its defs, textures and pooled objects,
        /// then the application's prewarm requests are queued again.
        /// </summary>
        public void Reset()
        {
            if (this.Game == null)
            {
                return;
            }
            this.Game.DataManager.Clear(true, true, true);
            this.Game.DataManager.ProcessPrewarmRequests(this.Game.ApplicationConstants.PrewarmRequests);
        }

        /// <summary>
        /// Runs once: marks Main as shutting down, lets OnGameShutdown tell the game and stop the
        /// persistent systems, drops the GameInstance, then quits the application.
        /// </summary>
        public void ShutdownGame()
        {
            if (this.shutdownStarted)
            {
                return;
            }
            this.shutdownStarted = true;
            Main.ShuttingDown = true;
            OnGameShutdown onGameShutdown = GetComponent<OnGameShutdown>();
            if (onGameShutdown != null)
            {
                onGameShutdown.Shutdown();
            }
            this.Game = null;
            Application.Quit();
        }
    }
}
