using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dapper;
using Microsoft.Data.Sqlite;
using UnityEngine;
using ZENVORIA.Collections;
using ZENVORIA.Logging;

namespace BattleTech.Data
{
    /// <summary>
    /// The metadata database: an SQLite file indexing units, pilots, lances, events, contracts and
    /// their tags. When the file does not exist it is built from the schema shipped as SQL
    /// (MetadataDatabase.sql under the streaming assets). Query and Execute take Dapper-style
    /// "@Name" parameters.
    /// </summary>
    public class MetadataDatabase : IDisposable
    {
        private static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger("Data.MetadataDatabase");

        public const string SCHEMA_FILE_NAME = "MetadataDatabase.sql";
        public const string DATABASE_FILE_NAME = "MetadataDatabase.db";

        private SqliteConnection connection;

        /// <summary>
        /// Opens (or builds) the database under the persistent data path.
        /// </summary>
        public MetadataDatabase() : this(DefaultDatabasePath)
        {
        }

        public MetadataDatabase(string databasePath)
        {
            this.DatabasePath = databasePath;
            bool create = !File.Exists(databasePath);
            string directory = Path.GetDirectoryName(databasePath);
            if (create && !string.IsNullOrEmpty(directory)) Directory.CreateDirectory(directory);
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder { DataSource = databasePath, Pooling = false };
            this.connection = new SqliteConnection(builder.ToString());
            this.connection.Open();
            if (create)
            {
                this.CreateSchema();
                this.AddShippedDefs();
            }
        }

        public string DatabasePath { get; private set; }

        public static string DefaultDatabasePath
        {
            get
            {
                return Path.Combine(BattleTech.Save.SaveManager.PersistentDataPathOr(Path.GetTempPath()), DATABASE_FILE_NAME);
            }
        }

        public static string SchemaPath
        {
            get { return Path.Combine(Application.streamingAssetsPath ?? string.Empty, SCHEMA_FILE_NAME); }
        }

