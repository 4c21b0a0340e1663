using System;
using System.Collections.Generic;
using BattleTech.Designed;
using BattleTech.Framework;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The root of one encounter: every encounter object is below it. It keeps the encounter's
    /// map cells (regions and buildings per cell), the teams it selects, and runs the objects'
    /// life cycle (InitializeEncounterObjects).
    /// </summary>
    [SerializableContract("EncounterLayerData")]
    public class EncounterLayerData : EncounterObjectGameLogic
    {
        /// <summary>
        /// The acting GUID of messages sent by the map logic itself rather than by an object.
        /// </summary>
        public static readonly string MapLogicGuid = "5ea7c0d1-map0-logic-0000-000000000000";

        [SerializableMember(SerializationTarget.All)]
        public string encounterName = string.Empty;

        [SerializableMember(SerializationTarget.All)]
        public string encounterDescription = string.Empty;

        [SerializableMember(SerializationTarget.All)]
        public ContractType supportedContractType = ContractType.INVALID_UNSET;

        [SerializableMember(SerializationTarget.All)]
        public string audioEventDefId = "NONE";

        [SerializableMember(SerializationTarget.All)]
        public List<TeamDefinition> teamDefinitionList = new List<TeamDefinition>();

        [SerializableMember(SerializationTarget.All)]
        public bool killedOneEnemyUnit;

        [SerializableMember(SerializationTarget.All)]
        public bool completedAnObjective;

        /// <summary>
        /// Indexed [z, x] like the map's terrain cells.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        public MapEncounterLayerDataCell[,] mapEncounterLayerDataCells;

        [NonSerialized]
        [JsonIgnore]
        public EncounterBoundaryChunkGameLogic encounterBoundaryChunk;

        /// <summary>
        /// The navigation mesh for inclines; none is built without a scene, and callers fall back
        /// to grid pathing when it is null.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        public object inclineMeshData;

        [NonSerialized]
        [JsonIgnore]
        private Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary;

        public EncounterLayerData()
        {
        }

        public override TaggedObjectType Type
        {
            get { return TaggedObjectType.Layer; }
        }

        /// <summary>
        /// A failed mission still counts as tried in good faith once an enemy died or an objective
        /// was completed.
        /// </summary>
        public bool IsGoodFaithEffort
        {
            get { return this.killedOneEnemyUnit || this.completedAnObjective; }
        }

        public Dictionary<string, EncounterObjectGameLogic> EncounterObjectDictionary
        {
            get { return this.encounterObjectDictionary; }
        }

        /// <summary>
        /// Every encounter object of the layer (itself included) by GUID.
        /// </summary>
        public Dictionary<string, EncounterObjectGameLogic> BuildEncounterObjectDictionary()
        {
            Dictionary<string, EncounterObjectGameLogic> dict = new Dictionary<string, EncounterObjectGameLogic>();
            EncounterObjectGameLogic[] all = this.GetComponentsInChildren<EncounterObjectGameLogic>(true);
            for (int i = 0; i < all.Length; i++)
            {
                all[i].BuildEncounterObjectDictionary(dict);
            }
            this.encounterObjectDictionary = dict;
            return dict;
        }

        /// <summary>
        /// Registers every object with the combat state and runs its life cycle: a new encounter
        /// initializes the contract and starts; a loaded one resumes.
        /// </summary>
        public void InitializeEncounterObjects(CombatGameState combat, bool isNewEncounter)
        {
            Dictionary<string, EncounterObjectGameLogic> dict = this.BuildEncounterObjectDictionary();
            List<EncounterObjectGameLogic> objects = new List<EncounterObjectGameLogic>(dict.Values);
            if (this.encounterBoundaryChunk == null)
            {
                this.encounterBoundaryChunk = this.GetComponentInChildren<EncounterBoundaryChunkGameLogic>();
            }
            for (int i = 0; i < objects.Count; i++)
            {
                objects[i].BuildItemRegistry(combat);
            }
            // The layer's map cells exist before any object (a region marking its cells) starts.
            if (combat.EncounterLayerData == null)
            {
                combat.EncounterLayerData = this;
            }
            if (this.mapEncounterLayerDataCells == null && combat.MapMetaData != null && combat.MapMetaData.mapTerrainDataCells != null)
            {
                this.InitMapEncounterLayerDataCells(combat.MapMetaData);
            }
            for (int i = 0; i < objects.Count; i++)
            {
                objects[i].AlwaysInit(combat);
            }
            if (isNewEncounter)
            {
                for (int i = 0; i < objects.Count; i++)
                {
                    objects[i].ContractInitialize();
                }
                for (int i = 0; i < objects.Count; i++)
                {
                    objects[i].OnStarting();
                }
                for (int i = 0; i < objects.Count; i++)
                {
                    objects[i].EncounterStart();
                }
            }
            else
            {
                for (int i = 0; i < objects.Count; i++)
                {
                    objects[i].EncounterResume();
                }
            }
        }

        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnActorDestroyed, this.OnActorDestroyed);
            this.messageMemory.TrackMethod(MessageCenterMessageType.OnObjectiveSucceeded, this.OnObjectiveSucceeded);
        }

        protected override void SubscribeToMessages(bool shouldAdd)
        {
            base.SubscribeToMessages(shouldAdd);
            this.messageMemory.Subscribe(MessageCenterMessageType.OnActorDestroyed, this.OnActorDestroyed, shouldAdd);
            this.messageMemory.Subscribe(MessageCenterMessageType.OnObjectiveSucceeded, this.OnObjectiveSucceeded, shouldAdd);
        }

        private void OnActorDestroyed(MessageCenterMessage message)
        {
            EncounterObjectMessage destroyed = message as EncounterObjectMessage;
            if (destroyed == null || this.Combat == null || this.Combat.LocalPlayerTeam == null)
            {
                return;
            }
            AbstractActor actor = this.Combat.FindActorByGUID(destroyed.affectedObjectGuid);
            if (actor != null && actor.team != null && this.Combat.LocalPlayerTeam.IsEnemy(actor.team))
            {
                this.killedOneEnemyUnit = true;
            }
        }

        private void OnObjectiveSucceeded(MessageCenterMessage message)
        {
            this.completedAnObjective = true;
        }

        /// <summary>
        /// One encounter cell per terrain cell of the map (same [z, x] index), each linked both
        /// ways with its terrain cell; buildings and regions are added to the cells afterwards.
        /// </summary>
        public void InitMapEncounterLayerDataCells(MapMetaData mapMetaData)
        {
            MapTerrainDataCell[,] terrainCells = mapMetaData.mapTerrainDataCells;
            int zCount = terrainCells.GetLength(0);
            int xCount = terrainCells.GetLength(1);
            this.mapEncounterLayerDataCells = new MapEncounterLayerDataCell[zCount, xCount];
            for (int z = 0; z < zCount; z++)
            {
                for (int x = 0; x < xCount; x++)
                {
                    MapEncounterLayerDataCell cell = new MapEncounterLayerDataCell();
                    cell.relatedTerrainCell = terrainCells[z, x];
                    this.mapEncounterLayerDataCells[z, x] = cell;
                    if (cell.relatedTerrainCell != null)
                    {
                        cell.relatedTerrainCell.MapEncounterLayerDataCell = cell;
                    }
                }
            }
        }

        /// <summary>
        /// The encounter cell under a world position, or null off the grid.
        /// </summary>
        public MapEncounterLayerDataCell GetCellAt(Vector3 worldPos)
        {
            if (this.mapEncounterLayerDataCells == null || this.Combat == null || this.Combat.MapMetaData == null)
            {
                return null;
            }
            int x = this.Combat.MapMetaData.GetXIndex(worldPos.x);
            int z = this.Combat.MapMetaData.GetZIndex(worldPos.z);
            if (z < 0 || z >= this.mapEncounterLayerDataCells.GetLength(0) || x < 0 || x >= this.mapEncounterLayerDataCells.GetLength(1))
            {
                return null;
            }
            return this.mapEncounterLayerDataCells[z, x];
        }

        /// <summary>
        /// Without a boundary chunk the whole map is in bounds.
        /// </summary>
        public bool IsInEncounterBounds(Vector3 worldPos)
        {
            return this.encounterBoundaryChunk == null || this.encounterBoundaryChunk.IsInEncounterBounds(worldPos);
        }

        /// <summary>
        /// 1-based position of the team definition in the layer's list; 0 when it is not there.
        /// </summary>
        public int GetSelectedTeamIndex(string teamDefinitionGuid)
        {
            if (string.IsNullOrEmpty(teamDefinitionGuid))
            {
                return 0;
            }
            for (int i = 0; i < this.teamDefinitionList.Count; i++)
            {
                if (this.teamDefinitionList[i] != null && this.teamDefinitionList[i].TeamDefinitionGuid == teamDefinitionGuid)
                {
                    return i + 1;
                }
            }
            return 0;
        }

        public override int Size()
        {
            return base.Size() + 2 * ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            stream.PutBool(this.killedOneEnemyUnit);
            stream.PutBool(this.completedAnObjective);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.killedOneEnemyUnit = stream.GetBool();
            this.completedAnObjective = stream.GetBool();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<EncounterLayerData>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<EncounterLayerData>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<EncounterLayerData>(new EncounterLayerData());
        }
    }
}
