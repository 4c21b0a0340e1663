/*
 * Fills a lance spawner's unit spawn points from a lance definition. The constructor copies the
 * spawner's spawn point list and loads every mech, vehicle, turret and lance def into dictionaries
 * keyed by id. MakeLance then looks up the lance def, copies its difficulty and cost onto the
 * spawner and passes it to InitUnitDefs, which writes unit type, pilot, def id and tags onto each
 * spawn point in list order. Manual spawners are left untouched, and two helpers derive a unit
 * type from a def id or from a tag set.
 */
using System;
using System.Collections.Generic;
using fastJSON;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using Localize;
using UnityEngine;

namespace BattleTech {
    public class LanceMaker {
        [NonSerialized, JsonIgnore]
        private static readonly ZENVORIA.Logging.ILog logger =
            ZENVORIA.Logging.Logger.GetLogger("EncounterLogic");

        private string lanceDefId;

        private LanceSpawnerGameLogic lanceSpawner;
        private List<UnitSpawnPointGameLogic> unitSpawners;

        private Dictionary<string, MechDef> allMechDefs;
        private Dictionary<string, VehicleDef> allVehicleDefs;
        private Dictionary<string, TurretDef> allTurretDefs;

        private Dictionary<string, LanceDef> allLanceDefs;

        private BattleTechResourceLocator resourceLocator;

        public LanceMaker(string lanceDefId, LanceSpawnerGameLogic lanceSpawner) {
            resourceLocator = new BattleTechResourceLocator();
            if (resourceLocator != null) {
                // Noop
            }
            this.lanceDefId = lanceDefId;
            this.lanceSpawner = lanceSpawner;
            // The list is a new copy, but its elements are the spawner's own spawn point objects,
            // so every write in InitUnitDefs lands on the spawner's points.
            unitSpawners = new List<UnitSpawnPointGameLogic>(lanceSpawner.unitSpawnPointGameLogicList);
            PopulateUnitSpawners();

            // The four dictionaries are filled once per instance and are the only source the
            // lookups in InitUnitDefs and the type helpers read from.
            allVehicleDefs = 
                BattleTechResourceLoader.PopulateDefDictionary<VehicleDef>(BattleTechResourceType.VehicleDef);
            allTurretDefs = 
                BattleTechResourceLoader.PopulateDefDictionary<TurretDef>(BattleTechResourceType.TurretDef);
            allMechDefs = BattleTechResourceLoader.PopulateDefDictionary<MechDef>(BattleTechResourceType.MechDef);
            allLanceDefs = BattleTechResourceLoader.PopulateDefDictionary<LanceDef>(BattleTechResourceType.LanceDef);
        }

        public void MakeLance() {
            // Manual spawners keep whatever their spawn points already hold; only non-manual ones
            // are rebuilt from the lance def.
            if (!lanceSpawner.IsManual) {
                LanceDef lanceDef = new LanceDef();
                // The indexer throws KeyNotFoundException if the id is not among the loaded lance
                // defs, so MakeLance fails before touching the spawner.
                lanceDef = allLanceDefs[lanceDefId];
                if (lanceDef.LanceUnits == null) {
                    // A null unit list is only logged; InitUnitDefs then skips the assignment loop
                    // and clears every spawn point.
                    logger.LogError("No units found in lanceDef: " + lanceDef.Description.Id);
                }
                lanceSpawner.lanceDifficulty = lanceDef.Difficulty;
                lanceSpawner.lanceCost = lanceDef.Description.Cost;
                InitUnitDefs(lanceDef);
            }
        }

