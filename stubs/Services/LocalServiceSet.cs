// Starts the local stand-ins of the services the game calls (account, game services, analytics, moderation) on 127.0.0.1 and points the game's settings at them.
using System;

namespace LocalServices
{
    /// <summary>
    /// StartAll starts every stand-in on a free port (or on basePort, basePort+1 ... when given)
    /// and sets, for this process, the settings the game reads: BT_SERVICES_URL (game services),
    /// BT_ACCOUNT_URL, BT_ANALYTICS_URL and BT_MODERATION_URL. Another process is pointed at them
    /// by setting the same variables. StartForUnsetSettings (the player's start) keeps the
    /// settings that are already given.
    /// </summary>
    public class LocalServiceSet : IDisposable
    {
        private static readonly string[] SettingNames = { "BT_ACCOUNT_URL", "BT_SERVICES_URL", "BT_ANALYTICS_URL", "BT_MODERATION_URL" };

        public AccountServiceStandIn Accounts { get; private set; }

        public GameServicesStandIn GameServices { get; private set; }

        public AnalyticsServiceStandIn Analytics { get; private set; }

        public ModerationServiceStandIn Moderation { get; private set; }

        public static LocalServiceSet StartAll(int basePort = 0, string analyticsLogFile = null)
        {
            var set = new LocalServiceSet();
            set.Accounts = new AccountServiceStandIn();
            set.Accounts.Start(basePort == 0 ? 0 : basePort);
            set.GameServices = new GameServicesStandIn(set.Accounts);
            set.GameServices.Start(basePort == 0 ? 0 : basePort + 1);
            set.Analytics = new AnalyticsServiceStandIn(analyticsLogFile);
            set.Analytics.Start(basePort == 0 ? 0 : basePort + 2);
            set.Moderation = new ModerationServiceStandIn();
            set.Moderation.Start(basePort == 0 ? 0 : basePort + 3);
            set.ApplySettings();
            return set;
        }

        /// <summary>
        /// Starts the stand-ins when a setting is unset and points only the unset settings at
        /// them; null when every setting is given.
        /// </summary>
        public static LocalServiceSet StartForUnsetSettings()
        {
            string[] given = Array.ConvertAll(SettingNames, Environment.GetEnvironmentVariable);
            if (Array.TrueForAll(given, value => !string.IsNullOrEmpty(value)))
            {
                return null;
            }
            LocalServiceSet set = StartAll();
            for (int i = 0; i < SettingNames.Length; i++)
            {
                if (!string.IsNullOrEmpty(given[i]))
                {
                    Environment.SetEnvironmentVariable(SettingNames[i], given[i]);
                }
            }
            return set;
        }

        /// <summary>Sets this process's environment variables to the stand-ins' addresses.</summary>
        public void ApplySettings()
        {
            Environment.SetEnvironmentVariable("BT_ACCOUNT_URL", this.Accounts.BaseUrl);
            Environment.SetEnvironmentVariable("BT_SERVICES_URL", this.GameServices.BaseUrl);
            Environment.SetEnvironmentVariable("BT_ANALYTICS_URL", this.Analytics.BaseUrl);
            Environment.SetEnvironmentVariable("BT_MODERATION_URL", this.Moderation.BaseUrl);
        }

        public void Dispose()
        {
            this.Moderation.Stop();
            this.Analytics.Stop();
            this.GameServices.Stop();
            this.Accounts.Stop();
        }
    }
}
