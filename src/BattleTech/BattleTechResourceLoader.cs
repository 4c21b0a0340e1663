/*
 * Loads game definitions by resource type. Each public method asks one shared locator for the
 * manifest entries of that type, then either reads each entry's file and fills a fresh DefType
 * from its JSON text, or just collects the entry ids. Refresh swaps in a new locator, so later
 * calls see whatever entries that new instance reports.
 */
using System.IO;
using System.Runtime;
using System.Collections.Generic;

using Newtonsoft.Json;
using ZENVORIA;
using ZENVORIA.Util;
using BattleTech;
using BattleTech.Data;

namespace BattleTech {
  public static class BattleTechResourceLoader {

    /// <summary>
    /// Shared by every method; it is created in the static constructor and replaced only by
    /// Refresh.
    /// </summary>
    private static BattleTechResourceLocator resourceLocator;

    static BattleTechResourceLoader() {
      BattleTechResourceLoader.resourceLocator = new BattleTechResourceLocator();
    }


    // Force-set a fresh resourceLocator instance
    public static void Refresh() {
      if(BattleTechResourceLoader.resourceLocator != null) {
        BattleTechResourceLoader.resourceLocator = new BattleTechResourceLocator();
      }

    }

		/// <summary>
		/// Maps each manifest id to its loaded def. Dictionary.Add throws ArgumentException if two
		/// entries of this type share an id, and File.ReadAllText throws on an unreadable file, so
		/// one bad entry aborts the whole load.
		/// </summary>
		public static Dictionary<string, DefType> PopulateDefDictionary<DefType>(BattleTechResourceType resourceType) where DefType : IJsonTemplated, new() {
      VersionManifestEntry[] manifestEntries = BattleTechResourceLoader.resourceLocator.AllEntriesOfResource(resourceType);

      Dictionary<string, DefType> resourceDict = new Dictionary<string, DefType>();
      for (int i = 0; i < manifestEntries.Length; i++) {
        resourceDict.Add(manifestEntries[i].Id, BattleTechResourceLoader.LoadDefFromPath<DefType>(manifestEntries[i].FilePath));
      }

      return resourceDict;
		}

    // Load the def (array, no ids)
    public static List<DefType> PopulateDefList<DefType>(BattleTechResourceType resourceType) where DefType : IJsonTemplated, new() {
      VersionManifestEntry[] manifestEntries = BattleTechResourceLoader.resourceLocator.AllEntriesOfResource(resourceType);

      List<DefType> defList = new List<DefType>();
      for (int i = 0; i < manifestEntries.Length; i++) {
        defList.Add(BattleTechResourceLoader.LoadDefFromPath<DefType>(manifestEntries[i].FilePath));
      }

      return defList;
    }

    // Load only a list of the def ids
    public static List<string> PopulateDefIdList(BattleTechResourceType resourceType) {
      VersionManifestEntry[] manifestEntries = BattleTechResourceLoader.resourceLocator.AllEntriesOfResource(resourceType);
      List<string> idList = new List<string>();
      for (int i = 0; i < manifestEntries.Length; i++) {
        idList.Add(manifestEntries[i].Id);
      }
      return idList;
    }

    // Load single def from a path
    public static DefType LoadDefFromPath<DefType>(string dataDefPath) where DefType : IJsonTemplated, new() {
      // Reads the whole file synchronously. FromJSON then fills the new instance in place, which
      // is why DefType needs a parameterless constructor.
      string json = File.ReadAllText(dataDefPath);
      DefType defType = new DefType();
      defType.FromJSON(json);
      return defType;
    }

    public static DefType LoadDefFromId<DefType>(string defId, BattleTechResourceType resourceType) where DefType : IJsonTemplated, new() {
      VersionManifestEntry[] manifestEntries = BattleTechResourceLoader.resourceLocator.AllEntriesOfResource(resourceType);

      // Linear scan that loads only the first entry whose id matches exactly, using case-sensitive
      // string equality.
      for (int i = 0; i < manifestEntries.Length; i++) {
        if (defId == manifestEntries[i].Id) {
          DefType defElement = BattleTechResourceLoader.LoadDefFromPath<DefType>(manifestEntries[i].FilePath);
          return defElement;
        }
      }
      
      // No match gives default(DefType), which is null for class types, so callers must check the
      // result.
      return default (DefType);
    }


    public static bool DefIdExists(string id, BattleTechResourceType resourceType) {
      VersionManifestEntry versionManifestEntry = BattleTechResourceLoader.resourceLocator.EntryByID(id, resourceType);
      return !(versionManifestEntry == null);
    }
	}
}
