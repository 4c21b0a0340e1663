/*
 * A ScriptableObject asset that bundles one mood's weather, sky, fog, tonemap, bloom, colour
 * grading, mech, flare and sunlight settings with sun rotations and a tag set. Static helpers load
 * every MoodSettings asset under the Resources "Moods" folder into a cached list, filter that
 * cache by tags, or load one asset by name. A serialized version number drives a one-step
 * migration in OnEnable and OnValidate. OnValidate also rebuilds a missing tag set and, when a
 * MoodController exists, asks it and the sunlight and sky settings to validate.
 */
using UnityEngine;
using UnityEngine.Serialization;

using ZENVORIA.Collections;

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using fastJSON;

using static BattleTech.Rendering.BTPostProcess;
using static BattleTech.Rendering.GlobalAdjustments;
using static BattleTech.Rendering.BTSunlight;
using static BattleTech.Rendering.WeatherController;
using static BattleTech.Rendering.SkyScattering;

namespace BattleTech.Rendering.Mood
{
    public class MoodSettings : ScriptableObject
    {
        [FormerlySerializedAs("friendlyName")]
        public string uniqueFriendlyName = string.Empty;
        /// <summary>
        /// Without a unique name, a space is inserted before each capital letter inside a word of
        /// the asset name, so "NightRain" becomes "Night Rain" while the leading capital is left
        /// alone.
        /// </summary>
        public string GetFriendlyName()
        {       
            if (string.IsNullOrEmpty(uniqueFriendlyName))
            {
                // insert a space after each Capitalized word
                string spacedName = System.Text.RegularExpressions.Regex.Replace(name, @"(\B[A-Z])", @" $1");
                return spacedName;
            }
            else
                return uniqueFriendlyName;
        }


        /// <summary>
        /// Starts at -1 for assets never migrated; UpdateV1 sets it to 1, which matches
        /// MOODVERSION.
        /// </summary>
        [SerializeField, HideInInspector]
        int version = -1;
        static readonly int MOODVERSION = 1;
        /// <summary>
        /// Negates fogG once, so 0.3 becomes -0.3, and stamps version 1. Assets already at version
        /// 1 are not flipped again. Any other version triggers it from either OnEnable or
        /// OnValidate.
        /// </summary>
        private void UpdateV1()
        {
            fogSettings.fogG = fogSettings.fogG * -1f;
            version = 1;
        }

        private void OnEnable()
        {
            if (version != MOODVERSION)
                UpdateV1();
        }

        public void OnValidate()
        {
            if (version != MOODVERSION)
                UpdateV1();

            // Assets serialized without a tag set get a new one built from the mood tag constants.
            if (moodTags == null)
            {
                moodTags = new TagSet(Data.BattletechConstants.MoodTags);
            }

            // The sunlight and sky Validate calls run only when a controller is present.
            if (MoodController.HasInstance)
            {
                MoodController.Instance.OnValidate();

                sunlight.Validate();
                skySettings.Validate();
            }

            // The weather name is refreshed only outside play mode.
            if (!Application.isPlaying)
                weatherSettings.RefreshName();
        }

        public WeatherSettings weatherSettings = WeatherSettings.DefaultSettings;

        public SkySettings skySettings = SkySettings.DefaultSettings;

        public FogScattering.FogScatteringSettings fogSettings = FogScattering.FogScatteringSettings.DefaultSettings;

        public TonemapperSettings tonemapSettings = TonemapperSettings.DefaultSettings;

        public BloomSettings bloomSettings = BloomSettings.DefaultSettings;

        public ColorGradingSettings colorSettings = ColorGradingSettings.DefaultSettings;

        public MechSettings mechSettings = MechSettings.DefaultSettings;

        public FlareSettings flareSettings = FlareSettings.DefaultSettings;

        public SunlightSettings sunlight = SunlightSettings.DefaultSettings;

        [UnityEngine.Range(0f, 360f)]
        public float sunXRotation;

        [UnityEngine.Range(0f, 360f)]
        public float sunYRotation;

        [SerializeField]
        public TagSet moodTags = new TagSet(Data.BattletechConstants.MoodTags);

        [JsonIgnore]
        public static readonly string DefaultMood = "Baseline";
        /// <summary>
        /// Null until the first GetAllMoods call fills it.
        /// </summary>
        static List<MoodSettings> allMoods;

        /// <summary>
        /// Loads from disk on the first call or when forceReloadFromDisk is true, and skips results
        /// that are not MoodSettings. Between reloads the same list object is returned, so a caller
        /// that changes it changes the cache.
        /// </summary>
        public static List<MoodSettings> GetAllMoods(bool forceReloadFromDisk)
        {
            if (allMoods == null || forceReloadFromDisk)
            {
                // use RESOURCES to load assets
                UnityEngine.Object[] moodAssets = Resources.LoadAll("Moods", typeof(MoodSettings));

                allMoods = new List<MoodSettings>();
                foreach (var a in moodAssets)
                {
                    MoodSettings mood = a as MoodSettings;
                    if (mood != null)
                        allMoods.Add(mood);
                }
            }
            return allMoods;
        }

        /// <summary>
        /// Builds a new list of the cached moods whose tag sets contain every tag in tags. The
        /// result is empty when none match.
        /// </summary>
        public static List<MoodSettings> GetMoods(TagSet tags)
        {
            List<MoodSettings> moods = new List<MoodSettings>();
            List<MoodSettings> all = GetAllMoods(false);

            foreach(MoodSettings m in all)
            {
                if (m.moodTags.ContainsAll(tags))
                {
                    moods.Add(m);
                }
            }

            return moods;
        }
        
        /// <summary>
        /// Loads Resources/Moods/&lt;name&gt; directly and does not touch the cache. Resources.Load
        /// returns null when no asset has that path.
        /// </summary>
        public static MoodSettings LoadByName(string name)
        {
            MoodSettings ret =  Resources.Load<MoodSettings>("Moods/" + name);
            return ret;
        }
    }
}
