/*
 * Holds a map's terrain grid and converts between world positions and grid cells. It answers
 * height and terrain-type queries against that grid and resolves each cell's terrain flags to
 * loaded design mask definitions. Load(stream, dataManager) decodes the binary terrain data and
 * then requests every design mask asynchronously. CheckDependenciesAfterLoad collects the masks as
 * they arrive, and Loaded only turns true once all of them are in. Queries that resolve design
 * masks index designMaskDefs, so they need a completed load. Save, Size and Load(stream) must keep
 * the same field order, because the stream carries no field tags.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using BattleTech;
using BattleTech.Data;
using BattleTech.Rendering.Mood;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using ZENVORIA.Util;
using UnityEngine;

namespace BattleTech
{
    public class MapMetaData : ISaveable, IJsonTemplated
    {
        [NonSerialized]
        [fastJSON.JsonIgnore]
        private static readonly ILog logger = Logger.GetLogger("MapExport");

        private static MapTerrainDataCell invalidCell = new MapTerrainDataCell
        {
            // this should be IsPointOpen(flying_point.y) => false!
            terrainSteepness = 1000.0f,
            terrainHeight = 2000.0f,
            MapEncounterLayerDataCell = new MapEncounterLayerDataCell
            {
                buildingList = null,
                regionGuidList = null
            }
        };

        public List<EncounterLayerIdentifier> encounterLayerIdentifierList = new List<EncounterLayerIdentifier>();

        // Game loading fields
        private DataManager dataManager;
        /// <summary>
        /// Maps each design mask resource ID to the terrain flag it serves. It is filled in
        /// Load(stream, dataManager) and emptied once every mask has arrived, so an empty
        /// dictionary after a load request means loading is complete.
        /// </summary>
        public Dictionary<string, TerrainMaskFlags> requestedDesignMasks = new Dictionary<string, TerrainMaskFlags>();
        /// <summary>
        /// Keyed by the int value of a TerrainMaskFlags flag. Filled by CheckDependenciesAfterLoad
        /// and read by GetPriorityDesignMask and by the Custom audio case in MapTerrainDataCell.
        /// </summary>
        public Dictionary<int, DesignMaskDef> designMaskDefs = new Dictionary<int, DesignMaskDef>();
        public string mapName;

        public const float HALF_WIDTH = 1024; // map is 2x this size, moving from -this to +this


        public Biome.BIOMESKIN biomeSkin;
        public string customDesignMaskName;

        private string biomeDesignMaskName;
        /// <summary>
        /// Indexed [z, x], as in GetCellAt and getWorldPos.
        /// </summary>
        public MapTerrainDataCell[,] mapTerrainDataCells;
        private bool loadRequested = false;
        // DATA (historical - in json)
        public TagSet mapTags = new TagSet();
        public DesignMaskDef biomeDesignMask;
        /// <summary>
        /// Process-wide copy of the biome skin from the most recent Load(stream).
        /// MapTerrainDataCell.GetAudioSurfaceType reads it, so the last map loaded decides the
        /// footstep audio for every cell.
        /// </summary>
        public static Biome.BIOMESKIN staticBiomeSkin;

        // INIT
        public MapMetaData()
        {
        }

        public bool Loaded
        {
            // Both conditions are needed: before any load request the dictionary is also empty.
            get { return loadRequested && requestedDesignMasks.Count == 0; }
        }


        public bool IsWithinBounds(Point index)
        {
            return IsWithinBounds(index.X, index.Z);
        }

        public bool IsWithinBounds(Vector3 worldPos)
        {
            return IsWithinBounds(GetIndex(worldPos));
        }

        /// <summary>
        /// Excludes the outermost ring of cells. On a 512-wide axis, for example, the valid range
        /// is 1 to 510.
        /// </summary>
        public bool IsWithinBounds(int X, int Z) // to avoid the edge, don't go out to the true edge, only n-1!
        {
            return X >= 1 && X < mapTerrainDataCells.GetLength(1) - 1 &&
                   Z >= 1 && Z < mapTerrainDataCells.GetLength(0) - 1;
        }


        /// <summary>
        /// Adding half a cell rounds to the nearest cell centre instead of flooring. With cellSize
        /// 4 and 512 cells, worldX 0 gives (0 + 1024 + 2) / 2048 * 512 = 256.5, which becomes 256.
        /// worldX -2 gives 255.5, which becomes 255. This matches getWorldPos, which puts cell 256
        /// at x 0. The int cast truncates toward zero, so positions just below the low edge map to
        /// 0 rather than -1.
        /// </summary>
        public int GetXIndex(float worldX)
        {
            // algo is  cells = (world - (-half))/cell size
            // :. cell = (world + half)/cell size

            var val1 = worldX + HALF_WIDTH + MapMetaDataExporter.cellSize / 2.0f;
            var pct = val1 / (2.0f * HALF_WIDTH);
            var cellIndex = (int)(mapTerrainDataCells.GetLength(0) * pct);
            return cellIndex;
        }

        public int GetZIndex(float worldZ)
        {
            var val1 = worldZ + HALF_WIDTH + MapMetaDataExporter.cellSize / 2.0f;
            var pct = val1 / (2.0f * HALF_WIDTH);
            var cellIndex = (int)(mapTerrainDataCells.GetLength(1) * pct);
            return cellIndex;
        }

        public int GetXLimit()
        {
            return mapTerrainDataCells.GetLength(1);
        }

        public int GetZLimit()
        {
            return mapTerrainDataCells.GetLength(0);
        }

        public Point GetIndex(Vector3 worldPos)
        {
            return new Point(GetXIndex(worldPos.x), GetZIndex(worldPos.z));
        }

        /// <summary>
        /// Off-grid positions get the shared invalidCell rather than an exception. The other two
        /// overloads do not check bounds and throw IndexOutOfRangeException instead.
        /// </summary>
        public MapTerrainDataCell GetCellAt(Vector3 worldPos)
        {
            var cellX = GetXIndex(worldPos.x);
            var cellZ = GetZIndex(worldPos.z);
            if ((cellX >= 0 && cellX < mapTerrainDataCells.GetLength(0)) &&
                (cellZ >= 0 && cellZ < mapTerrainDataCells.GetLength(0)))
            {
                return mapTerrainDataCells[cellZ, cellX];
            }

            return invalidCell;
        }

        public MapTerrainDataCell GetCellAt(Point index)
        {
            return mapTerrainDataCells[index.Z, index.X];
        }

        public MapTerrainDataCell GetCellAt(int cellX, int cellZ)
        {
            return mapTerrainDataCells[cellZ, cellX];
        }

        /// <summary>
        /// Inverse of GetIndex: cell i sits at i * cellSize - HALF_WIDTH. The y value comes from
        /// the cell's height property, so it includes any building in the cell. The Vector3.zero
        /// returned on failure cannot be told apart from a real position at the origin.
        /// </summary>
        public Vector3 getWorldPos(Point index)
        {
            if (index.X < 0 || index.X >= GetXLimit() ||
                index.Z < 0 || index.Z >= GetZLimit())
            {
                MapMetaData.logger.LogError("Out of bounds");
                return Vector3.zero;
            }

            return new Vector3(index.X * MapMetaDataExporter.cellSize - HALF_WIDTH,
                mapTerrainDataCells[index.Z, index.X].height,
                index.Z * MapMetaDataExporter.cellSize - HALF_WIDTH);
        }


        /// <summary>
        /// Bilinear interpolation between the four cell centres around worldPos. Subtracting half a
        /// cell makes GetIndex return the lower-left of those four. With cellSize 4 and worldPos.x
        /// 1, the shifted x is -1, which gives index 256, origin x 0 and tX 0.25. The same happens
        /// on z.
        /// </summary>
        public float GetLerpedHeightAt(Vector3 worldPos)
        {
            var half_cell = new Vector3(MapMetaDataExporter.cellSize * 0.5f, 0.0f, MapMetaDataExporter.cellSize * 0.5f);

            var tempOriginCell = GetIndex(worldPos - half_cell);

            // Clamping to length - 2 keeps the +1 neighbours inside the array. Mathf.Lerp clamps t
            // to the range 0 to 1, so positions past the edge take the edge height.
            if (tempOriginCell.Z < 0)
            {
                tempOriginCell.Z = 0;
            }
            else if (tempOriginCell.Z >= (mapTerrainDataCells.GetLength(0) - 1))
            {
                tempOriginCell.Z = mapTerrainDataCells.GetLength(0) - 2;
            }

            if (tempOriginCell.X < 0)
            {
                tempOriginCell.X = 0;
            }
            else if (tempOriginCell.X >= (mapTerrainDataCells.GetLength(1) - 1))
            {
                tempOriginCell.X = mapTerrainDataCells.GetLength(1) - 2;
            }

            // Lerp between cells
            var origin = getWorldPos(tempOriginCell);
            var tX = ((worldPos.x - origin.x) / (MapMetaDataExporter.cellSize));
            var tZ = ((worldPos.z - origin.z) / (MapMetaDataExporter.cellSize));

            var firstLerp = Mathf.Lerp(mapTerrainDataCells[tempOriginCell.Z, tempOriginCell.X].height,
                mapTerrainDataCells[tempOriginCell.Z, tempOriginCell.X + 1].height, tX);
            var secondLerp = Mathf.Lerp(mapTerrainDataCells[tempOriginCell.Z + 1, tempOriginCell.X].height,
                mapTerrainDataCells[tempOriginCell.Z + 1, tempOriginCell.X + 1].height, tX);


            return Mathf.Lerp(firstLerp, secondLerp, tZ);
        }

        // Misc Functions
        public DesignMaskDef GetPriorityDesignMaskAtPos(Vector3 worldPos)
        {
            return GetPriorityDesignMask(GetCellAt(worldPos));
        }

        public TerrainMaskFlags GetPriorityTerrainMaskFlags(Vector3 worldPos)
        {
            return GetPriorityTerrainMaskFlags(GetCellAt(worldPos));
        }

        /// <summary>
        /// A cell can carry several bitwise flags, and this fixed order decides which one wins. For
        /// example, Road combined with Forest returns Road. A building sits between
        /// DestroyedBuilding and DeepWater in the order, and only the topmost building's mask
        /// counts.
        /// </summary>
        public static TerrainMaskFlags GetPriorityTerrainMaskFlags(MapTerrainDataCell cell)
        {
            if (cell != invalidCell)
            {
                if (SplatMapInfo.IsMapBoundary(cell.terrainMask))
                {
                    return TerrainMaskFlags.MapBoundary;
                }
                else if (SplatMapInfo.IsImpassable(cell.terrainMask))
                {
                    return TerrainMaskFlags.Impassable;
                }
                else if (SplatMapInfo.IsDestroyedBuilding(cell.terrainMask))
                {
                    return TerrainMaskFlags.DestroyedBuilding;
                }
                else if (cell.MapEncounterLayerDataCell.HasBuilding)
                {
                    // check only the final building
                    return cell.MapEncounterLayerDataCell.GetTopmostBuilding().BuildingTerrainMask;
                }
                else if (SplatMapInfo.IsDeepWater(cell.terrainMask))
                {
                    return TerrainMaskFlags.DeepWater;
                }
                else if (SplatMapInfo.IsWater(cell.terrainMask))
                {
                    return TerrainMaskFlags.Water;
                }
                else if (SplatMapInfo.IsRoad(cell.terrainMask))
                {
                    return TerrainMaskFlags.Road;
                }
                else if (SplatMapInfo.IsCustom(cell.terrainMask))
                {
                    return TerrainMaskFlags.Custom;
                }
                else if (SplatMapInfo.IsForest(cell.terrainMask))
                {
                    return TerrainMaskFlags.Forest;
                }
                else if (SplatMapInfo.IsRough(cell.terrainMask))
                {
                    return TerrainMaskFlags.Rough;
                }
                else
                {
                    return TerrainMaskFlags.None;
                }
            }
            else
            {
                return TerrainMaskFlags.None;
            }
        }

        /// <summary>
        /// Same order as the cell overload but without the building step, for callers that only
        /// have a flag set.
        /// </summary>
        public static TerrainMaskFlags GetPriorityTerrainMaskFlags(TerrainMaskFlags terrainMask)
        {
            if (SplatMapInfo.IsMapBoundary(terrainMask))
                return TerrainMaskFlags.MapBoundary;
            else if (SplatMapInfo.IsImpassable(terrainMask))
                return TerrainMaskFlags.Impassable;
            else if (SplatMapInfo.IsDestroyedBuilding(terrainMask))
                return TerrainMaskFlags.DestroyedBuilding;
            else if (SplatMapInfo.IsDeepWater(terrainMask))
                return TerrainMaskFlags.DeepWater;
            else if (SplatMapInfo.IsWater(terrainMask))
                return TerrainMaskFlags.Water;
            else if (SplatMapInfo.IsRoad(terrainMask))
                return TerrainMaskFlags.Road;
            else if (SplatMapInfo.IsCustom(terrainMask))
                return TerrainMaskFlags.Custom;
            else if (SplatMapInfo.IsForest(terrainMask))
                return TerrainMaskFlags.Forest;
            else if (SplatMapInfo.IsRough(terrainMask))
                return TerrainMaskFlags.Rough;
            else
                return TerrainMaskFlags.None;
        }

        /// <summary>
        /// Also points the cell back at this map, which the Custom audio case in MapTerrainDataCell
        /// relies on. The dictionary indexer throws KeyNotFoundException if the winning flag has no
        /// loaded mask, so this call needs Loaded to be true. A building's own terrain mask also
        /// has to be one of the requested flags.
        /// </summary>
        public DesignMaskDef GetPriorityDesignMask(MapTerrainDataCell cell)
        {
            cell.mapMetaData = this;
            var terrainMask = GetPriorityTerrainMaskFlags(cell);

            if (terrainMask != TerrainMaskFlags.None)
            {
                return designMaskDefs[(int) terrainMask];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns each distinct mask once, in order of first appearance. Cells with no priority
        /// mask add nothing.
        /// </summary>
        public List<DesignMaskDef> GetOccupiedMasks(List<MapEncounterLayerDataCell> occupiedEncounterLayerCells)
        {
            var ret = new List<DesignMaskDef>();
            for (int i= 0; i < occupiedEncounterLayerCells.Count; i++)
            {
                var cell = occupiedEncounterLayerCells[i];
                var mask = GetPriorityDesignMask(cell.relatedTerrainCell);
                if (mask != null && !ret.Contains(mask))
                {
                    ret.Add(mask);
                }
            }

            return ret;
        }

        #region ISaveable

        /// <summary>
        /// Must add up exactly what Save writes: two strings, three ints (cell size and the two
        /// dimensions), every cell, the identifier count and the identifiers, the tags, and the
        /// biome enum.
        /// </summary>
        public int Size()
        {
            var dataSize = 0;
            dataSize += ZENVORIA.Util.Serialization.StorageSpaceString(mapName);
            dataSize += ZENVORIA.Util.Serialization.StorageSpaceString(customDesignMaskName);
            dataSize += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            dataSize += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            dataSize += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            for (var j = 0; j < mapTerrainDataCells.GetLength(1); j++)
            {
                for (var i = 0; i < mapTerrainDataCells.GetLength(0); i++)
                {
                    dataSize += mapTerrainDataCells[j, i].Size();
                }
            }

            dataSize += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            for (var i = 0; i < encounterLayerIdentifierList.Count; i++)
            {
                dataSize += encounterLayerIdentifierList[i].Size();
            }


            dataSize += mapTags.Size();
            dataSize += ZENVORIA.Util.Serialization.StorageSpaceEnum(biomeSkin);
            return dataSize;
        }

        public bool ShouldSave()
        {
            return true;
        }

        /// <summary>
        /// Field order here defines the binary format that Load(stream) reads back in the same
        /// sequence.
        /// </summary>
        public void Save(SerializationStream stream)
        {
            stream.PutString(mapName);
            stream.PutString(customDesignMaskName);
            stream.PutInt(MapMetaDataExporter.cellSize);
            stream.PutInt(mapTerrainDataCells.GetLength(0));
            stream.PutInt(mapTerrainDataCells.GetLength(1));
            for (var j = 0; j < mapTerrainDataCells.GetLength(1); j++)
            {
                for (var i = 0; i < mapTerrainDataCells.GetLength(0); i++)
                {
                    mapTerrainDataCells[j, i].Save(stream);
                }
            }

            stream.PutInt(encounterLayerIdentifierList.Count);
            for (var i = 0; i < encounterLayerIdentifierList.Count; i++)
            {
                encounterLayerIdentifierList[i].Save(stream);
            }

            mapTags.Save(stream);
            stream.PutEnum(biomeSkin);
        }

        /// <summary>
        /// The subscription is added before any request is made, so completions raised inside
        /// ProcessRequests are still caught. The dictionary is fully filled before ProcessRequests,
        /// because the completion handler compares counts against it. Dictionary.Add throws if
        /// customDesignMaskName is null or equals one of the fixed names.
        /// </summary>
        public void Load(SerializationStream stream, DataManager dataManager)
        {
            this.dataManager = dataManager;
            Load(stream);

            dataManager.MessageCenter.AddSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage,
                new ReceiveMessageCenterMessage(CheckDependenciesAfterLoad));


            bool isWaterIce = false;
            using (MetadataDatabase db = new MetadataDatabase())
            {
                BiomeSkin_MDD biomeSkinToUse = db.GetBiome(biomeSkin);
                isWaterIce = biomeSkinToUse.IsWaterIce;
            }

            this.requestedDesignMasks.Add("DesignMaskImpassable", TerrainMaskFlags.Impassable);
            this.requestedDesignMasks.Add("DesignMaskDestroyedBuilding", TerrainMaskFlags.DestroyedBuilding);

            // On ice biomes, the Water flag resolves to the ice mask instead of the water mask.
            if (isWaterIce)
            {
                this.requestedDesignMasks.Add("DesignMaskIce", TerrainMaskFlags.Water);
            }
            else
            {
                this.requestedDesignMasks.Add("DesignMaskWater", TerrainMaskFlags.Water);
            }


            this.requestedDesignMasks.Add("DesignMaskWaterDeep", TerrainMaskFlags.DeepWater);
            this.requestedDesignMasks.Add("DesignMaskRough", TerrainMaskFlags.Rough);
            this.requestedDesignMasks.Add("DesignMaskRoad", TerrainMaskFlags.Road);

            // this is the special mask for martian, since that map is icey and requires a iced forest mask for the landing site
            if (biomeSkin == Biome.BIOMESKIN.martianVacuum)
            {
                this.requestedDesignMasks.Add("DesignMaskWhirlwind", TerrainMaskFlags.Forest);
            }
            else
            {
                this.requestedDesignMasks.Add("DesignMaskForest", TerrainMaskFlags.Forest);
            }

            this.requestedDesignMasks.Add(this.customDesignMaskName, TerrainMaskFlags.Custom);

            this.requestedDesignMasks.Add("DesignMaskMapBoundary", TerrainMaskFlags.MapBoundary);
            this.requestedDesignMasks.Add("DesignMaskDropshipLandingZone", TerrainMaskFlags.DropshipLandingZone);
            this.requestedDesignMasks.Add("DesignMaskDangerousLocation", TerrainMaskFlags.DangerousLocation);

            foreach (var loadPair in this.requestedDesignMasks)
            {
                dataManager.RequestResource(
                    BattleTechResourceType.DesignMaskDef, loadPair.Key, null);
            }


            // The biome mask is tracked apart from the dictionary, through biomeDesignMask !=
            // null.
            biomeDesignMaskName = Biome.GetDesignMaskNameFromBiomeSkin(biomeSkin);

            dataManager.RequestResource(
                BattleTechResourceType.DesignMaskDef, biomeDesignMaskName, null);

            // Set before ProcessRequests so that Loaded is correct even if every request completes
            // during that call.
            loadRequested = true;

            dataManager.ProcessRequests();
        }

        /// <summary>
        /// Ignores any message that is not a DesignMaskDef completion. Once the per-flag masks
        /// match the requested count and the biome mask is present, it clears the requests, which
        /// makes Loaded true, and unsubscribes.
        /// </summary>
        private void CheckDependenciesAfterLoad(MessageCenterMessage message)
        {
            DataManagerRequestCompleteMessage<DesignMaskDef> dataManagerRequestCompleteMessage =
                message as DataManagerRequestCompleteMessage<DesignMaskDef>;

            if (dataManagerRequestCompleteMessage != null &&
                dataManagerRequestCompleteMessage.ResourceType == BattleTechResourceType.DesignMaskDef)
            {
                var designMask = dataManagerRequestCompleteMessage.Resource;

                if (dataManagerRequestCompleteMessage.ResourceId == this.biomeDesignMaskName)
                {
                    this.biomeDesignMask = designMask;
                }
                else if (this.requestedDesignMasks.ContainsKey(dataManagerRequestCompleteMessage.ResourceId))
                {
                    this.designMaskDefs.Add(
                        (int) this.requestedDesignMasks[dataManagerRequestCompleteMessage.ResourceId], designMask);
                }

                var allLoaded = this.designMaskDefs.Count == this.requestedDesignMasks.Count &&
                                this.biomeDesignMask != null;

                if (allLoaded)
                {
                    this.requestedDesignMasks.Clear();
                    dataManager.MessageCenter.RemoveSubscriber(MessageCenterMessageType.DataManagerRequestCompleteMessage,
                        new ReceiveMessageCenterMessage(CheckDependenciesAfterLoad));
                }
            }
        }

        /// <summary>
        /// The two dimension ints are read in the order Save wrote them. The stored cell size is
        /// read only to advance the stream. Each cell gets a back-reference to this map. The path
        /// options of a cell are not stored, so they are built only when its
        /// MapEncounterLayerDataCell is assigned.
        /// </summary>
        public void Load(SerializationStream stream)
        {
            this.mapName = stream.GetString();
            this.customDesignMaskName = stream.GetString();
            int cellSize = stream.GetInt();
            int height = stream.GetInt();
            int width = stream.GetInt();
            mapTerrainDataCells = new MapTerrainDataCell[width, height];

            for (var j = 0; j < width; j++)
            {
                for (var i = 0; i < height; i++)
                {
                    mapTerrainDataCells[j, i] = new MapTerrainDataCell();
                    mapTerrainDataCells[j, i].Load(stream);
                    mapTerrainDataCells[j, i].mapMetaData = this;
                }
            }

            // encounter layer viz
            encounterLayerIdentifierList = new List<EncounterLayerIdentifier>();
            int encounterLayerIdentifierListCount = stream.GetInt();
            for (var i = 0; i < encounterLayerIdentifierListCount; i++)
            {
                var encounterIdentifier = new EncounterLayerIdentifier();
                encounterIdentifier.Load(stream);
                encounterLayerIdentifierList.Add(encounterIdentifier);
            }


            mapTags = new TagSet();
            mapTags.Load(stream);
            // Older binaries end before the biome enum, so a failed read falls back to UNDEFINED
            // instead of aborting the load.
            try
            {
                biomeSkin = stream.GetEnum<Biome.BIOMESKIN>();
                UnityEngine.Debug.Log("MapMetaData - successfully loaded biomeskin " + biomeSkin.ToString());
            }
            catch
            {
                UnityEngine.Debug.LogWarning(
                    "PROBLEM - This map needs to be reexported. It doesn't have the enumeration for biomeSkin stored in it's binary data. Loading with a biome that does NOT support Ice...");
                biomeSkin = Biome.BIOMESKIN.UNDEFINED;
            }

            MapMetaData.staticBiomeSkin = biomeSkin;
        }

        public void LoadComplete()
        {
        }

        #endregion

        #region IJSONTemplate

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<MapMetaData>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<MapMetaData>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<MapMetaData>(new MapMetaData());
        }

        /// <summary>
        /// Finds the terrain file under the resource ID mapName + "_TerrainData", reads it whole
        /// and decodes it. The instance returned may still be waiting for design masks, so callers
        /// must check Loaded before querying masks.
        /// </summary>
        public static MapMetaData LoadMapMetaData(Contract contract, DataManager dataManager)
        {
            if (contract != null)
            {
                MapMetaData.logger.Log(string.Format("loading map name: [{0}]", contract.mapName));
                MapMetaData.logger.Log(string.Format("loading map path: [{0}]", contract.mapPath));
                MapMetaData.logger.Log(string.Format("loading encounter layer: [{0}]", contract.encounterObjectGuid));
                if (contract.Override != null)
                {
                    MapMetaData.logger.Log(string.Format("loading contract override: [{0}]", contract.Override.ID));
                }
                else
                {
                    MapMetaData.logger.Log("loading contract override: [null]");
                }
            }

            MapMetaData currentMetaData = new MapMetaData();

            var mapTerrainFilepath = string.Empty;

            VersionManifestEntry terrainEntry =
                dataManager.ResourceLocator.EntryByID(contract.mapName + "_TerrainData",
                    BattleTechResourceType.TerrainData);
            mapTerrainFilepath = terrainEntry.FilePath;

            byte[] mapData = File.ReadAllBytes(mapTerrainFilepath);
            using (SerializationStream stream = new SerializationStream(mapData))
            {
                currentMetaData.Load(stream, dataManager);
            }
            return currentMetaData;
        }

        #endregion
    }
}
