/*
 * Loads the user's settings from a JSON file in the persistent data path on first access and keeps
 * that one object for the rest of the session. SaveUserSettings serialises it back to the same
 * file, creating the folder if needed.
 */
using System;
using System.IO;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech.Save
{
    /// <summary>
    /// The user settings in force: those stored in the settings file under the persistent data
    /// path when there is one, else defaults. SaveUserSettings writes them back to that file.
    /// </summary>
    public static class ActiveOrDefaultSettings
    {
        public const string SettingsFileName = "cloudsettings.json";

        private static CloudUserSettings cloudSettings;

        public static string SettingsPath
        {
            get { return Path.Combine(Application.persistentDataPath, SettingsFileName); }
        }

        public static CloudUserSettings CloudSettings
        {
            get
            {
                // The settings are loaded once, so changes made to the file after the first read
                // are not picked up.
                if (cloudSettings == null)
                {
                    cloudSettings = Load();
                }
                return cloudSettings;
            }
        }

        public static void SaveUserSettings()
        {
            string path = SettingsPath;
            string directory = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(directory))
            {
                Directory.CreateDirectory(directory);
            }
            // Reading CloudSettings here loads it first if nothing has accessed it yet, so a save
            // never writes null.
            File.WriteAllText(path, JSONSerializationUtility.ToJSON<CloudUserSettings>(CloudSettings));
        }

        private static CloudUserSettings Load()
        {
            CloudUserSettings settings = new CloudUserSettings();
            string path = SettingsPath;
            if (!File.Exists(path))
            {
                // A missing file is not an error: the defaults are returned.
                return settings;
            }
            try
            {
                if (JSONSerializationUtility.FromJSON<CloudUserSettings>(settings, File.ReadAllText(path)) != null)
                {
                    settings = new CloudUserSettings();
                }
            }
            catch (IOException e)
            {
                // IO failures are logged rather than thrown, so the getter still returns an
                // object.
                Debug.LogError("User settings could not be read from " + path + ": " + e.Message);
            }
            if (settings.customUnitsAndLances == null)
            {
                // This guarantees the skirmish list is non-null even when the file stored it as
                // null.
                settings.customUnitsAndLances = new BattleTech.UI.SkirmishUnitsAndLances();
            }
            return settings;
        }
    }
}
