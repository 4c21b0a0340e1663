using BattleTech;
using BattleTech.Data;
using BattleTech.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Scans the hot-reload folder for JSON, infers each file's resource type from its folder names,
/// merges the entries into the default manifest and writes them into the metadata database.
/// </summary>
public class VersionManifestHotReload
{
  public const string HOT_RELOAD_PREF_KEY = "HotReloadOnNextStart";
  private static Dictionary<string, BattleTechResourceType> directoryToResourceTypeMap;

  public static void HotReload(DebugSettings settings)
  {
    string hotReloadAssetDirectory = settings.hotReloadAssetDirectory;
    // Files whose type conflicts with their existing manifest entry are already filtered out here,
    // so both passes below use only accepted entries.
    Dictionary<BattleTechResourceType, List<VersionManifestEntry>> newEntries = VersionManifestHotReload.GetNewEntries(hotReloadAssetDirectory);
    VersionManifest manifest = VersionManifestUtilities.LoadDefaultManifest();
    foreach (BattleTechResourceType current in newEntries.Keys)
    {
      List<VersionManifestEntry> versionManifestEntryList = newEntries[current];
      for (int index = 0; index < versionManifestEntryList.Count; ++index)
      {
        VersionManifestEntry versionManifestEntry = versionManifestEntryList[index];
        manifest.AddOrUpdate(versionManifestEntry.Id, versionManifestEntry.FilePath, versionManifestEntry.Type, versionManifestEntry.UpdatedOn, (string) null, new bool?());
        Debug.LogError((object) string.Format("created new entry of type {0} for path {1}", (object) current, (object) versionManifestEntry.FilePath));
      }
    }
    using (MetadataDatabase metadataDatabase = new MetadataDatabase())
    {
      foreach (BattleTechResourceType key in newEntries.Keys)
      {
        foreach (VersionManifestEntry versionManifestEntry in newEntries[key])
        {
          Debug.LogFormat("instantiating {0} of type {1} from path {2}", (object) versionManifestEntry.FileName, (object) key, (object) versionManifestEntry.FilePath);
          VersionManifestHotReload.InstantiateResourceAndUpdateMDDB(key, versionManifestEntry.FilePath, metadataDatabase);
        }
      }
    }
    // This runs after the database is disposed. The data manager is then cleared and its prewarm
    // requests are run again.
    UnityGameInstance.BattleTechGame.DataManager.Clear(true, false, true);
    UnityGameInstance.BattleTechGame.DataManager.ProcessPrewarmRequests(UnityGameInstance.BattleTechGame.ApplicationConstants.PrewarmRequests);
    // This is the HOT_RELOAD_PREF_KEY flag. The manifest is saved only after everything above has
    // finished.
    PlayerPrefs.SetInt("HotReloadOnNextStart", 1);
    VersionManifestUtilities.SaveDefaultManifest(manifest);
  }

