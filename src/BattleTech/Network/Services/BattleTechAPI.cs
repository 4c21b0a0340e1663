/*
 * Static access point that creates one instance of each of six service APIs on a shared server
 * pool, disposes them on shutdown and drains queued callbacks.
 */
using ZENVORIA.Logging;

namespace BattleTech.Network.Services
{
    /// <summary>
    // API for BattleTech services.
    /// 
    // This is the access point to all APIs exposed by the game.
    /// </summary>
    public class BattleTechAPI
    {
        #region Properties

        public static BattleTechMatchmakingAPI Matchmaking { get; private set; }
        public static BattleTechClientAPI Client { get; private set; }
        public static BattleTechPlayByPostAPI PlayByPost { get; private set; }
        public static BattleTechAnalyticsAPI Analytics { get; private set; }
        public static BattleTechParadoxAPI Paradox { get; private set; }
        public static BattleTechSiftAPI SiftAPI { get; private set; }

        #endregion

        private BattleTechAPI()
        {
        }

        #region Public Methods

        /// <summary>
        /// All six services are constructed before serverPool.Init is called, and the method
        /// returns true in every case; calling it again replaces the instances without disposing
        /// the old ones.
        /// </summary>
        public static bool Init(ServicesServerPool serverPool)
        {
            // Create our services first
            Matchmaking = new BattleTechMatchmakingAPI(serverPool);
            Client = new BattleTechClientAPI(serverPool);
            PlayByPost = new BattleTechPlayByPostAPI(serverPool);
            Analytics = new BattleTechAnalyticsAPI(serverPool);
            Paradox = new BattleTechParadoxAPI(serverPool);
            SiftAPI = new BattleTechSiftAPI(serverPool);

            // Init the services
            serverPool.Init();

            return true;
        }

        internal static void Shutdown()
        {
            // Every property is dereferenced here, so Shutdown requires Init to have run first.
            Matchmaking.Dispose();
            Client.Dispose();
            PlayByPost.Dispose();
            Analytics.Dispose();
            Paradox.Dispose();
            SiftAPI.Dispose();
        }

        internal static void RunCallbacks()
        {
            // Dispatches everything queued by CallbackDispatcher.Publish synchronously on the
            // calling thread.
            CallbackDispatcher.Run();
        }

        #endregion
    }
}
