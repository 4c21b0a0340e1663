using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

namespace BattleTech.Common.Models
{
    /// <summary>
    /// What a game server checks a joining client's handshake against: version, password hash,
    /// file checksum (CRC) and ban list.
    /// </summary>
    public class GameServerConfiguration
    {
        public GameServerConfiguration(string version)
        {
            this.Version = version;
            this.CompatibleVersions = new List<string> { version };
            this.BanList = new List<string>();
            this.CRC = ComputeLocalCRC();
            this.MaxPlayers = 2;
        }

        public string Version { get; set; }

        public List<string> CompatibleVersions { get; set; }

        public string PasswordHash { get; set; }

        public string CRC { get; set; }

        public List<string> BanList { get; set; }

        public string LobbyName { get; set; }

        public int MaxPlayers { get; set; }

        private static string localCRC;

        /// <summary>
        /// The checksum of this installation's game code (the assembly file, or its module id when
        /// it has no file): a client whose code differs from the host's is refused as modded.
        /// </summary>
        public static string ComputeLocalCRC()
        {
            if (localCRC != null)
            {
                return localCRC;
            }
            Assembly assembly = typeof(GameServerConfiguration).Assembly;
            byte[] data;
            if (!string.IsNullOrEmpty(assembly.Location) && File.Exists(assembly.Location))
            {
                data = File.ReadAllBytes(assembly.Location);
            }
            else
            {
                data = assembly.ManifestModule.ModuleVersionId.ToByteArray();
            }
            using (var sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(data);
                localCRC = Convert.ToHexString(hash).ToLowerInvariant();
            }
            return localCRC;
        }
    }
}
