/*
 * Keeps an ordered in-memory list of manifest entries and looks them up by id plus type with
 * linear scans, returning the first match. AddOrUpdate relies on TryGet to choose between
 * refreshing a matching entry's timestamp, version, path and bundle info, or appending a new
 * entry. Saving writes one header row of entry field names and then one row per entry. Loading
 * reads that header and maps each later row onto a fresh entry by field name, so both directions
 * must use the same reflection flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using BattleTech;
using ZENVORIA.Logging;
using ZENVORIA.Util;
using System.Linq;

namespace BattleTech
{
	public class VersionManifestBase : IEnumerable, ICSVTemplated
	{
		protected static ILog logger = ZENVORIA.Logging.Logger.GetLogger("VersionManifest");
		/// <summary>
		/// Includes non-public instance fields, so CSV reflection reaches the entry's private
		/// fields; header and value rows must share these flags for columns to line up.
		/// </summary>
		protected const BindingFlags privateFlags = (BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
		protected				List<VersionManifestEntry> entries 	= new List<VersionManifestEntry>();



		public VersionManifestBase()
		{
		}


		public virtual int Count
		{
			get { return entries.Count; }
		}
		

		public virtual void Clear() 
		{ 
			entries.Clear(); 
		}


		public virtual IEnumerable<VersionManifestEntry> Entries 
		{
			get
			{
				// Returns a copy, so callers can enumerate while the manifest changes and cannot
				// alter the internal list through it.
				return new List<VersionManifestEntry>(entries);
			}
		}


		public virtual void Add(VersionManifestEntry entry) 
		{
			entries.Add(entry);
		}


		public virtual void AddRange(IEnumerable<VersionManifestEntry> collection) 
		{
			entries.AddRange(collection);
		}


		public void AddOrUpdate(string id, string path, string type, DateTime current, string assetBundleName = null, bool? assetBundlePersistent = null)
		{
			VersionManifestEntry entry;

			// For an existing entry the new version is derived from its original AddedOn, the
			// current time and its previous Version; AddedOn itself is kept.
			if (TryGet(id, type, out entry))
			{
				// update existing...
				entry.Update(VersionManifestUtilities.DateTimeToString(current), VersionManifestUtilities.GenerateVersionNumber(entry.AddedOn, current, entry.Version));
				entry.SetPath(path);
				// Bundle info changes only when a non-empty name is given; a null persistent flag
				// becomes false.
				if (!string.IsNullOrEmpty(assetBundleName))
				{
					entry.SetAssetBundleInfo(assetBundleName, assetBundlePersistent.HasValue ? assetBundlePersistent.Value : false);
				}
			}
			else
			{
				// add new...
				entries.Add(new VersionManifestEntry(id, path, type, current, VersionManifestUtilities.GenerateVersionNumber(current, current, 0), assetBundleName, assetBundlePersistent));
			}
		}


		public virtual void Remove(string id, string type) 
		{
			VersionManifestEntry entry;

			// Only the first entry matching id and type is removed; any duplicates stay.
			if (TryGet(id, type, out entry))
			{
				entries.Remove(entry);
			}
		}


		public virtual VersionManifestEntry Get(string id, string type) 
		{
			// Yields null when nothing matches.
			return entries.Find(delegate(VersionManifestEntry x) {
				return (x.Id == id) && (x.Type == type);
			});
		}


		public virtual bool TryGet(string id, string type, out VersionManifestEntry entry) 
		{
			entry = Get(id, type);
			return null != entry;
		}


		public virtual bool Contains(string id, string type) 
		{
			return null != entries.Find(delegate(VersionManifestEntry x) {
				return (x.Id == id) && (x.Type == type);
			});
		}


		public virtual bool ContainsAny(string id) 
		{
			// Matches on id alone, across all types.
			return null != entries.Find(delegate(VersionManifestEntry x) {
				return (x.Id == id);
			});
		}


		public virtual VersionManifestEntry Find(Predicate<VersionManifestEntry> match) 
		{
			return entries.Find(match);
		}


		public virtual List<VersionManifestEntry> FindAll(Predicate<VersionManifestEntry> match) 
		{
			return entries.FindAll(match);
		}


		public virtual IEnumerator GetEnumerator() 
		{
			return entries.GetEnumerator();
		}


		public bool Equals(VersionManifestBase other)
		{
			// Except is set-based and uses the entries' default equality, so order and duplicates
			// do not affect the result.
			return null != other && !entries.Except(other.entries).Any() && !other.entries.Except(entries).Any();
		}


		public virtual void SaveToCSV(CSVWriter writer)
		{
			CSVTemplatingUtility.WriteFieldNamesToRow<VersionManifestEntry>(writer, privateFlags);
			writer.AdvanceRow();

			foreach (VersionManifestEntry entry in entries)
			{
				CSVSerializationUtility.WriteFieldValuesToRow<VersionManifestEntry>(entry, writer, privateFlags);
				writer.AdvanceRow();
			}
		}


		public virtual void LoadFromCSV(CSVReader reader)
		{
			// The first row is taken as the field names; existing entries are not cleared, so
			// loaded rows are appended.
			List<string> fieldNames = reader.ReadRow();

			// Reading stops at the first row CSVHelper reports as having no values, so a blank row
			// ends the load.
			for (List<string> values = reader.ReadRow(); CSVHelper.HasValues(values); values = reader.ReadRow())
			{
				VersionManifestEntry entry = new VersionManifestEntry();

				CSVSerializationUtility.SetFieldValues<VersionManifestEntry>(fieldNames, values, entry, privateFlags);
				entries.Add(entry);
			}
		}
	
	
		public virtual void GenerateCSVTemplate(CSVWriter writer)
		{
			writer.WriteField("Entries", true);
			
			// The template is a label field followed by the same header row that SaveToCSV writes.
			CSVTemplatingUtility.WriteFieldNamesToRow<VersionManifestEntry>(writer, privateFlags);
			writer.AdvanceRow();
		}
	}
}