  /// <summary>
  /// Groups scanned files by resource type. A file already in the manifest under a different type
  /// is skipped and counted as a mismatch. New files and files with the same type are kept.
  /// </summary>
  private static Dictionary<BattleTechResourceType, List<VersionManifestEntry>> GetNewEntries(string directory)
  {
    Dictionary<BattleTechResourceType, List<VersionManifestEntry>> dictionary = new Dictionary<BattleTechResourceType, List<VersionManifestEntry>>();
    VersionManifest manifest = VersionManifestUtilities.LoadDefaultManifest();
    List<VersionManifestEntry> manifestEntries = VersionManifestHotReload.GetCurrentVersionManifestEntries(directory);
    HashSet<string> stringSet = new HashSet<string>();
    Dictionary<string, string> dictionary1 = new Dictionary<string, string>();
    Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
    // The manifest is indexed by the path below "data", so files under different roots can still
    // match. If two entries share that path, the last one wins.
    foreach (VersionManifestEntry versionManifestEntry in manifest)
    {
      string key = VersionManifestHotReload.PathBelowData(versionManifestEntry.FilePath);
      stringSet.Add(key);
      dictionary1[key] = versionManifestEntry.Id;
      dictionary2[key] = versionManifestEntry.Type;
    }
    int num = 0;
    foreach (VersionManifestEntry versionManifestEntry1 in manifestEntries)
    {
      string key = VersionManifestHotReload.PathBelowData(versionManifestEntry1.FilePath);
      // This always parses, because every Type here came from BattleTechResourceType.ToString().
      BattleTechResourceType key1 = (BattleTechResourceType) Enum.Parse(typeof (BattleTechResourceType), versionManifestEntry1.Type);
      if (stringSet.Contains(key))
      {
        string id = dictionary1[key];
        string type = dictionary2[key];
        VersionManifestEntry versionManifestEntry2 = manifest.Get(id, type);
        if (versionManifestEntry1.Type != versionManifestEntry2.Type)
        {
          Debug.LogError((object) "Type Disagreement");
          Debug.LogError((object) string.Format("Current Type {0} {1}", (object) versionManifestEntry2.FilePath, (object) versionManifestEntry2.Type));
          Debug.LogError((object) string.Format("New Type {0} {1}", (object) versionManifestEntry1.FilePath, (object) versionManifestEntry1.Type));
          ++num;
          continue;
        }
      }
      if (!dictionary.ContainsKey(key1))
        dictionary[key1] = new List<VersionManifestEntry>();
      dictionary[key1].Add(versionManifestEntry1);
    }
    Debug.LogError((object) string.Format("Found {0} type mismatches", (object) num));
    return dictionary;
  }

