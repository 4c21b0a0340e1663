using UnityEngine;
using ZENVORIA;
using ZENVORIA.Extensions;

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

        private System.Threading.Tasks.Task<string> internetProbe;

        /// <summary>
        /// False until a connection to a services server (BT_SERVICES_URL) is confirmed.
        /// </summary>
        public bool InternetAvailable { get; private set; }

        /// <summary>
        /// Null until discovered along with InternetAvailable: the local address that reached the server.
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
            BattleTech.Network.Services.ServicesServerPool serverPool = new BattleTech.Network.Services.ServicesServerPool();
            BattleTech.Network.Services.BattleTechAPI.Init(serverPool);
            BattleTech.Network.Services.BattleTechAPI.Analytics.Init(this.Game.SaveManager, this.Game.MessageCenter, this.Game.ProfileManager);
            BattleTech.Common.Models.ServicesServerInfo server = serverPool.GetServer();
            if (server != null)
            {
                this.internetProbe = System.Threading.Tasks.Task.Run(() => ProbeServer(server.Hostname, server.Port));
            }
            OnGameShutdown onGameShutdown = this.gameObject.GetOrAddComponent<OnGameShutdown>();
            onGameShutdown.Init(this.Game.MessageCenter);
        }

        /// <summary>The local address of a TCP connection to the server, or null when it can't be reached.</summary>
        private static string ProbeServer(string host, int port)
        {
            try
            {
                using (System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient())
                {
                    client.Connect(host, port);
                    return ((System.Net.IPEndPoint)client.Client.LocalEndPoint).Address.ToString();
                }
            }
            catch (System.Net.Sockets.SocketException)
            {
                return null;
            }
        }

        /// <summary>Drives the game's services and the running combat, if any, one frame.</summary>
        private void Update()
        {
            if (this.internetProbe != null && this.internetProbe.IsCompleted)
            {
                this.ExternalIPAddress = this.internetProbe.Result;
                this.InternetAvailable = this.ExternalIPAddress != null;
                this.internetProbe = null;
                if (this.InternetAvailable && this.Game != null)
                {
                    this.Game.MessageCenter.PublishMessage(new InternetDiscoveredMessage(this.ExternalIPAddress));
                }
            }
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
        /// persistent systems, disposes the web services, drops the GameInstance, then quits the application.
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
            if (this.Game != null)
            {
                BattleTech.Network.Services.BattleTechAPI.Shutdown();
            }
            this.Game = null;
            Application.Quit();
        }
    }
}
