/*
 * Links an encounter obstruction to the Building actor it spawns in combat. At contract start,
 * ContractInitialize looks up the building def, creates the Building through ActorFactory, adds it
 * to a team and subscribes to actor-destroyed messages. The Building's GUID is the obstruction
 * GUID plus a suffix, and static helpers convert between the two. During cell calculation,
 * InitForCalculateBuildingCells must run first; AddMapEncounterLayerDataCell then grows a bounding
 * box, and CalculateLOSTargets turns that box into targeting points for CreateBuilding. On
 * destruction, occupied cells get a destroyed mask and lose this building's entry, and a saved
 * flag lets EncounterResume apply this again.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using BattleTech.Serialization;
using System.Diagnostics;
using Debug = UnityEngine.Debug;
using BattleTech.Framework;

namespace BattleTech
{
    
    [SerializableContract("ObstructionGameLogic")]
    public class ObstructionGameLogic : EncounterObjectGameLogic
    {
        /// <summary>
        /// The JsonIgnore constants are the special def ids that IsRealBuildingDef and Validate
        /// compare buildingDefId against with exact, case-sensitive string equality, so the
        /// differing "buildingDef_" and "buildingdef_" prefixes must be kept as written.
        /// </summary>
        [fastJSON.JsonIgnore]
        public static readonly string buildingDef_None = "buildingDef_None";
        [fastJSON.JsonIgnore]
        public static readonly string buildingDef_INVALID = "buildingDef_INVALID";
        [fastJSON.JsonIgnore]
        public static readonly string buildingDef_Template = "BuildingTemplate";
        [fastJSON.JsonIgnore]
        public static readonly string buildingDef_SolidObstruction = "buildingdef_SolidObstruction";
        [fastJSON.JsonIgnore]
        public static readonly string buildingDef_SolidFoundation = "buildingdef_SolidFoundation";
        [fastJSON.JsonIgnore]
        public static readonly string buildingdef_SolidIce = "buildingdef_SolidIce";
        [fastJSON.JsonIgnore]
        public static readonly string buildingdef_Road = "buildingdef_Road";
        /// <summary>
        /// Appended to the obstruction GUID to form the Building actor's GUID, so "abc" becomes
        /// "abc.Building"; GetObstructionGuid strips it off again.
        /// </summary>
        [fastJSON.JsonIgnore]
        public static readonly string buildingGuidSuffix = ".Building";
        [fastJSON.JsonIgnore]
        public static readonly string buildingDef_Leopard = "buildingdef_Leopard";
        [fastJSON.JsonIgnore]
        public static readonly string buildingDef_Union = "buildingdef_Union";
        /// <summary>
        /// Suffix that IsIceGuid tests with EndsWith.
        /// </summary>
        [fastJSON.JsonIgnore]
        public static readonly string buildingGuidIceSuffix = ".Ice";

        /// <summary>
        /// Written and read by Save and Load, right after placedOnBuildingGuid.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public bool isBridge;
        /// <summary>
        /// When set, ContractInitialize publishes a BuildingSpawnedMessage, and Validate both warns
        /// if no objective targets this tagset and rejects terrain-like def ids.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public bool isObjectiveTarget;

        [HideInInspector]
        public int buildingDefIndex;
        /// <summary>
        /// Key for DataManager.BuildingDefs and the value every def check in this class compares.
        /// </summary>
        [HideInInspector]
        public string buildingDefId;

        /// <summary>
        /// GUID of the building this one sits on; OnActorDestroyed matches a destroyed actor
        /// against it with or without the ".Building" suffix.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public string placedOnBuildingGuid;

        [SerializableMember(SerializationTarget.All)]
        public string overrideBuildingName;

        /// <summary>
        /// Stored only in save games; set by BuildingDestroyedUpdateCells and read by
        /// EncounterResume to reapply the destroyed cell changes.
        /// </summary>
        [SerializableMember(SerializationTarget.SaveGame)]
        bool buildingDestroyed;

        /// <summary>
        /// Looked up only in ContractInitialize for a fresh start, so after a save load it stays
        /// null and TerrainMask reports None.
        /// </summary>
        BuildingDef buildingDef;
        /// <summary>
        /// Set by InitForCalculateBuildingCells; false for solid obstruction and solid foundation
        /// defs, which skips the bounding box and leaves no LOS targets.
        /// </summary>
        bool calculateLOSTargets;

        /// <summary>
        /// Filled by AddMapEncounterLayerDataCell; each of these cells gets the DestroyedBuilding
        /// mask when the building dies.
        /// </summary>
        [HideInInspector]
        public List<MapEncounterLayerDataCell> occupiedCells = new List<MapEncounterLayerDataCell>();
        /// <summary>
        /// Holds one raycast hit per added cell, in the same order as occupiedCells;
        /// IsBuildingEnabled reads the first one.
        /// </summary>
        [HideInInspector]
        public List<BuildingRaycastHit> buildingDataList = new List<BuildingRaycastHit>();

        /// <summary>
        /// Running min/max box in world-like coordinates, reset by InitForCalculateBuildingCells
        /// and grown cell by cell.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public LOSTargetCalcs losTargetCalcs = new LOSTargetCalcs();
        /// <summary>
        /// Handed to ActorFactory.CreateBuilding; Validate walks the entries.
        /// </summary>
        public UnitSpawnPointGameLogic[] linkedSpawners = new UnitSpawnPointGameLogic[0];

        /// <summary>
        /// After CalculateLOSTargets this holds either five points (four top corners plus their
        /// center) or none.
        /// </summary>
        [ReadOnly()]
        [SerializableMember(SerializationTarget.All)]
        [ArraySerializationOptions(ArraySerializationOptions.None)]
        [Tooltip("The points on the model that are used for targeting. These get setup during ContractInitialization.")]
        public List<Vector3Holder> losTargetPositionHolderList = new List<Vector3Holder>();

        /// <summary>
        /// Team looked up by unique id in ContractInitialize; SetTeamIfRealBuilding replaces it
        /// only for real building defs.
        /// </summary>
        string teamDefinitionGuid = "421027ec-8480-4cc6-bf01-369f84a22012";

        public ObstructionGameLogic() : base() { }

        public override TaggedObjectType Type { get { return TaggedObjectType.ObstructionGameLogic; } }
        public TerrainMaskFlags TerrainMask
        {
            get
            {
                // No def loaded means no terrain flags.
                if (buildingDef == null)
                {
                    return TerrainMaskFlags.None;
                }
                else
                {
                    return buildingDef.TerrainMask;
                }
            }
        }

        /// <summary>
        /// Must call after building has been create in ContractStart (after VisualSpawnStarted event has been published).
        /// </summary>
        /// <returns></returns>
        public Building GetBuilding()
        {
            // Resolved by the derived BuildingRepGuid through the combat item registry instead of
            // a stored reference.
            Building building = Combat.ItemRegistry.GetItemByGUID<Building>(BuildingRepGuid);
            return building;
        }

        /// <summary>
        /// Tells whether we have a building AND it is alive.
        /// </summary>
        /// <returns>True if building exists and is alive. False if it has been destroyed or if this obstruction doesn't have a building.</returns>
        public bool IsBuildingAlive()
        {
            Building building = GetBuilding();
            // A missing building counts as not alive, the same as a dead one.
            if (building != null && !building.IsDead)
            {
                return true;
            }
            return false;
        }

        public string BuildingRepGuid
        {
            get { return GetBuildingRepGuid(this.encounterObjectGuid); }
        }

        public static string GetBuildingRepGuid(string obstructionGuid)
        {
            return obstructionGuid + buildingGuidSuffix;
        }

        public static string GetObstructionGuid(string buildingGuid)
        {
            // Replace removes every ".Building" in the string, not just a trailing one;
            // "abc.Building" gives "abc".
            return buildingGuid.Replace(buildingGuidSuffix, string.Empty);
        }

        public static ObstructionGameLogic GetObstructionFromBuilding(Building building, ItemRegistry itemRegistry)
        {
            // A null building returns null without touching the registry.
            ObstructionGameLogic obstructionGameLogic = null;
            if (building != null)
            {
                string obstGuid = ObstructionGameLogic.GetObstructionGuid(building.GUID);
                obstructionGameLogic = itemRegistry.GetItemByGUID<ObstructionGameLogic>(obstGuid);
            }

            return obstructionGameLogic;
        }

        public string LogDisplayName
        {
            // Gives text like "Name (guid)" for log messages.
            get { return string.Format("{0} ({1})", DisplayName, GUID); }
        }

        public bool IsBuildingEnabled
        {
            get
            {
                // With no cells recorded yet, the building counts as enabled.
                if (buildingDataList != null && buildingDataList.Count > 0)
                {
                    return buildingDataList[0].enabled;
                }
                return true;
            }
        }



        public bool IsRealBuilding
        {
            get { return IsRealBuildingDef(buildingDefId); }
        }

        public static bool IsRealBuildingDef(string buildingDefId)
        {
            // Real means not one of the seven placeholder or terrain-like ids; a null id compares
            // unequal to all of them and so counts as real.
            bool isRealBuilding = buildingDefId != buildingDef_None
                && buildingDefId != buildingDef_INVALID
                && buildingDefId != buildingDef_Template
                && buildingDefId != buildingDef_SolidObstruction
                && buildingDefId != buildingDef_SolidFoundation
                && buildingDefId != buildingdef_SolidIce
                && buildingDefId != buildingdef_Road;

            return isRealBuilding;
        }

        // This is used to determine if we should add this building's GUID to the "hit" list during weapon attacks.
        public bool IsBuildingHitAddWorthy
        {
            get { return IsBuildingHitAddWorthyDef(buildingDefId); }
        }

        /// <summary>
        /// Unlike IsRealBuildingDef, ice and road ids pass here, so they can be added to the hit
        /// list without being real buildings.
        /// </summary>
        public static bool IsBuildingHitAddWorthyDef(string buildingDefId)
        {
            bool isRealBuilding = buildingDefId != buildingDef_None
                && buildingDefId != buildingDef_INVALID
                && buildingDefId != buildingDef_Template
                && buildingDefId != buildingDef_SolidObstruction
                && buildingDefId != buildingDef_SolidFoundation;

            return isRealBuilding;
        }

        public bool IsDropship()
        {
            // A type test: true only when this instance is a DropshipGameLogic subclass.
            DropshipGameLogic dropshipGameLogic = this as DropshipGameLogic;
            bool result = (dropshipGameLogic != null);
            return result;
        }

        public void SetTeamIfRealBuilding(string teamDefinitionGuid)
        {
            // Non-real buildings keep the default team GUID.
            if (IsRealBuilding)
            {
                this.teamDefinitionGuid = teamDefinitionGuid;
            }
        }

        public static bool IsIceGuid(string buildingGuid)
        {
            return buildingGuid.EndsWith(buildingGuidIceSuffix);
        }
        public override void BuildItemRegistry(CombatGameState combat)
        {
            base.BuildItemRegistry(combat);
        }

        public void InitBuildingFromSave(Building building)
        {
            // Both components come from this GameObject; InitFromSave receives them whether or not
            // they were found, but the representation is initialized only when present.
            DestructibleObjectGroup destructibleObjectGroup = GetComponent<DestructibleObjectGroup>();
            BuildingRepresentation buildingRepresentation = GetComponent<BuildingRepresentation>();

            building.InitFromSave(this, destructibleObjectGroup, buildingRepresentation);
            if (buildingRepresentation != null)
            {
                buildingRepresentation.Init(building, null, false, true, LogDisplayName);
            }
            else
            {
                Debug.LogError(string.Format("Building {0} expected a building representation!", building.GUID));
            }
        }

        public override void EncounterResume()
        {
            base.EncounterResume();
            DestructibleObjectGroup destructibleObjectGroup = GetComponent<DestructibleObjectGroup>();

            // A consistency check that only logs; it does not change the state.
            if (buildingDestroyed && destructibleObjectGroup != null && destructibleObjectGroup.health > 0f)
            {
                Debug.LogError(string.Format("ObstructionGameLogic {0} marked building as destroyed but building {1} still has health", GUID, destructibleObjectGroup.ArrayIdentifiableGuid));
            }

            // Only a building saved as destroyed needs its cell changes applied again.
            if (!buildingDestroyed)
                return;

            BuildingDestroyedUpdateCells();
        }

        // After the game state has been loaded and all game logic objects are contructed, this is called to allow the unit 
        // to initialize itself.
        public override void ContractInitialize()
        {
            base.ContractInitialize();
            // A save load skips all creation below.
            if (Combat.IsLoadingFromSave)
                return;


            // The None id skips the lookup, leaving buildingDef unset.
            if (buildingDefId != buildingDef_None)
            {
                buildingDef = Combat.DataManager.BuildingDefs.Get(buildingDefId);
            }

            BuildingRepresentation buildingRepresentation = GetComponent<BuildingRepresentation>();
            // Without a BuildingRepresentation no Building is created, registered with a team or
            // subscribed.
            if (buildingRepresentation != null)
            {
                // The LOS target holders are flattened to a Vector3 array in list order.
                Building building = ActorFactory.CreateBuilding(
                    buildingDef, encounterTags, isObjectiveTarget, Combat, BuildingRepGuid, buildingRepresentation, linkedSpawners, GetVectorArray(losTargetPositionHolderList), overrideBuildingName);
                building.DestructibleObjectGroup = GetComponent<DestructibleObjectGroup>();
                // Health starts at the def's structure points.
                building.DestructibleObjectGroup.InitHealth(buildingDef.StructurePoints);
                building.EncounterTags.AddRange(encounterTags);
                // Only the yaw (Y euler angle) of the rotation is passed on.
                building.Init(base.transform.position, base.transform.rotation.eulerAngles.y);
                buildingRepresentation.Init(building, null, false, true, LogDisplayName);

                Team team = Combat.TurnDirector.GetTurnActorByUniqueId(teamDefinitionGuid);
                team.AddCombatant(building);

                // Pairs with the TrackMethod call in AlwaysInit for the same handler.
                messageMemory.AddSubscription(MessageCenterMessageType.OnActorDestroyed, new ReceiveMessageCenterMessage(OnActorDestroyed));
                if (isObjectiveTarget)
                {
                    BuildingSpawnedMessage buildingSpawnedMessage = new BuildingSpawnedMessage(encounterObjectGuid, building.GUID);
                    Combat.MessageCenter.PublishMessage(buildingSpawnedMessage);
                }
            }
        }

        private Vector3[] GetVectorArray(List<Vector3Holder> losTargetPositionHolderList)
        {
            // Copies each holder's vector in order; an empty list gives an empty array.
            Vector3[] losTargetPositionArray = new Vector3[losTargetPositionHolderList.Count];
            for (int i = 0; i < losTargetPositionHolderList.Count; i++)
            {
                losTargetPositionArray[i] = losTargetPositionHolderList[i].vector;
            }
            return losTargetPositionArray;
        }

        private void OnActorDestroyed(MessageCenterMessage message)
        {
            ActorDestroyedMessage actorMessage = message as ActorDestroyedMessage;
            // Matches either the obstruction GUID or its derived building GUID.
            if (actorMessage.DestroyedGuid == this.encounterObjectGuid 
                || actorMessage.DestroyedGuid == this.BuildingRepGuid)
            {
                // Dropships skip cell updates here.
                if (!IsDropship())
                {
                    BuildingDestroyedUpdateCells();
                }
            }
            else if (actorMessage.affectedObjectGuid == this.placedOnBuildingGuid
                || actorMessage.affectedObjectGuid.Replace(".Building", string.Empty) == placedOnBuildingGuid)
            {
                // Reached when the destroyed actor is the building this one sits on. This building
                // then dies too unless it is disabled.
                Building myBuilding = Combat.ItemRegistry.GetItemByGUID(this.BuildingRepGuid) as Building;
                if (!IsBuildingEnabled)
                {
                    this.LogMessage("This building was 'off' when the building it was on got destroyed so we aren't going to destroy ourselves. We're probably an off-screen dropship that was landed on a building.");
                }
                else if (myBuilding.DestructibleObjectGroup != null)
                {
                    // Damage is twice the starting structure, so a building starting at 500 takes
                    // 1000.
                    myBuilding.DestructibleObjectGroup.TakeDamage(this.transform.position, Vector3.one, Combat.Constants.ResolutionConstants.BuildingDestructionForceMultiplier, (myBuilding.StartingStructure * 2f));

                    // The death is credited to the same actor that destroyed the building
                    // underneath.
                    myBuilding.FlagForDeath("Building I was on got blowed up", DeathMethod.Unknown, 1, -1, actorMessage.DestroyedByGUID, false);
                    myBuilding.HandleDeath(actorMessage.DestroyedByGUID);
                }
            }
        }

        private void BuildingDestroyedUpdateCells()
        {
            // Set before the dropship check, so dropships still record destruction for saving.
            buildingDestroyed = true;

            if (IsDropship())
            {
                return;
            }

            // For each cell, add the DestroyedBuilding mask, drop this building's entry (matched
            // by obstruction GUID, not building GUID), then refresh the related terrain cell.
            for (int i = 0; i < occupiedCells.Count; i++)
            {
                MapEncounterLayerDataCell cell = occupiedCells[i];
                cell.relatedTerrainCell.AddTerrainMask(TerrainMaskFlags.DestroyedBuilding);
                List<BuildingRaycastHit> cellBuildingList = cell.buildingList;
                int buildingIndex = cellBuildingList.FindIndex((x) => x.buildingGuid == this.encounterObjectGuid);
                cellBuildingList.RemoveAt(buildingIndex);
                cell.UpdateRelatedTerrainCell();
            }
        }

        public void UpdateRelatedTerrainCells()
        {
            // Refreshes each terrain cell without changing the building lists.
            for (int i = 0; i < occupiedCells.Count; i++)
            {
                occupiedCells[i].UpdateRelatedTerrainCell();
            }
        }

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
        {
            // Errors are added to the base class's list; the missing-objective case below is only
            // logged as a warning.
            List<EncounterObjectValidationEntry> list = base.Validate(encounterObjectDict);

            EncounterObjectValidationEntry validationEntry;
            if (isObjectiveTarget)
            {
                // Scans every encounter object for an objective whose targeting matches this
                // encounterTags, stopping at the first match.
                bool matchFound = false;
                foreach (EncounterObjectGameLogic item in encounterObjectDict.Values)
                {
                    if (item.Type == TaggedObjectType.Objective)
                    {
                        ObjectiveGameLogic objective = item as ObjectiveGameLogic;
                        if (objective != null)
                        {
                            if (objective.DoesObjectiveTargetThisTagset(encounterTags))
                            {
                                matchFound = true;
                                break;
                            }
                        }
                    }
                }
                if (!matchFound)
                {
                    this.LogWarning("This building is marked an objective target but no objective targets it.");
                }
            }

            if (linkedSpawners != null)
            {
                for (int i = 0; i < linkedSpawners.Length; i++)
                {
                    UnitSpawnPointGameLogic linkedSpawner =  linkedSpawners[i];
                    if (linkedSpawner == null)
                    {
                        validationEntry = EncounterObjectValidationEntry.CanNotBeSpecificValue(this, name, "LinkeSpawner " + i, "null");
                    }
                }
            }

            // Collects DestructibleObjectGroup components on this object and its children; more
            // than one is reported as nesting further down.
            var destructibleObjectGroup = GetComponentsInChildren<DestructibleObjectGroup>(this);
            

            // Checks run by def id class: invalid or template, none or empty, terrain-like, then
            // real buildings.
            if (buildingDefId == buildingDef_INVALID || buildingDefId == buildingDef_Template)
            {
                // An ice plane is corrected to the solid ice id and marked dirty instead of being
                // reported.
                if (GetComponent<ZENVORIAIcePlane>() != null)
                {
                    Debug.Log("Auto correcting ZENVORIA ice plane buildingDefId to [" + buildingdef_SolidIce + "]", this);
                    this.buildingDefId = buildingdef_SolidIce;
                    EncounterObjectGameLogic.MakeItDirty2(this);
                }
                else
                {
                    validationEntry = new EncounterObjectValidationEntry();
                    validationEntry.encounterObject = this;
                    validationEntry.validationError = string.Format("Building [{0}] has an INVALID building def. If this is a new building, a designer will have to create a new building defintion file in Assets/StreamingAssetsSource/data/buildings and then edit the prefab to point to that new file.", name);
                    list.Add(validationEntry);
                }
            }
            else if (buildingDefId == buildingDef_None || string.IsNullOrEmpty(buildingDefId))
            {
                // A None or empty def id is always an error.
                validationEntry = new EncounterObjectValidationEntry();
                validationEntry.encounterObject = this;
                validationEntry.validationError = string.Format("Building [{0}] was set to buildingDef_None. For rocks, use buildingDef_SolidObstruction. For foundations use buildingdef_SolidFoundation. For specific buildings, use their building def.", name);
                list.Add(validationEntry);
            }
            else if (buildingDefId == buildingDef_SolidObstruction || buildingDefId == buildingDef_SolidFoundation || buildingDefId == buildingdef_SolidIce || buildingDefId == buildingdef_Road)
            {
                // Terrain-like defs may not be objective targets.
                if (isObjectiveTarget)
                {
                    validationEntry = new EncounterObjectValidationEntry();
                    validationEntry.encounterObject = this;
                    validationEntry.validationError = string.Format("Building [{0}] can't be set to a non-targetable Building Def Id: [{1}] and marked as an objective target.", name, buildingDefId);
                    list.Add(validationEntry);
                }
            }
            else
            {
                // Real building defs need both a DestructibleObjectGroup and a
                // BuildingRepresentation.
                if ((destructibleObjectGroup == null || destructibleObjectGroup.Length == 0))
                {
                    validationEntry = new EncounterObjectValidationEntry();
                    validationEntry.encounterObject = this;
                    validationEntry.validationError = string.Format("Building [{0}] was set to a real building def, but is missing the DestructibleObjectGroup component.", name);
                    list.Add(validationEntry);
                }

                BuildingRepresentation buildingRepresentation = GetComponent<BuildingRepresentation>();
                if (buildingRepresentation == null)
                {
                    validationEntry = new EncounterObjectValidationEntry();
                    validationEntry.encounterObject = this;
                    validationEntry.validationError = string.Format("Building [{0}] is missing a BuildingRepresentation component. Add one.", name);
                    list.Add(validationEntry);
                }
            }

            if (destructibleObjectGroup.Length > 1)
            {
                validationEntry = new EncounterObjectValidationEntry();
                validationEntry.encounterObject = this;
                validationEntry.validationError = string.Format("Building [{0}] has nested DestructibleObjectGroup components. Remove all but the topmost DestructibleObjectGroup.", name);
                list.Add(validationEntry);
            }

            // The result includes this component itself, so any other GUID means nesting; the
            // break adds the error only once.
            ObstructionGameLogic[] obstructions = GetComponentsInChildren<ObstructionGameLogic>();
            if (obstructions.Length > 1)
            {
                for (int i = 0; i < obstructions.Length; i++)
                {
                    string obstId = obstructions[i].encounterObjectGuid;
                    if (obstId != this.encounterObjectGuid)
                    {
                        validationEntry = new EncounterObjectValidationEntry();
                        validationEntry.encounterObject = this;
                        validationEntry.validationError = string.Format("Building [{0}] has nested ObstructionGameLogic components. Remove all but the topmost ObstructionGameLogic.", name);
                        list.Add(validationEntry);
                        break;
                    }
                }
            }

            return list;
        }
        
        public override void OnStarting()
        {
            base.OnStarting();
        }

        public override void AlwaysInit(CombatGameState combat)
        {
            base.AlwaysInit(combat);
            // Registers the destroyed-actor handler on every init path, including save loads.
            messageMemory.TrackMethod(MessageCenterMessageType.OnActorDestroyed, new ReceiveMessageCenterMessage(OnActorDestroyed));
        }

        public override void OnEnterActive()
        {
            base.OnEnterActive();
        }

        public override void BuildEncounterObjectDictionary(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            base.BuildEncounterObjectDictionary(encounterObjectDictionary);
        }

        public void AddMapEncounterLayerDataCell(MapEncounterLayerDataCell mapEncounterLayerDataCell, int z, int x)
        {
            // Cells and hits are appended together, keeping the two lists aligned.
            occupiedCells.Add(mapEncounterLayerDataCell);
            BuildingRaycastHit building = mapEncounterLayerDataCell.GetSpecificBuilding(encounterObjectGuid);
            building.obstructionGameLogic = this;
            buildingDataList.Add(building);
            if (calculateLOSTargets)
            {
                // Converts grid indices to the box's coordinates: index 300 gives 300*4-1024 =
                // 176, and index 0 gives -1024.
                z = ((z * 4) - 1024);
                x = ((x * 4) - 1024);

                if (x < losTargetCalcs.minX) losTargetCalcs.minX = x;
                if (x > losTargetCalcs.maxX) losTargetCalcs.maxX = x;
                // The Y bound keeps only the tallest building height seen; there is no minimum Y.
                if (building.buildingHeight > losTargetCalcs.maxY) losTargetCalcs.maxY = building.buildingHeight;
                if (z < losTargetCalcs.minZ) losTargetCalcs.minZ = z;
                if (z > losTargetCalcs.maxZ) losTargetCalcs.maxZ = z;
            }
        }

        public void InitForCalculateBuildingCells()
        {
            // Fresh containers stop a repeated calculation from piling up old cells or bounds.
            this.losTargetCalcs = new LOSTargetCalcs();
            this.buildingDataList = new List<BuildingRaycastHit>();
            this.occupiedCells = new List<MapEncounterLayerDataCell>();
            // Solid obstructions and foundations get no LOS bounding box.
            calculateLOSTargets = !(buildingDefId == buildingDef_SolidObstruction || buildingDefId == buildingDef_SolidFoundation);
        }

        public void CalculateLOSTargets()
        {
            if (calculateLOSTargets)
            {
                this.losTargetPositionHolderList = new List<Vector3Holder>();
                // Four top corners of the box at maxY, then their average. With minX -8, maxX 8,
                // minZ 0 and maxZ 16, the center is (0, maxY, 8).
                this.losTargetPositionHolderList.Add(new Vector3Holder { vector = new Vector3 { x = losTargetCalcs.minX, y = losTargetCalcs.maxY, z = losTargetCalcs.minZ } });
                this.losTargetPositionHolderList.Add(new Vector3Holder { vector = new Vector3 { x = losTargetCalcs.minX, y = losTargetCalcs.maxY, z = losTargetCalcs.maxZ } });
                this.losTargetPositionHolderList.Add(new Vector3Holder { vector = new Vector3 { x = losTargetCalcs.maxX, y = losTargetCalcs.maxY, z = losTargetCalcs.minZ } });
                this.losTargetPositionHolderList.Add(new Vector3Holder { vector = new Vector3 { x = losTargetCalcs.maxX, y = losTargetCalcs.maxY, z = losTargetCalcs.maxZ } });
                this.losTargetPositionHolderList.Add(new Vector3Holder
                {
                    vector = new Vector3
                    (
                    (this.losTargetPositionHolderList[0].vector.x + this.losTargetPositionHolderList[1].vector.x + this.losTargetPositionHolderList[2].vector.x + this.losTargetPositionHolderList[3].vector.x) / 4,
                    (this.losTargetPositionHolderList[0].vector.y + this.losTargetPositionHolderList[1].vector.y + this.losTargetPositionHolderList[2].vector.y + this.losTargetPositionHolderList[3].vector.y) / 4,
                    (this.losTargetPositionHolderList[0].vector.z + this.losTargetPositionHolderList[1].vector.z + this.losTargetPositionHolderList[2].vector.z + this.losTargetPositionHolderList[3].vector.z) / 4
                    )
                });
            }
            else
            {
                // Buildings without LOS calculation get an empty list, so CreateBuilding receives
                // no target points.
                this.losTargetPositionHolderList = new List<Vector3Holder>();
            }
        }

        public void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary)
        {
            // Only marks this object dirty through MakeItDirty2.
            EncounterObjectGameLogic.MakeItDirty2(this);
        }

        public static bool GuidsMatchObjectOrRep(string buildingGuid, string targetGuid)
        {
            if (!string.IsNullOrEmpty(buildingGuid) && !string.IsNullOrEmpty(targetGuid))
            {
                // With both GUIDs present, the suffix is ignored, so "abc.Building" matches "abc".
                return buildingGuid.Replace(buildingGuidSuffix, string.Empty) == targetGuid.Replace(buildingGuidSuffix, string.Empty);
            }
            else
            {
                // Otherwise plain equality decides, so null and "" do not match each other.
                return buildingGuid == targetGuid;
            }
        }

        public override int Size()
        {
            // Must match what Save writes: one string and two bools on top of the base size.
            int size = base.Size();
            size += ZENVORIA.Util.Serialization.StorageSpaceString(this.placedOnBuildingGuid);
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_BOOL;
            return size;
        }

        public override void Save(ZENVORIA.Util.SerializationStream stream)
        {
            base.Save(stream);

            // The order must match Load exactly: GUID string, isBridge, isObjectiveTarget.
            stream.PutString(this.placedOnBuildingGuid);
            stream.PutBool(isBridge);
            stream.PutBool(isObjectiveTarget);
        }

        public override void Load(ZENVORIA.Util.SerializationStream stream)
        {
            base.Load(stream);

            this.placedOnBuildingGuid = stream.GetString();
            isBridge = stream.GetBool();
            isObjectiveTarget = stream.GetBool();
        }

        public override string ToJSON()
        {
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON<ObstructionGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            ZENVORIA.Util.JSONSerializationUtility.FromJSON<ObstructionGameLogic>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template is serialized from a default-constructed instance.
            ObstructionGameLogic gameLogic = new ObstructionGameLogic();
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON<ObstructionGameLogic>(gameLogic);
        }
    }
}