  /// <summary>
  /// Returns what follows the last "data" segment, joined with Path.DirectorySeparatorChar.
  /// Example: "C:/game/data/weapon/W.json" becomes "weapon\W.json" on Windows. The match is
  /// case-sensitive, and a path with no "data" segment is returned unchanged.
  /// </summary>
  private static string PathBelowData(string path)
  {
    char[] chArray = new char[2]{ Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
    string[] strArray = path.Split(chArray);
    for (int index = strArray.Length - 1; index >= 0; --index)
    {
      if (strArray[index] == "data")
        return VersionManifestHotReload.JoinDirNames(strArray, index + 1);
    }
    return path;
  }

  /// <summary>
  /// Returns an empty string when startIndex is at or past the end.
  /// </summary>
  private static string JoinDirNames(string[] dirNames, int startIndex)
  {
    string str = string.Empty;
    for (int index = startIndex; index < dirNames.Length; ++index)
    {
      str += dirNames[index];
      if (index + 1 < dirNames.Length)
        str += Path.DirectorySeparatorChar;
    }
    return str;
  }

  private static List<VersionManifestEntry> GetCurrentVersionManifestEntries(string rootDirectory)
  {
    List<VersionManifestEntry> versionManifestEntryList = new List<VersionManifestEntry>();
    string[] strArray = new List<string>()
    {
      "json"
    }.ToArray();
    // Every entry from one scan shares this timestamp and the "HOT" tag.
    DateTime now = DateTime.Now;
    int num1 = 0;
    int num2 = 0;
    foreach (string extension in strArray)
    {
      foreach (string file in Directory.GetFiles(rootDirectory, "*." + extension, SearchOption.AllDirectories))
      {
        BattleTechResourceType type;
        if (VersionManifestHotReload.GuessFileTypeFromPath(file, out type))
        {
          // The Id is the bare file name, so files with the same name in different folders get the
          // same Id.
          string withoutExtension = Path.GetFileNameWithoutExtension(file);
          VersionManifestEntry versionManifestEntry = new VersionManifestEntry(withoutExtension, file, type.ToString(), now, "HOT", (string) null, new bool?());
          versionManifestEntryList.Add(versionManifestEntry);
          ++num1;
        }
        else
        {
          ++num2;
        }
      }
    }
    Debug.LogError((object) string.Format("Hot Reload Found {0} and Skipped {1}", (object) num1, (object) num2));
    return versionManifestEntryList;
  }

  /// <summary>
  /// Checks run in this order. First the immediate parent folder name is looked up in the map, e.g.
  /// ".../weapons/W.json" gives WeaponDef. Next come the constants files, matched by exact file
  /// name. Last, any ancestor folder named contracts, conversationbuckets or conversations.
  /// </summary>
  private static bool GuessFileTypeFromPath(string filePath, out BattleTechResourceType outResourceType)
  {
    string fullPath = Path.GetFullPath(filePath);
    string fileName = Path.GetFileName(fullPath);
    string directoryName = Path.GetDirectoryName(fullPath);
    // Only the directory is lowercased, so the file name comparisons below stay case-sensitive.
    string lower = directoryName.ToLower();
    if (VersionManifestHotReload.directoryToResourceTypeMap == null)
      VersionManifestHotReload.MakeDirectoryToResourceTypeMap();
    string name = new DirectoryInfo(lower).Name;
    if (VersionManifestHotReload.directoryToResourceTypeMap.ContainsKey(name))
    {
      outResourceType = VersionManifestHotReload.directoryToResourceTypeMap[name];
      return true;
    }
    if (name == "constants")
    {
      if (fileName == "ApplicationConstants.json")
      {
        outResourceType = BattleTechResourceType.ApplicationConstants;
        return true;
      }
      if (fileName == "AudioConstants.json")
      {
        outResourceType = BattleTechResourceType.AudioConstants;
        return true;
      }
      if (fileName == "CombatGameConstants.json")
      {
        outResourceType = BattleTechResourceType.CombatGameConstants;
        return true;
      }
      if (fileName == "MapLogicConstants.json")
      {
        outResourceType = BattleTechResourceType.MapLogicConstants;
        return true;
      }
      if (fileName == "SimGameConstants.json")
      {
        outResourceType = BattleTechResourceType.SimGameConstants;
        return true;
      }
    }
    if (name == "simgameconstants" && fileName == "SimGameConstants.json")
    {
      outResourceType = BattleTechResourceType.SimGameConstants;
      return true;
    }
    // Whole segments of the full directory path are compared, so an ancestor folder matches as
    // well as the immediate parent.
    if (VersionManifestHotReload.SubdirectoryInFilePath(lower, "contracts"))
    {
      outResourceType = BattleTechResourceType.ContractOverride;
      return true;
    }
    if (VersionManifestHotReload.SubdirectoryInFilePath(lower, "conversationbuckets"))
    {
      outResourceType = BattleTechResourceType.DialogBucketDef;
      return true;
    }
    if (VersionManifestHotReload.SubdirectoryInFilePath(lower, "conversations"))
    {
      outResourceType = BattleTechResourceType.ConversationContent;
      return true;
    }
    // The -1 value only fills the out parameter; callers must use the return value.
    outResourceType = (BattleTechResourceType) (-1);
    return false;
  }

  private static bool SubdirectoryInFilePath(string path, string dirName)
  {
    if (path.Length == 0)
      return false;
    char[] chArray = new char[2]{ Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
    foreach (string strB in path.Split(chArray))
    {
      if (strB == dirName)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Each enum name ending in "Def" gets two keys, its stem and the stem plus "s". Example:
  /// WeaponDef maps from "weapon" and "weapons".
  /// </summary>
  private static void MakeDirectoryToResourceTypeMap()
  {
    VersionManifestHotReload.directoryToResourceTypeMap = new Dictionary<string, BattleTechResourceType>();
    foreach (BattleTechResourceType enumValue in Enum.GetValues(typeof (BattleTechResourceType)))
    {
      string str1 = enumValue.ToString();
      if (str1.EndsWith("Def"))
      {
        string str2 = str1.Substring(0, str1.Length - 3);
        string singularName = str2.ToLower();
        VersionManifestHotReload.directoryToResourceTypeMap[singularName] = enumValue;
        string pluralName = (str2 + "s").ToLower();
        VersionManifestHotReload.directoryToResourceTypeMap[pluralName] = enumValue;
      }
    }
    // These are assigned after the loop, so they overwrite any generated key. They cover irregular
    // plurals and types whose names do not end in "Def".
    VersionManifestHotReload.directoryToResourceTypeMap["abilities"] = BattleTechResourceType.AbilityDef;
    VersionManifestHotReload.directoryToResourceTypeMap["behaviorvariables"] = BattleTechResourceType.BehaviorVariableScope;
    VersionManifestHotReload.directoryToResourceTypeMap["events"] = BattleTechResourceType.SimGameEventDef;
    VersionManifestHotReload.directoryToResourceTypeMap["genderedoptions"] = BattleTechResourceType.GenderedOptionsListDef;
    VersionManifestHotReload.directoryToResourceTypeMap["hardpoints"] = BattleTechResourceType.HardpointDataDef;
    VersionManifestHotReload.directoryToResourceTypeMap["milestones"] = BattleTechResourceType.SimGameMilestoneDef;
    VersionManifestHotReload.directoryToResourceTypeMap["movement"] = BattleTechResourceType.MovementCapabilitiesDef;
    VersionManifestHotReload.directoryToResourceTypeMap["pathing"] = BattleTechResourceType.PathingCapabilitiesDef;
  }

  /// <summary>
  /// Only the types listed here reach the database. Any other type is just logged, although it was
  /// still added to the manifest.
  /// </summary>
  public static void InstantiateResourceAndUpdateMDDB(BattleTechResourceType resourceType, string resourcePath, MetadataDatabase mddb)
  {
    string str = File.ReadAllText(resourcePath);
    switch (resourceType)
    {
      case BattleTechResourceType.ContractOverride:
        ContractOverride contractOverride = new ContractOverride();
        contractOverride.FromJSON(str);
        // Only contracts are fully rehydrated, and only contracts pass their file path to the
        // database update.
        contractOverride.FullRehydrate();
        mddb.UpdateContract(resourcePath, contractOverride);
        break;
      case BattleTechResourceType.LanceDef:
        LanceDef lanceDef = new LanceDef();
        lanceDef.FromJSON(str);
        mddb.UpdateLanceDef(lanceDef);
        break;
      case BattleTechResourceType.MechDef:
        MechDef mechDef = new MechDef();
        mechDef.FromJSON(str);
        mddb.UpdateUnitDef((UnitDef) mechDef);
        break;
      case BattleTechResourceType.PilotDef:
        PilotDef pilotDef = new PilotDef();
        pilotDef.FromJSON(str);
        mddb.UpdatePilotDef(pilotDef);
        break;
      case BattleTechResourceType.SimGameEventDef:
        SimGameEventDef simGameEventDef = new SimGameEventDef();
        simGameEventDef.FromJSON(str);
        mddb.UpdateEventDef(simGameEventDef);
        break;
      case BattleTechResourceType.TurretDef:
        TurretDef turretDef = new TurretDef();
        turretDef.FromJSON(str);
        mddb.UpdateUnitDef((UnitDef) turretDef);
        break;
      case BattleTechResourceType.VehicleDef:
        VehicleDef vehicleDef = new VehicleDef();
        vehicleDef.FromJSON(str);
        mddb.UpdateUnitDef((UnitDef) vehicleDef);
        break;
      case BattleTechResourceType.WeaponDef:
        WeaponDef weaponDef = new WeaponDef();
        weaponDef.FromJSON(str);
        mddb.UpdateWeaponDef(weaponDef);
        break;
      case BattleTechResourceType.UpgradeDef:
        UpgradeDef upgradeDef = new UpgradeDef();
        upgradeDef.FromJSON(str);
        mddb.UpdateUpgradeDef(upgradeDef);
        break;
      default:
        Debug.Log((object) string.Format("unhandled resource type: {0} for {1}", (object) resourceType, (object) resourcePath));
        break;
    }
  }
}
