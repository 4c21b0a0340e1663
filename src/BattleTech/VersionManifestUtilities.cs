using System;
using System.Globalization;
using System.IO;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Reading and writing the default manifest (VersionManifest.csv under the streaming assets)
    /// and the date and version formats of its entries.
    /// </summary>
    public static class VersionManifestUtilities
    {
        public const string MANIFEST_FILE_NAME = "VersionManifest.csv";
        private const string DATE_FORMAT = "yyyy-MM-ddTHH:mm:ssZ";

        public static string DefaultManifestPath
        {
            get { return Path.Combine(Application.streamingAssetsPath ?? string.Empty, MANIFEST_FILE_NAME); }
        }

        /// <summary>
        /// Dates are written in UTC, to the second, e.g. "2026-01-02T03:04:05Z".
        /// </summary>
        public static string DateTimeToString(DateTime dateTime)
        {
            return dateTime.ToUniversalTime().ToString(DATE_FORMAT, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Empty text gives DateTime.MinValue; anything else must be a date the invariant culture
        /// reads.
        /// </summary>
        public static DateTime StringToDateTime(string dateTime)
        {
            if (string.IsNullOrEmpty(dateTime))
            {
                return DateTime.MinValue;
            }
            return DateTime.Parse(dateTime, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }

        /// <summary>
        /// A new version after previousVersion: one more, or the seconds between the entry's add
        /// date and now when that is larger, so later edits always sort after earlier ones.
        /// </summary>
        public static string GenerateVersionNumber(DateTime addedOn, DateTime current, long previousVersion)
        {
            long seconds = (long)Math.Max(0.0, (current.ToUniversalTime() - addedOn.ToUniversalTime()).TotalSeconds);
            return Math.Max(previousVersion + 1, seconds).ToString(CultureInfo.InvariantCulture);
        }

        public static VersionManifest LoadDefaultManifest()
        {
            return LoadManifestFromCSV<VersionManifest>(DefaultManifestPath);
        }

        public static void SaveDefaultManifest(VersionManifest manifest)
        {
            SaveManifestToCSV(manifest, DefaultManifestPath);
        }

        /// <summary>
        /// A missing file gives an empty manifest.
        /// </summary>
        public static T LoadManifestFromCSV<T>(string path) where T : VersionManifestBase, new()
        {
            T manifest = new T();
            if (File.Exists(path))
            {
                using (CSVReader reader = new CSVReader(path))
                {
                    manifest.LoadFromCSV(reader);
                }
            }
            return manifest;
        }

        public static void SaveManifestToCSV(VersionManifestBase manifest, string path)
        {
            using (CSVWriter writer = new CSVWriter(path))
            {
                manifest.SaveToCSV(writer);
            }
        }
    }
}
