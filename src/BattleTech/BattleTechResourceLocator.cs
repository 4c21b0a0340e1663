/*
 * Keeps one dictionary per resource type, keyed by id, and fills it by adding entries in a fixed
 * order. Because each add overwrites an earlier entry with the same type and id, the entry added
 * last wins. Refresh rebuilds everything. It adds the main manifest's plain entries first, then
 * reloads each addendum CSV the manifest lists, and then adds back the memory stores it held
 * before. AddAddendum can also be called on its own at any time, and its entries then override
 * what is already there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ZENVORIA.Logging;

namespace BattleTech
{
    /// <summary>
    /// Finds resources by id and type in the default version manifest and its addenda. Manifest
    /// entries flagged as addenda name further CSV manifests (paths relative to the streaming
    /// assets); an addendum's entry replaces the main manifest's entry of the same id and type, and
    /// a later addendum replaces an earlier one. Memory stores added at run time come last.
    /// </summary>
    public class BattleTechResourceLocator
    {
        private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("Data.ResourceLocator");

        private readonly VersionManifest manifest;
        /// <summary>
        /// Addenda in the order they were added. GetAddendumByName searches this list, and Refresh
        /// uses it to carry memory stores over.
        /// </summary>
        private readonly List<VersionManifestAddendum> addenda = new List<VersionManifestAddendum>();
        /// <summary>
        /// The inner dictionary for a type exists only once an entry of that type has been added,
        /// so a type with no entries has no key here.
        /// </summary>
        private readonly Dictionary<BattleTechResourceType, Dictionary<string, VersionManifestEntry>> entriesByType =
            new Dictionary<BattleTechResourceType, Dictionary<string, VersionManifestEntry>>();

        public BattleTechResourceLocator() : this(VersionManifestUtilities.LoadDefaultManifest())
        {
        }

        public BattleTechResourceLocator(VersionManifest manifest)
        {
            // A null manifest is replaced by an empty one, so Refresh and the lookups never work
            // on a null manifest.
            this.manifest = manifest ?? new VersionManifest();
            // Builds the lookup straight away, so lookups work as soon as the constructor returns.
            this.Refresh();
        }

        /// <summary>
        /// Rebuilds the lookup from the manifest, rereading every addendum file.
        /// </summary>
        public void Refresh()
        {
            this.entriesByType.Clear();
            // Memory stores have no file to reread. They are therefore taken out before the list
            // is cleared and added again at the end.
            List<VersionManifestAddendum> memoryStores = this.addenda.FindAll(x => x is VersionManifestMemoryStore);
            this.addenda.Clear();

            // Addendum entries are set aside and loaded after the main loop. Their contents then
            // override main entries wherever the addendum entry sits in the manifest.
            List<VersionManifestEntry> addendumEntries = new List<VersionManifestEntry>();
            foreach (VersionManifestEntry entry in this.manifest.Entries)
            {
                if (entry.IsAddendum)
                {
                    addendumEntries.Add(entry);
                }
                else if (!entry.WasRemoved)
                {
                    this.AddEntry(entry);
                }
            }
            foreach (VersionManifestEntry addendumEntry in addendumEntries)
            {
                // A missing addendum file is logged and skipped, and the other addenda still load.
                if (!File.Exists(addendumEntry.FilePath))
                {
                    logger.LogWarning(string.Format("Version manifest addendum {0} not found at {1}", addendumEntry.Id, addendumEntry.FilePath));
                    continue;
                }
                VersionManifestAddendum addendum = VersionManifestUtilities.LoadManifestFromCSV<VersionManifestAddendum>(addendumEntry.FilePath);
                this.AddAddendum(addendum);
            }
            foreach (VersionManifestAddendum memoryStore in memoryStores)
            {
                // Adding memory stores last keeps their entries above both the main manifest and
                // the file addenda.
                this.AddAddendum(memoryStore);
            }
        }

        public void AddAddendum(VersionManifestAddendum addendum)
        {
            if (addendum == null) return;
            // The addendum is recorded even if none of its entries are usable. Adding the same
            // addendum twice lists it twice, and GetAddendumByName returns the first copy.
            this.addenda.Add(addendum);
            foreach (VersionManifestEntry entry in addendum.Entries)
            {
                // A removed entry is simply not added. It does not take out an entry with the same
                // id and type that is already in the lookup.
                if (!entry.WasRemoved)
                {
                    this.AddEntry(entry);
                }
            }
        }

        private void AddEntry(VersionManifestEntry entry)
        {
            BattleTechResourceType resourceType;
            // The entry's Type text must parse as a BattleTechResourceType name. The parse is
            // case-sensitive, and an entry that fails to parse is logged and dropped.
            if (!Enum.TryParse<BattleTechResourceType>(entry.Type, out resourceType))
            {
                logger.LogWarning(string.Format("Version manifest entry {0} has unknown type {1}", entry.Id, entry.Type));
                return;
            }
            Dictionary<string, VersionManifestEntry> byId;
            if (!this.entriesByType.TryGetValue(resourceType, out byId))
            {
                byId = new Dictionary<string, VersionManifestEntry>();
                this.entriesByType.Add(resourceType, byId);
            }
            // The indexer overwrites, which is what lets later entries replace earlier ones. For
            // example, a main-manifest entry and an addendum entry with the same id and type leave
            // only the addendum entry.
            byId[entry.Id] = entry;
        }

        /// <summary>
        /// The entry for id and type, or null when the manifest has none.
        /// </summary>
        public VersionManifestEntry EntryByID(string id, BattleTechResourceType type)
        {
            Dictionary<string, VersionManifestEntry> byId;
            VersionManifestEntry entry;
            // A null id returns null here instead of reaching TryGetValue, which would throw on a
            // null key.
            if (id != null && this.entriesByType.TryGetValue(type, out byId) && byId.TryGetValue(id, out entry))
            {
                return entry;
            }
            return null;
        }

        public VersionManifestEntry[] AllEntriesOfResource(BattleTechResourceType type)
        {
            Dictionary<string, VersionManifestEntry> byId;
            if (!this.entriesByType.TryGetValue(type, out byId))
            {
                return new VersionManifestEntry[0];
            }
            // Returns a new array, so callers can change it without touching the lookup. Its order
            // follows the dictionary's enumeration and is not guaranteed.
            return new List<VersionManifestEntry>(byId.Values).ToArray();
        }

        public VersionManifestAddendum GetAddendumByName(string name)
        {
            return this.addenda.Find(x => x.Name == name);
        }

        public VersionManifestEntry[] AllEntriesOfResourceFromAddendum(BattleTechResourceType type, VersionManifestAddendum addendum)
        {
            if (addendum == null)
            {
                return new VersionManifestEntry[0];
            }
            string typeName = type.ToString();
            // Filters the addendum's own entries directly, matching the enum name as text. The
            // result can therefore include entries that a later addendum has overridden in the
            // lookup.
            return addendum.FindAll(x => x.Type == typeName && !x.WasRemoved).ToArray();
        }
    }
}
