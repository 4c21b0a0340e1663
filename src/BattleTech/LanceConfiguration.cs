/*
 * Groups SpawnableUnit entries under a string key and creates each list the first time a unit is
 * added for that key. Lookups for a key that was never used return an empty array or zero instead
 * of throwing.
 */
using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// The units chosen for each side of a skirmish or contract, keyed by the team (player) GUID,
    /// in the order they were added.
    /// </summary>
    public class LanceConfiguration
    {
        public Dictionary<string, List<SpawnableUnit>> Lances { get; private set; }

        public LanceConfiguration()
        {
            this.Lances = new Dictionary<string, List<SpawnableUnit>>();
        }

        /// <summary>
        /// Fetches the list for the key, or creates and stores an empty one; both AddUnit overloads
        /// rely on this.
        /// </summary>
        private List<SpawnableUnit> GetOrAdd(string key)
        {
            List<SpawnableUnit> list;
            if (!this.Lances.TryGetValue(key, out list))
            {
                list = new List<SpawnableUnit>();
                this.Lances.Add(key, list);
            }
            return list;
        }

        /// <summary>
        /// The unit type is stored as given, and the key is also passed into the SpawnableUnit.
        /// </summary>
        public void AddUnit(string key, string unitId, string pilotId, UnitType unitType)
        {
            this.GetOrAdd(key).Add(new SpawnableUnit(key, unitId, pilotId, unitType));
        }

        /// <summary>
        /// The type comes from the def's runtime class: VehicleDef gives Vehicle, TurretDef gives
        /// Turret, and any other def falls through to Mech.
        /// </summary>
        public void AddUnit(string key, PilotableActorDef unit, PilotDef pilot)
        {
            UnitType unitType = UnitType.Mech;
            if (unit is VehicleDef)
            {
                unitType = UnitType.Vehicle;
            }
            else if (unit is TurretDef)
            {
                unitType = UnitType.Turret;
            }
            this.GetOrAdd(key).Add(new SpawnableUnit(key, unit, pilot, unitType));
        }

        /// <summary>
        /// List.ToArray returns a new array, so callers can change the result without touching the
        /// stored list.
        /// </summary>
        public SpawnableUnit[] GetLanceUnits(string key)
        {
            List<SpawnableUnit> list;
            return this.Lances.TryGetValue(key, out list) ? list.ToArray() : new SpawnableUnit[0];
        }

        public int LanceCount(string key)
        {
            List<SpawnableUnit> list;
            return this.Lances.TryGetValue(key, out list) ? list.Count : 0;
        }
    }
}