        private void CreateSchema()
        {
            if (!File.Exists(SchemaPath))
            {
                throw new FileNotFoundException("Metadata database schema not found", SchemaPath);
            }
            using (SqliteCommand command = this.connection.CreateCommand())
            {
                command.CommandText = File.ReadAllText(SchemaPath);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The def kinds whose rows a new database gets from the shipped defs (the manifest's
        /// files), written as the hot reload writes them.
        /// </summary>
        private static readonly BattleTechResourceType[] ShippedRowTypes =
        {
            BattleTechResourceType.MechDef, BattleTechResourceType.VehicleDef, BattleTechResourceType.TurretDef,
            BattleTechResourceType.PilotDef, BattleTechResourceType.LanceDef, BattleTechResourceType.WeaponDef,
            BattleTechResourceType.UpgradeDef
        };

        private void AddShippedDefs()
        {
            BattleTechResourceLocator locator = new BattleTechResourceLocator();
            // One transaction for all rows (a commit per statement is slow).
            this.Execute("BEGIN TRANSACTION");
            foreach (BattleTechResourceType resourceType in ShippedRowTypes)
            {
                foreach (VersionManifestEntry entry in locator.AllEntriesOfResource(resourceType))
                {
                    if (!entry.IsFileAsset || !File.Exists(entry.FilePath)) continue;
                    try
                    {
                        VersionManifestHotReload.InstantiateResourceAndUpdateMDDB(resourceType, entry.FilePath, this);
                    }
                    catch (Exception e)
                    {
                        logger.LogError(string.Format("Could not add {0} ({1}) to the metadata database: {2}", entry.Id, resourceType, e.Message));
                    }
                }
            }
            this.Execute("COMMIT TRANSACTION");
        }

        public IEnumerable<T> Query<T>(string sql, object param = null)
        {
            return this.connection.Query<T>(sql, param);
        }

        public int Execute(string sql, object param = null)
        {
            return this.connection.Execute(sql, param);
        }

        #region tags
        /// <summary>
        /// A new tag set of the given type holding tags; unknown tags are added to the Tag table.
        /// </summary>
        public TagSet_MDD CreateTagSet(TagSet tags, TagSetType tagSetType)
        {
            long tagSetTypeID = this.GetOrCreateTagSetType(tagSetType).TagSetTypeID;
            string tagSetID = Guid.NewGuid().ToString();
            this.Execute("INSERT INTO TagSet (TagSetID, TagSetTypeID) VALUES (@TagSetID, @TagSetTypeID)", new { TagSetID = tagSetID, TagSetTypeID = tagSetTypeID });
            this.InsertTags(tagSetID, tags);
            return new TagSet_MDD(tagSetID, tagSetTypeID);
        }

        /// <summary>
        /// Replaces the tags of a tag set.
        /// </summary>
        public void UpdateTagSet(string tagSetID, TagSet tags)
        {
            this.Execute("DELETE FROM TagSetTag WHERE TagSetID=@TagSetID", new { TagSetID = tagSetID });
            this.InsertTags(tagSetID, tags);
        }

        private void InsertTags(string tagSetID, TagSet tags)
        {
            if (tags == null) return;
            foreach (string tag in tags.Distinct(StringComparer.OrdinalIgnoreCase))
            {
                this.Execute("INSERT OR IGNORE INTO Tag (Name, Important, PlayerVisible, FriendlyName, Description) VALUES (@Name, 0, 0, '', '')", new { Name = tag });
                this.Execute("INSERT OR IGNORE INTO TagSetTag (TagSetID, TagName) VALUES (@TagSetID, @TagName)", new { TagSetID = tagSetID, TagName = tag });
            }
        }

        /// <summary>
        /// The tag sets of a type holding every required tag and none of the excluded ones (tag
        /// names compare without case).
        /// </summary>
        public List<TagSet_MDD> GetTagSetWithRequiredTags(TagSetType tagSetType, TagSet requiredTags, TagSet excludedTags)
        {
            long tagSetTypeID = this.GetOrCreateTagSetType(tagSetType).TagSetTypeID;
            string[] required = requiredTags == null ? new string[0] : requiredTags.Select(x => x.ToLowerInvariant()).Distinct().ToArray();
            string[] excluded = excludedTags == null ? new string[0] : excludedTags.Select(x => x.ToLowerInvariant()).Distinct().ToArray();
            string sql = "SELECT ts.* FROM TagSet ts WHERE ts.TagSetTypeID=@TagSetTypeID " +
                         "AND (SELECT COUNT(DISTINCT lower(r.TagName)) FROM TagSetTag r WHERE r.TagSetID=ts.TagSetID AND lower(r.TagName) IN @Required)=@RequiredCount " +
                         "AND NOT EXISTS (SELECT 1 FROM TagSetTag x WHERE x.TagSetID=ts.TagSetID AND lower(x.TagName) IN @Excluded)";
            return this.Query<TagSet_MDD>(sql, new { TagSetTypeID = tagSetTypeID, Required = required, RequiredCount = required.Length, Excluded = excluded }).ToList();
        }

        public List<TagSetTag_MDD> GetTagSetTagsForSet(string tagSetID)
        {
            return this.Query<TagSetTag_MDD>("SELECT * FROM TagSetTag WHERE TagSetID=@TagSetID", new { TagSetID = tagSetID }).ToList();
        }

        public List<Tag_MDD> GetAllTags()
        {
            return this.Query<Tag_MDD>("SELECT * FROM Tag ORDER BY Name").ToList();
        }

        /// <summary>
        /// The tag's row, or null when no tag set ever held it.
        /// </summary>
        public Tag_MDD GetTagIfExists(string tagName)
        {
            return this.Query<Tag_MDD>("SELECT * FROM Tag WHERE Name=@Name", new { Name = tagName }).FirstOrDefault();
        }
        #endregion

        #region maps
        /// <summary>
        /// The released maps (IncludeInBuild) that have at least one released encounter layer of
        /// one of the contract types, each with those layers (ContractTypeEntry and the map's
        /// BiomeSkinEntry filled in), ordered by friendly name. A contract type missing from the
        /// ContractType table gets an entry named after the enum.
        /// </summary>
        public List<MapAndEncounters> GetReleasedMapsAndEncountersByContractType(params Framework.ContractType[] contractTypes)
        {
            List<MapAndEncounters> result = new List<MapAndEncounters>();
            if (contractTypes == null || contractTypes.Length == 0)
            {
                return result;
            }
            long[] contractTypeIDs = contractTypes.Select(t => (long)t).Distinct().ToArray();
            var param = new { ContractTypeIDs = contractTypeIDs };
            const string released = "m.IncludeInBuild=1 AND e.IncludeInBuild=1 AND e.ContractTypeID IN @ContractTypeIDs";
            List<Map_MDD> maps = this.Query<Map_MDD>("SELECT DISTINCT m.* FROM Map m INNER JOIN EncounterLayer e ON e.MapID=m.MapID WHERE " + released + " ORDER BY m.FriendlyName, m.MapID", param).ToList();
            List<EncounterLayer_MDD> layers = this.Query<EncounterLayer_MDD>("SELECT e.* FROM EncounterLayer e INNER JOIN Map m ON e.MapID=m.MapID WHERE " + released + " ORDER BY e.MapID, e.FriendlyName, e.Name", param).ToList();
            Dictionary<long, ContractType_MDD> typeRows = this.Query<ContractType_MDD>("SELECT * FROM ContractType WHERE ContractTypeID IN @ContractTypeIDs", param).ToDictionary(x => x.ContractTypeID);
            Dictionary<string, BiomeSkin_MDD> skins = this.Query<BiomeSkin_MDD>("SELECT * FROM BiomeSkin").ToDictionary(x => x.BiomeSkinID);
            foreach (EncounterLayer_MDD layer in layers)
            {
                ContractType_MDD typeRow;
                if (!typeRows.TryGetValue(layer.ContractTypeID, out typeRow))
                {
                    typeRow = new ContractType_MDD(layer.ContractTypeID, ((Framework.ContractType)layer.ContractTypeID).ToString());
                    typeRows[layer.ContractTypeID] = typeRow;
                }
                layer.ContractTypeEntry = typeRow;
            }
            foreach (Map_MDD map in maps)
            {
                BiomeSkin_MDD skin;
                if (map.BiomeSkinID != null && skins.TryGetValue(map.BiomeSkinID, out skin))
                {
                    map.BiomeSkinEntry = skin;
                }
                result.Add(new MapAndEncounters(map, layers.Where(x => x.MapID == map.MapID).ToList()));
            }
            return result;
        }

        /// <summary>
        /// The skin's row (BiomeSkinID is the enum member's name, in any case); a skin missing
        /// from the table gets a row of defaults (no ice) named after the enum.
        /// </summary>
        public BiomeSkin_MDD GetBiome(Biome.BIOMESKIN biomeSkin)
        {
            string id = biomeSkin.ToString();
            BiomeSkin_MDD row = this.Query<BiomeSkin_MDD>("SELECT * FROM BiomeSkin WHERE BiomeSkinID=@BiomeSkinID COLLATE NOCASE", new { BiomeSkinID = id }).FirstOrDefault();
            return row ?? new BiomeSkin_MDD(id, id, false);
        }

        /// <summary>
        /// Whether the skin's water is frozen (its design mask is ice rather than water).
        /// </summary>
        public bool IsWaterIceForBiomeSkin(Biome.BIOMESKIN biomeSkin)
        {
            return this.GetBiome(biomeSkin).IsWaterIce;
        }
        #endregion

        public void Dispose()
        {
            if (this.connection != null)
            {
                this.connection.Close();
                this.connection.Dispose();
                this.connection = null;
            }
        }
    }
}