        private void InitUnitDefs(LanceDef lanceDef) {
            int numDefInitialized = 0;
            if (lanceDef.LanceUnits != null) {
                foreach (LanceDef.Unit p in lanceDef.LanceUnits) {
                    // Units are matched to spawn points by position, and the counter advances only
                    // after a unit is written. Example: with 4 spawn points and 5 units, the fifth
                    // unit is never assigned.
                    if (numDefInitialized < unitSpawners.Count) {
                        unitSpawners[numDefInitialized].unitType = p.unitType;
                        unitSpawners[numDefInitialized].pilotDefId = p.pilotId;
                        // A "Tagged" entry names no concrete def, so the literal id and the
                        // entry's own tag set are stored for a def to be chosen later. Any other
                        // id is looked up and the def's real id and tags are copied instead.
                        if (p.unitId == "Tagged") {
                            switch (p.unitType) {
                                case UnitType.Mech:
                                    // Only the id field matching the unit type is written; the
                                    // other two id fields on the spawn point keep their earlier
                                    // values.
                                    unitSpawners[numDefInitialized].mechDefId = p.unitId;
                                    unitSpawners[numDefInitialized].unitTagSet = p.unitTagSet;
                                    numDefInitialized++;
                                    break;
                                case UnitType.Vehicle:
                                    unitSpawners[numDefInitialized].vehicleDefId = p.unitId;
                                    unitSpawners[numDefInitialized].unitTagSet = p.unitTagSet;
                                    numDefInitialized++;
                                    break;
                                case UnitType.Turret:
                                    unitSpawners[numDefInitialized].turretDefId = p.unitId;
                                    unitSpawners[numDefInitialized].unitTagSet = p.unitTagSet;
                                    numDefInitialized++;
                                    break;
                                default:
                                    throw new ArgumentException(
                                        "LanceMaker.InitUnitDefs had invalid unitType: " + p.unitType);
                            }
                        }
                        else {
                            switch (p.unitType) {
                                case UnitType.Mech:
                                    // A missing id makes this indexer throw, leaving earlier spawn
                                    // points already filled and later ones unchanged.
                                    MechDef mechDef = allMechDefs[p.unitId];
                                    unitSpawners[numDefInitialized].mechDefId = mechDef.Description.Id;
                                    unitSpawners[numDefInitialized].unitTagSet = mechDef.MechTags;
                                    numDefInitialized++;
                                    break;
                                case UnitType.Vehicle:
                                    VehicleDef vehicleDef = allVehicleDefs[p.unitId];
                                    unitSpawners[numDefInitialized].vehicleDefId = vehicleDef.Description.Id;
                                    unitSpawners[numDefInitialized].unitTagSet = vehicleDef.VehicleTags;
                                    numDefInitialized++;
                                    break;
                                case UnitType.Turret:
                                    TurretDef turretDef = allTurretDefs[p.unitId];
                                    unitSpawners[numDefInitialized].turretDefId = turretDef.Description.Id;
                                    unitSpawners[numDefInitialized].unitTagSet = turretDef.TurretTags;
                                    numDefInitialized++;
                                    break;
                                default:
                                    throw new ArgumentException(
                                        "LanceMaker.InitUnitDefs had invalid unitType: " + p.unitType);
                            }
                        }
                    }
                }
            }
            // Spawn points left over after the units run out are cleared to the None ids with type
            // Mech and no tags. Example: 3 spawn points and 2 units clear only the third.
            while (numDefInitialized < unitSpawners.Count) {
                unitSpawners[numDefInitialized].mechDefId = UnitSpawnPointGameLogic.MechDef_None;
                unitSpawners[numDefInitialized].vehicleDefId = UnitSpawnPointGameLogic.VehicleDef_None;
                unitSpawners[numDefInitialized].turretDefId = UnitSpawnPointGameLogic.TurretDef_None;
                unitSpawners[numDefInitialized].unitType = UnitType.Mech;
                unitSpawners[numDefInitialized].unitTagSet = null;
                numDefInitialized++;
            }
        }

        private void PopulateUnitSpawners() {
            foreach (UnitSpawnPointGameLogic spawnPoint in unitSpawners) {
                int spawnIndex = unitSpawners.IndexOf(spawnPoint);
                if (spawnIndex >= unitSpawners.Count) {
                    UnitSpawnPointGameLogic spawn = spawnPoint;
                    unitSpawners.Add(spawn);
                }
            }
        }

        private UnitType GetUnitTypeFromUnitId(string unitDefinitionId) {
            // Mech defs are checked first, then vehicles, then turrets, so an id present in
            // several dictionaries resolves to the first match.
            if (allMechDefs.ContainsKey(unitDefinitionId)) {
                return UnitType.Mech;
            }
            else if (allVehicleDefs.ContainsKey(unitDefinitionId)) {
                return UnitType.Vehicle;
            }
            else if (allTurretDefs.ContainsKey(unitDefinitionId)) {
                return UnitType.Turret;
            }
            else {
                // An unknown id is logged and still falls back to Mech, so callers get a type in
                // every case.
                logger.LogError("GetUnitTypeFromUnitId had an invalid def id! " + unitDefinitionId);
                return UnitType.Mech;
            }
        }

        private UnitType GetUnitTypeFromTags(TagSet unitTags) {
            // "vehicle" is tested before "turret", so a set holding both tags yields Vehicle, and
            // a set with neither yields Mech.
            if (unitTags.Contains("vehicle")) {
                return UnitType.Vehicle;
            }
            else if (unitTags.Contains("turret")) {
                return UnitType.Turret;
            }
            return UnitType.Mech;
        }
    }
}
