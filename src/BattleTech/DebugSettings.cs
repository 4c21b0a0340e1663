/*
 * Holds debug and logging options that are read from and written to JSON text through
 * JSONSerializationUtility. Load fills this existing instance from a file's text, and Save writes
 * the current state out after creating the target directory. Both return false on failure instead
 * of throwing. ApplySettingsOnTop layers a second settings object over this one: dictionaries
 * merge by key, string lists gain only missing entries, and a few scalar fields are overwritten.
 * Clear resets a subset of fields, and the hotReloadAssetDirectory property falls back to a folder
 * under Application.dataPath when none was set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ZENVORIA.Logging;
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech
{
  public class DebugSettings : IJsonTemplated
  {
    public Dictionary<string, LogLevel> loggerLevels = new Dictionary<string, LogLevel>();
    public List<string> fileLogAppenders = new List<string>();
    public LogLevel debugConsoleFilterLevel;
    public List<string> debugConsoleIncludeFilters = new List<string>();
    public List<string> debugConsoleExcludeFilters = new List<string>();
    public Dictionary<string, string> loggerColors = new Dictionary<string, string>();
    public string offlineLANDisplayName = string.Empty;
    public List<string> filesToLoadOnTopOfThis = new List<string>();
    public bool skipSteamSoftDRM;
    public bool playerOneIsAIControlled;
    public bool playerTwoIsAIControlled;
    public bool disableWeaponEffectDrivenAttacks;
    public bool uploadDesyncsToS3;
    public bool pauseOnDesync;
    public bool forceInterleavedInMultiplayer;
    public bool profileManagmentDisabled;
    public bool disablePhysicsOnLoad;
    public bool disableLoggingOnLoad;
    private string hotReloadAssetDirectory_;
    public bool disableIntroVideo;
    public bool disableBuildingFX;
    public string netMode;
    public string comstarOverride;
    public int? pbpTimeout;
    public bool? generateFakeGames;
    public string[] ipResolutionUrls = new string[0];
    /// <summary>
    /// These four nullable flags start with these values, but Clear sets all of them to null rather
    /// than back to these initial values.
    /// </summary>
    public bool? loopbackStrategy = true;
    public bool? directStrategy = false;
    public bool? onlineDirectStrategy = false;
    public bool? pbbStrategy = true;
    public Dictionary<string, int> minSpec = new Dictionary<string, int>();
    public bool aiLogCacheWriteImmediate;
    public bool enableNonTrackedTagsVisible;
    /// <summary>
    /// Starts true, and Clear restores it to true rather than false.
    /// </summary>
    public bool useExperimentalPinkMechFix = true;
    public bool testToolsEnabled;
    private static readonly ILog logger = Logger.GetLogger("Debug.DebugSettings");

    public string hotReloadAssetDirectory
    {
      get
      {
        // Only null triggers the fallback; an empty string that was set is returned unchanged.
        if (this.hotReloadAssetDirectory_ == null)
          return Path.Combine(Application.dataPath, "HotReloadAssetDirectory");
        return this.hotReloadAssetDirectory_;
      }
      set
      {
        this.hotReloadAssetDirectory_ = value;
      }
    }

    /// <summary>
    /// Returns true only when the directory step, write and close all succeed. Any exception is
    /// logged through the class logger and turns into false, so callers must check the result.
    /// </summary>
    public bool Save(string path)
    {
      bool flag = false;
      try
      {
        string directoryName = Path.GetDirectoryName(path);
        if (!Directory.Exists(directoryName))
          Directory.CreateDirectory(directoryName);
        using (StreamWriter streamWriter = new StreamWriter(path))
        {
          string str = this.ToJSON();
          streamWriter.Write(str);
          streamWriter.Flush();
          streamWriter.Close();
        }
        flag = true;
      }
      catch (Exception ex)
      {
        DebugSettings.logger.LogError(string.Format("Failed to save {0} with exception {1}", path, ex.ToString()));
      }
      return flag;
    }

    /// <summary>
    /// Unlike Save, this logs nothing itself: the exception text is handed back through
    /// errorMessage, which stays null on success. Parsing goes through FromJSON, so it populates
    /// this instance rather than creating a new one.
    /// </summary>
    public bool Load(string path, out string errorMessage)
    {
      bool flag = false;
      errorMessage = null;
      try
      {
        using (StreamReader streamReader = new StreamReader(path))
        {
          string str = streamReader.ReadToEnd();
          this.FromJSON(str);
          streamReader.Close();
        }
        flag = true;
      }
      catch (Exception ex)
      {
        errorMessage = string.Format("Failed to load {0} with exception {1}", path, ex.ToString());
      }
      return flag;
    }

    /// <summary>
    /// Dictionaries merge by key, so this {A:Debug} plus new {A:Error, B:Info} gives {A:Error,
    /// B:Info}. List values are appended only when absent, which keeps the existing order and skips
    /// duplicates. debugConsoleFilterLevel, aiLogCacheWriteImmediate and useExperimentalPinkMechFix
    /// are always overwritten. Fields not handled here, such as netMode or the strategy flags, keep
    /// this instance's values.
    /// </summary>
    public void ApplySettingsOnTop(DebugSettings newSettings)
    {
      foreach (KeyValuePair<string, LogLevel> loggerLevel in newSettings.loggerLevels)
        this.loggerLevels[loggerLevel.Key] = loggerLevel.Value;
      for (int index = 0; index < newSettings.fileLogAppenders.Count; ++index)
      {
        string fileLogAppender = newSettings.fileLogAppenders[index];
        if (!this.fileLogAppenders.Contains(fileLogAppender))
          this.fileLogAppenders.Add(fileLogAppender);
      }
      this.debugConsoleFilterLevel = newSettings.debugConsoleFilterLevel;
      for (int index = 0; index < newSettings.debugConsoleIncludeFilters.Count; ++index)
      {
        string debugConsoleIncludeFilter = newSettings.debugConsoleIncludeFilters[index];
        if (!this.debugConsoleIncludeFilters.Contains(debugConsoleIncludeFilter))
          this.debugConsoleIncludeFilters.Add(debugConsoleIncludeFilter);
      }
      for (int index = 0; index < newSettings.debugConsoleExcludeFilters.Count; ++index)
      {
        string debugConsoleExcludeFilter = newSettings.debugConsoleExcludeFilters[index];
        if (!this.debugConsoleExcludeFilters.Contains(debugConsoleExcludeFilter))
          this.debugConsoleExcludeFilters.Add(debugConsoleExcludeFilter);
      }
      foreach (KeyValuePair<string, string> loggerColor in newSettings.loggerColors)
        this.loggerColors[loggerColor.Key] = loggerColor.Value;
      foreach (KeyValuePair<string, int> keyValuePair in newSettings.minSpec)
        this.minSpec[keyValuePair.Key] = keyValuePair.Value;
      this.aiLogCacheWriteImmediate = newSettings.aiLogCacheWriteImmediate;
      // Assigned by reference rather than merged, so any earlier entries here are dropped and both
      // objects share one list afterwards.
      this.filesToLoadOnTopOfThis = newSettings.filesToLoadOnTopOfThis;
      this.useExperimentalPinkMechFix = newSettings.useExperimentalPinkMechFix;
    }

    /// <summary>
    /// Resets only the fields listed here; other booleans and strings such as offlineLANDisplayName
    /// keep their current values. The console filter level goes back to Debug.
    /// </summary>
    public void Clear()
    {
      this.loggerLevels.Clear();
      this.fileLogAppenders.Clear();
      this.debugConsoleFilterLevel = LogLevel.Debug;
      this.debugConsoleIncludeFilters.Clear();
      this.debugConsoleExcludeFilters.Clear();
      this.loggerColors.Clear();
      this.filesToLoadOnTopOfThis.Clear();
      this.netMode = null;
      this.ipResolutionUrls = new string[0];
      this.loopbackStrategy = new bool?();
      this.directStrategy = new bool?();
      this.onlineDirectStrategy = new bool?();
      this.pbbStrategy = new bool?();
      this.minSpec.Clear();
      this.aiLogCacheWriteImmediate = false;
      this.useExperimentalPinkMechFix = true;
    }

    public string ToJSON()
    {
      return JSONSerializationUtility.ToJSON<DebugSettings>(this);
    }

    public void FromJSON(string json)
    {
      JSONSerializationUtility.FromJSON<DebugSettings>(this, json);
    }

    /// <summary>
    /// Serializes a freshly constructed instance, so the template shows the field initializer
    /// values rather than this instance's current state.
    /// </summary>
    public string GenerateJSONTemplate()
    {
      return JSONSerializationUtility.ToJSON<DebugSettings>(new DebugSettings());
    }
  }
}
