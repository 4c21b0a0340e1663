/*
 * Describes one manifest record: an id, a type, a path, a version string and added, updated and
 * removed dates kept as strings and parsed on each read. The path and bundle name decide where the
 * asset is loaded from. A non-empty bundle name means asset-bundled, a path under Assets/Resources
 * means a Resources asset, and anything else is a file under the streaming assets folder. Factory
 * methods mark two special kinds: memory entries, tagged by version "MEM", and addendum entries,
 * whose flag counts only for .csv paths.
 */
using UnityEngine;
using System;
using System.IO;

namespace BattleTech
{
    public class VersionManifestEntry
    {
		/// <summary>
		/// Paths with this prefix count as Resources assets; ResourcesLoadPath strips it together
		/// with the following separator.
		/// </summary>
		const string RESOURCES_PATH = "Assets/Resources";
		const string MEM_ID			= "MEM";

        string  id;
        string  type;
        string  path;
        string  version;

        // Careful with the originally-provided string!
        // When saving into Excel files, some formats get converted into DateTime without being asked. When that happens, while the data appears mostly intact, actually putting
        // back the original string will cause issues down the line.
        string  addedOn;
        string  updatedOn;
        string  removedOn;

        string  assetBundleName;
		bool    assetBundlePersistent;
		uint	assetBundleCRC;

        /// <summary>
        /// Set to true only by CreateAddendumEntry.
        /// </summary>
        bool           addendum;

		public VersionManifestEntry()
		{

		}

        public VersionManifestEntry(string id, string path, string type, DateTime addedOn, string version, string assetBundleName=null, bool? persistent=null)
        {
            this.id = id;
            this.path = path;
            this.type = type;
            // A fresh entry starts with identical added and updated dates.
            this.addedOn = updatedOn = VersionManifestUtilities.DateTimeToString(addedOn);
            this.version = version;
            this.assetBundleName = assetBundleName;
            this.assetBundlePersistent = persistent.HasValue ? persistent.Value : false;
            this.removedOn = null;
        }


        /// <summary>
        /// Compares numerically, so "9" sorts before "10"; long.Parse throws FormatException for
        /// text that is not an integer.
        /// </summary>
        public static int CompareVersions(string v1, string v2)
        {
            long t1 = long.Parse(v1);
            long t2 = long.Parse(v2);

            return t1.CompareTo(t2);
        }


        public string Type
        {
            get { return type; }
        }


        public long Version
        {
            get { return long.Parse(version); }
        }


        public DateTime AddedOn
        {
            get { return VersionManifestUtilities.StringToDateTime(addedOn);  }
        }


        public DateTime UpdatedOn
        {
            get { return VersionManifestUtilities.StringToDateTime(updatedOn); }
        }


        public bool WasRemoved
        {
            get { return !string.IsNullOrEmpty(removedOn); }
        }


        public DateTime? RemovedOn
        {
            // Null when the entry has no removal date.
            get { DateTime? result = null; if (WasRemoved) { result = VersionManifestUtilities.StringToDateTime(removedOn); }; return result; }
        }


        public void Update(string updatedOn, string version)
        {
            this.updatedOn = updatedOn;
            this.version = version;
        }


        /// <summary>
        /// Marking keeps the entry in place; WasRemoved turns true as soon as removedOn is
        /// non-empty.
        /// </summary>
        public void MarkRemoved(string removedOn, string version)
        {
            this.removedOn = removedOn;
            this.version = version;
        }


		string CurrentPath
		{
			get { return path;  }
		}
		

        public string Id
        {
            get { return id; }
	    }


	    public string Name 
	    {
		    get { return Path.GetFileNameWithoutExtension(CurrentPath); }
        }


        public string FileName
        {
            get { return Path.GetFileName(CurrentPath);  }
        }


        public bool IsFileAsset
        {
            get { return !IsAssetBundled && !IsResourcesAsset; }
        }


        public string FilePath
        {
            // Resolves the stored relative path against Unity's streaming assets folder.
            get { return Path.Combine(Application.streamingAssetsPath, CurrentPath); }
        }


        public bool IsResourcesAsset
        {
            get { return path.StartsWith(RESOURCES_PATH); }
        }


        public string ResourcesLoadPath
        {
            get 
            {
                // Example: "Assets/Resources/UI/icon.png" becomes "UI/icon.png" after the prefix
                // and slash, then "UI/icon" after the last dot is cut.
                string result = path.StartsWith(RESOURCES_PATH) ? path.Substring(RESOURCES_PATH.Length + 1) : string.Empty; 
                return result.Substring(0, result.LastIndexOf("."));
            }
        }


        public void SetPath(string path)
        {
            this.path = path;
        }


        public bool IsAssetBundled
        {
            get { return !string.IsNullOrEmpty(assetBundleName); }
        }


        public string AssetBundleName
        {
            get { return assetBundleName; }
        }


		public uint AssetBundleCRC
		{
			get { return assetBundleCRC; }
		}


		public bool IsAssetBundlePersistent
		{
			get { return IsAssetBundled && assetBundlePersistent; }
		}


        public void SetAssetBundleInfo(string assetBundleName, bool persistent)
        {
			// The bundle name is stored lowercased whatever casing is passed in.
			this.assetBundleName = assetBundleName.ToLowerInvariant();
            assetBundlePersistent = persistent;
        }


		public void SetAssetBundleCRC(uint crc)
		{
			this.assetBundleCRC = crc;
		}


		public void SetAssetBundleVersion(long version)
		{
			// Only AssetBundle-type entries take the new version; other types are left unchanged.
			if (type == BattleTechResourceType.AssetBundle.ToString())
			{
				this.version = version.ToString();
			}
		}


		public bool IsMemoryAsset
		{
			// A memory asset is a file asset, neither bundled nor under Resources, whose version
			// is the "MEM" tag.
			get { return IsFileAsset && (version == MEM_ID); }
		}


		static public VersionManifestEntry CreateMemoryEntry(string id, string type, DateTime addedOn)
		{
			// Example: id "foo" gives path "MEM-foo" and version "MEM", with no bundle name, so
			// IsMemoryAsset holds.
			return new VersionManifestEntry(id, MEM_ID + "-" + id, type, addedOn, MEM_ID);
		}


		public bool IsAddendum
		{
			// Both the flag and a ".csv" extension are required; the extension comparison is
			// case-sensitive.
			get { return addendum && System.IO.Path.GetExtension(path) == ".csv"; }
		}


		static public VersionManifestEntry CreateAddendumEntry(string id, string path, string type, DateTime addedOn, string version, string assetBundleName=null, bool? persistent=null)
		{
			// The object initializer sets the private addendum field after the constructor has
			// run.
			return new VersionManifestEntry(id, path, type, addedOn, version, assetBundleName, persistent) { addendum = true };
		}
    }
}
