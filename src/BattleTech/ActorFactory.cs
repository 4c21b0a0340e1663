using ZENVORIA.Collections;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Builds the combatants that are placed outside lances: turrets summoned by abilities and
    /// the buildings of obstruction objects.
    /// </summary>
    public static class ActorFactory
    {
        public static Turret CreateTurret(TurretDef turretDef, PilotDef pilotDef, TagSet additionalTags, CombatGameState combat, string uid, string spawnerId, HeraldryDef customHeraldryDef)
        {
            return new Turret(turretDef, pilotDef, additionalTags, uid, combat, spawnerId, customHeraldryDef);
        }

        /// <summary>
        /// The building takes the obstruction's tags; spawners linked to it are not part of the
        /// building itself.
        /// </summary>
        public static Building CreateBuilding(BuildingDef buildingDef, TagSet encounterTags, bool isObjectiveTarget, CombatGameState combat, string guid, BuildingRepresentation buildingRep, UnitSpawnPointGameLogic[] linkedSpawners, Vector3[] losTargetPositions, string overrideName)
        {
            Building building = new Building(buildingDef, combat, guid, buildingRep, losTargetPositions, isObjectiveTarget, overrideName);
            if (encounterTags != null)
            {
                building.EncounterTags.AddRange(encounterTags);
            }
            return building;
        }
    }
}
