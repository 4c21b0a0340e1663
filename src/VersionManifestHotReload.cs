/*
 * Scans a directory of JSON files, infers a resource type for each from its folder names, and adds
 * or updates those files in the default version manifest. HotReload drives the sequence.
 * GetNewEntries compares scanned files against the manifest by their path below a "data" folder
 * and drops any whose type disagrees with an existing entry. The survivors are added to a freshly
 * loaded manifest and deserialized one by one into a metadata database, after which the game's
 * DataManager is cleared and prewarmed. A player pref flag is then set and the manifest saved. The
 * folder-name-to-type map is built lazily once and kept in a static field shared by all calls.
 */
using BattleTech;
using BattleTech.Data;
using BattleTech.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class VersionManifestHotReload
{
  /// <summary>
  /// PlayerPrefs key that HotReload sets to 1 once a reload has run.
  /// </summary>
  public const string HOT_RELOAD_PREF_KEY = "HotReloadOnNextStart";
  /// <summary>
  /// Filled lazily on the first GuessFileTypeFromPath call; keys are lowercase folder names.
  /// </summary>
  private static Dictionary<string, BattleTechResourceType> directoryToResourceTypeMap;

  /// <summary>
  /// The manifest is loaded twice: once inside GetNewEntries only for comparison, and once here for
  /// editing. Only this second copy is saved, and only at the very end, after the database updates
  /// and the DataManager reload.
  /// </summary>
  public static void HotReload(DebugSettings settings)
  {
    Dictionary<BattleTechResourceType, List<VersionManifestEntry>> newEntries = VersionManifestHotReload.GetNewEntries(settings.hotReloadAssetDirectory);
    VersionManifest manifest = VersionManifestUtilities.LoadDefaultManifest();
    foreach (BattleTechResourceType resourceType in newEntries.Keys)
    {
      List<VersionManifestEntry> entries = newEntries[resourceType];
      for (int index = 0; index < entries.Count; ++index)
      {
        VersionManifestEntry entry = entries[index];
        // Each entry is keyed by its Id, which is the file name without extension, and carries the
        // scan-time timestamp from GetCurrentVersionManifestEntries.
        manifest.AddOrUpdate(entry.Id, entry.FilePath, entry.Type, entry.UpdatedOn, null, new bool?());
        Debug.LogError(string.Format("created new entry of type {0} for path {1}", resourceType, entry.FilePath));
      }
    }
    // A single database instance serves every entry and is disposed afterwards. If reading or
    // parsing any file throws, the exception leaves this block and the DataManager reset, the pref
    // and the manifest save below are all skipped.
    using (MetadataDatabase metadataDatabase = new MetadataDatabase())
    {
      foreach (BattleTechResourceType resourceType in newEntries.Keys)
      {
        foreach (VersionManifestEntry entry in newEntries[resourceType])
        {
          Debug.LogFormat("instantiating {0} of type {1} from path {2}", entry.FileName, resourceType, entry.FilePath);
          VersionManifestHotReload.InstantiateResourceAndUpdateMDDB(resourceType, entry.FilePath, metadataDatabase);
        }
      }
    }
    UnityGameInstance.BattleTechGame.DataManager.Clear(true, false, true);
    UnityGameInstance.BattleTechGame.DataManager.ProcessPrewarmRequests(UnityGameInstance.BattleTechGame.ApplicationConstants.PrewarmRequests);
    PlayerPrefs.SetInt(VersionManifestHotReload.HOT_RELOAD_PREF_KEY, 1);
    VersionManifestUtilities.SaveDefaultManifest(manifest);
  }

  /// <summary>
  /// Paths are compared by their part below the last "data" folder, so a scanned
  /// ".../Hot/data/weapon/W.json" matches a manifest entry stored as ".../data/weapon/W.json",
  /// since both become "weapon/W.json". A scanned file is rejected and counted only when its key
  /// matches a manifest entry of a different type. Files that match with the same type, or match
  /// nothing at all, are kept.
  /// </summary>
  private static Dictionary<BattleTechResourceType, List<VersionManifestEntry>> GetNewEntries(string directory)
  {
    Dictionary<BattleTechResourceType, List<VersionManifestEntry>> entriesByType = new Dictionary<BattleTechResourceType, List<VersionManifestEntry>>();
    VersionManifest manifest = VersionManifestUtilities.LoadDefaultManifest();
    List<VersionManifestEntry> scannedEntries = VersionManifestHotReload.GetCurrentVersionManifestEntries(directory);
    HashSet<string> manifestPaths = new HashSet<string>();
    Dictionary<string, string> idByPath = new Dictionary<string, string>();
    Dictionary<string, string> typeByPath = new Dictionary<string, string>();
    foreach (VersionManifestEntry manifestEntry in manifest)
    {
      // If two manifest entries reduce to the same key, the later one's id and type win.
      string key = VersionManifestHotReload.PathBelowData(manifestEntry.FilePath);
      manifestPaths.Add(key);
      idByPath[key] = manifestEntry.Id;
      typeByPath[key] = manifestEntry.Type;
    }
    int mismatchCount = 0;
    foreach (VersionManifestEntry scannedEntry in scannedEntries)
    {
      string key = VersionManifestHotReload.PathBelowData(scannedEntry.FilePath);
      // Scanned types were produced by BattleTechResourceType.ToString during the scan, so this
      // parse reverses that.
      BattleTechResourceType resourceType = (BattleTechResourceType) Enum.Parse(typeof (BattleTechResourceType), scannedEntry.Type);
      if (manifestPaths.Contains(key))
      {
        string id = idByPath[key];
        string type = typeByPath[key];
        VersionManifestEntry existingEntry = manifest.Get(id, type);
        if (scannedEntry.Type != existingEntry.Type)
        {
          Debug.LogError("Type Disagreement");
          Debug.LogError(string.Format("Current Type {0} {1}", existingEntry.FilePath, existingEntry.Type));
          Debug.LogError(string.Format("New Type {0} {1}", scannedEntry.FilePath, scannedEntry.Type));
          ++mismatchCount;
          continue;
        }
      }
      if (!entriesByType.ContainsKey(resourceType))
        entriesByType[resourceType] = new List<VersionManifestEntry>();
      entriesByType[resourceType].Add(scannedEntry);
    }
    Debug.LogError(string.Format("Found {0} type mismatches", mismatchCount));
    return entriesByType;
  }

  /// <summary>
  /// Splits on both separator kinds and searches from the end, so the last "data" segment wins. For
  /// example, "a/data/x/data/y/z.json" gives "y/z.json", joined with the platform separator. The
  /// match is case-sensitive, so "Data" does not count. A path with no "data" segment is returned
  /// unchanged with its original separators, and one ending in "data" gives an empty string.
  /// </summary>
  private static string PathBelowData(string path)
  {
    string[] segments = path.Split(new char[2]{ Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
    for (int index = segments.Length - 1; index >= 0; --index)
    {
      if (segments[index] == "data")
        return VersionManifestHotReload.JoinDirNames(segments, index + 1);
    }
    return path;
  }

  /// <summary>
  /// When startIndex is at or past the end, the result is an empty string; no separator is added
  /// after the last name.
  /// </summary>
  private static string JoinDirNames(string[] dirNames, int startIndex)
  {
    string joined = string.Empty;
    for (int index = startIndex; index < dirNames.Length; ++index)
    {
      joined += dirNames[index];
      if (index + 1 < dirNames.Length)
        joined += Path.DirectorySeparatorChar;
    }
    return joined;
  }

  /// <summary>
  /// Only .json files are collected, searching all subfolders. Every entry shares one timestamp
  /// taken before the scan and has "HOT" as its fifth constructor argument. If the directory does
  /// not exist, Directory.GetFiles throws before HotReload changes anything.
  /// </summary>
  private static List<VersionManifestEntry> GetCurrentVersionManifestEntries(string rootDirectory)
  {
    List<VersionManifestEntry> entries = new List<VersionManifestEntry>();
    string[] extensions = new List<string>()
    {
      "json"
    }.ToArray();
    DateTime now = DateTime.Now;
    int foundCount = 0;
    int skippedCount = 0;
    foreach (string extension in extensions)
    {
      foreach (string file in Directory.GetFiles(rootDirectory, "*." + extension, SearchOption.AllDirectories))
      {
        BattleTechResourceType type;
        if (VersionManifestHotReload.GuessFileTypeFromPath(file, out type))
        {
          string withoutExtension = Path.GetFileNameWithoutExtension(file);
          entries.Add(new VersionManifestEntry(withoutExtension, file, type.ToString(), now, "HOT", null, new bool?()));
          ++foundCount;
        }
        else
        {
          ++skippedCount;
        }
      }
    }
    Debug.LogError(string.Format("Hot Reload Found {0} and Skipped {1}", foundCount, skippedCount));
    return entries;
  }

  /// <summary>
  /// Only the immediate parent folder name, lowercased, is tested against the map and the constants
  /// checks, and those checks run first. For example, ".../weapon/Weapon_X.json" has the parent
  /// "weapon", which maps to WeaponDef. The contracts and conversation checks match the name at any
  /// level of the folder path. File names are compared case-sensitively, unlike folder names. On
  /// failure, the out value is -1 cast to the enum.
  /// </summary>
  private static bool GuessFileTypeFromPath(string filePath, out BattleTechResourceType outResourceType)
  {
    string fullPath = Path.GetFullPath(filePath);
    string fileName = Path.GetFileName(fullPath);
    string directoryName = Path.GetDirectoryName(fullPath);
    string lower = directoryName.ToLower();
    if (VersionManifestHotReload.directoryToResourceTypeMap == null)
      VersionManifestHotReload.MakeDirectoryToResourceTypeMap();
    // DirectoryInfo.Name yields the last path segment, so "c:\hot\data\weapon" gives "weapon".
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
    // Because any ancestor matches, "contracts/sub/x.json" still counts as a ContractOverride,
    // provided "sub" is not itself a key in the map.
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
    outResourceType = (BattleTechResourceType) (-1);
    return false;
  }

  /// <summary>
  /// Uses exact segment equality. GuessFileTypeFromPath passes a lowercased path, so dirName must
  /// be lowercase too. An empty path returns false.
  /// </summary>
  private static bool SubdirectoryInFilePath(string path, string dirName)
  {
    if (path.Length == 0)
      return false;
    foreach (string segment in path.Split(new char[2]{ Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }))
    {
      if (segment == dirName)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Every enum name ending in "Def" registers its lowercase stem and that stem plus "s", so
  /// WeaponDef adds "weapon" and "weapons". The explicit assignments after the loop overwrite any
  /// colliding keys and add folder names that do not follow this pattern, such as "abilities".
  /// </summary>
  private static void MakeDirectoryToResourceTypeMap()
  {
    VersionManifestHotReload.directoryToResourceTypeMap = new Dictionary<string, BattleTechResourceType>();
    foreach (BattleTechResourceType enumValue in Enum.GetValues(typeof (BattleTechResourceType)))
    {
      string enumName = enumValue.ToString();
      if (enumName.EndsWith("Def"))
      {
        string stem = enumName.Substring(0, enumName.Length - 3);
        string singularName = stem.ToLower();
        VersionManifestHotReload.directoryToResourceTypeMap[singularName] = enumValue;
        string pluralName = (stem + "s").ToLower();
        VersionManifestHotReload.directoryToResourceTypeMap[pluralName] = enumValue;
      }
    }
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
  /// The whole file is read before the type switch, so unsupported types are still read and then
  /// only logged. ContractOverride alone is fully rehydrated and stored with its path. Mech, turret
  /// and vehicle defs all go through UpdateUnitDef.
  /// </summary>
  public static void InstantiateResourceAndUpdateMDDB(BattleTechResourceType resourceType, string resourcePath, MetadataDatabase mddb)
  {
    string json = File.ReadAllText(resourcePath);
    switch (resourceType)
    {
      case BattleTechResourceType.ContractOverride:
        ContractOverride contractOverride = new ContractOverride();
        contractOverride.FromJSON(json);
        contractOverride.FullRehydrate();
        mddb.UpdateContract(resourcePath, contractOverride);
        break;
      case BattleTechResourceType.LanceDef:
        LanceDef lanceDef = new LanceDef();
        lanceDef.FromJSON(json);
        mddb.UpdateLanceDef(lanceDef);
        break;
      case BattleTechResourceType.MechDef:
        MechDef mechDef = new MechDef();
        mechDef.FromJSON(json);
        mddb.UpdateUnitDef((UnitDef) mechDef);
        break;
      case BattleTechResourceType.PilotDef:
        PilotDef pilotDef = new PilotDef();
        pilotDef.FromJSON(json);
        mddb.UpdatePilotDef(pilotDef);
        break;
      case BattleTechResourceType.SimGameEventDef:
        SimGameEventDef simGameEventDef = new SimGameEventDef();
        simGameEventDef.FromJSON(json);
        mddb.UpdateEventDef(simGameEventDef);
        break;
      case BattleTechResourceType.TurretDef:
        TurretDef turretDef = new TurretDef();
        turretDef.FromJSON(json);
        mddb.UpdateUnitDef((UnitDef) turretDef);
        break;
      case BattleTechResourceType.VehicleDef:
        VehicleDef vehicleDef = new VehicleDef();
        vehicleDef.FromJSON(json);
        mddb.UpdateUnitDef((UnitDef) vehicleDef);
        break;
      case BattleTechResourceType.WeaponDef:
        WeaponDef weaponDef = new WeaponDef();
        weaponDef.FromJSON(json);
        mddb.UpdateWeaponDef(weaponDef);
        break;
      case BattleTechResourceType.UpgradeDef:
        UpgradeDef upgradeDef = new UpgradeDef();
        upgradeDef.FromJSON(json);
        mddb.UpdateUpgradeDef(upgradeDef);
        break;
      default:
        Debug.Log(string.Format("unhandled resource type: {0} for {1}", resourceType, resourcePath));
        break;
    }
  }
}
