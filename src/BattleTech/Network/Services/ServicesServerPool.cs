using System;
using System.Collections.Generic;
using BattleTech.Common.Models;
using ZENVORIA.Logging;

namespace BattleTech.Network.Services
{
    /// <summary>
    /// The services servers the game talks to. Where they are is a setting: the environment
    /// variable BT_SERVICES_URL holds one or more base URLs separated by ';' (for example
    /// "http://127.0.0.1:5080/"). Without it the pool is empty and the services report no servers.
    /// GetSettingUri reads the other service settings (BT_ACCOUNT_URL, BT_ANALYTICS_URL,
    /// BT_MODERATION_URL) the same way.
    /// </summary>
    public class ServicesServerPool
    {
        public const string SERVICES_URL_SETTING = "BT_SERVICES_URL";
        public const string ACCOUNT_URL_SETTING = "BT_ACCOUNT_URL";
        public const string ANALYTICS_URL_SETTING = "BT_ANALYTICS_URL";
        public const string MODERATION_URL_SETTING = "BT_MODERATION_URL";

        private static readonly ILog logger = Logger.GetLogger("BattleTech.Services");

        private readonly List<ServicesServerInfo> servers = new List<ServicesServerInfo>();
        private int next;

        public ServicesServerPool()
        {
        }

        public bool IsInitialized { get; private set; }

        /// <summary>
        /// (Re)reads BT_SERVICES_URL.
        /// </summary>
        public void Init()
        {
            this.servers.Clear();
            string setting = Environment.GetEnvironmentVariable(SERVICES_URL_SETTING);
            if (!string.IsNullOrEmpty(setting))
            {
                foreach (string part in setting.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Uri uri;
                    if (Uri.TryCreate(part.Trim(), UriKind.Absolute, out uri))
                    {
                        AddServer(uri);
                    }
                    else
                    {
                        logger.LogError(SERVICES_URL_SETTING + " holds an invalid URL: " + part);
                    }
                }
            }
            this.IsInitialized = true;
        }

        public void AddServer(Uri uri)
        {
            this.servers.Add(new ServicesServerInfo { Hostname = uri.Host, Port = uri.Port, IsSecure = uri.Scheme == Uri.UriSchemeHttps });
        }

        public bool HasServers()
        {
            return this.servers.Count > 0;
        }

        /// <summary>
        /// The servers in turn, or null when there is none.
        /// </summary>
        public ServicesServerInfo GetServer()
        {
            if (this.servers.Count == 0)
            {
                return null;
            }
            ServicesServerInfo server = this.servers[this.next % this.servers.Count];
            this.next++;
            return server;
        }

        /// <summary>
        /// The URL held by a setting, or null when it is unset or not a URL.
        /// </summary>
        public static Uri GetSettingUri(string setting)
        {
            string value = Environment.GetEnvironmentVariable(setting);
            Uri uri;
            if (!string.IsNullOrEmpty(value) && Uri.TryCreate(value.Trim(), UriKind.Absolute, out uri))
            {
                return uri;
            }
            return null;
        }
    }
}
