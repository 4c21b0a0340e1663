/*
 * Holds a lance slot's player GUID, unit and pilot ids, unit type and the resolved ActorDef and
 * PilotDef. Only the ids, the type and two JSON strings carry the save-game attribute, and the
 * defs are JsonIgnore. A def therefore survives a save only if StoreJSON ran before it, and comes
 * back only once FromJSON runs after loading.
 */
using System;
using BattleTech.Serialization;
using fastJSON;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// One unit chosen for a lance: the unit and pilot ids with their type and, once resolved, the
    /// defs themselves. For saving, the defs are kept as JSON (StoreJSON) and rebuilt from it
    /// (FromJSON).
    /// </summary>
    [SerializableContract("SpawnableUnit")]
    public class SpawnableUnit
    {
        [SerializableMember(SerializationTarget.SaveGame)]
        public string PlayerGuid { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string UnitId { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public string PilotId { get; private set; }

        [SerializableMember(SerializationTarget.SaveGame)]
        public UnitType unitType;

        [SerializableMember(SerializationTarget.SaveGame)]
        private string unitJson;

        [SerializableMember(SerializationTarget.SaveGame)]
        private string pilotJson;

        [JsonIgnore]
        public ActorDef Unit { get; private set; }

        [JsonIgnore]
        public PilotDef Pilot { get; private set; }

        protected SpawnableUnit()
        {
        }

        public SpawnableUnit(string playerGuid, string unitId, string pilotId, UnitType unitType)
        {
            this.PlayerGuid = playerGuid;
            this.UnitId = unitId;
            this.PilotId = pilotId;
            this.unitType = unitType;
        }

        /// <summary>
        /// The ids are read from each def's Description.Id. A null def gives a null id and leaves
        /// that Unit or Pilot null.
        /// </summary>
        public SpawnableUnit(string playerGuid, PilotableActorDef unit, PilotDef pilot, UnitType unitType)
            : this(playerGuid, unit == null ? null : unit.Description.Id, pilot == null ? null : pilot.Description.Id, unitType)
        {
            this.Unit = unit;
            this.Pilot = pilot;
        }

        public void SetDefs(ActorDef unit, PilotDef pilot)
        {
            this.Unit = unit;
            this.Pilot = pilot;
        }

        public void StoreJSON()
        {
            // Only a unit implementing IJsonTemplated is stored; any other ActorDef leaves
            // unitJson null. Calling StoreJSON with no defs set clears both strings.
            IJsonTemplated unitTemplated = this.Unit as IJsonTemplated;
            this.unitJson = unitTemplated == null ? null : unitTemplated.ToJSON();
            this.pilotJson = this.Pilot == null ? null : this.Pilot.ToJSON();
        }

        public void FromJSON()
        {
            if (!string.IsNullOrEmpty(this.unitJson))
            {
                ActorDef unit;
                // The concrete def type comes from unitType, not from the JSON: Vehicle gives a
                // VehicleDef, Turret a TurretDef, and any other value a MechDef.
                switch (this.unitType)
                {
                    case UnitType.Vehicle:
                        unit = new VehicleDef();
                        break;
                    case UnitType.Turret:
                        unit = new TurretDef();
                        break;
                    default:
                        unit = new MechDef();
                        break;
                }
                ((IJsonTemplated)unit).FromJSON(this.unitJson);
                this.Unit = unit;
            }
            // A null or empty string leaves the current Pilot (and above, the current Unit)
            // untouched, so FromJSON never clears a def.
            if (!string.IsNullOrEmpty(this.pilotJson))
            {
                PilotDef pilot = new PilotDef();
                pilot.FromJSON(this.pilotJson);
                this.Pilot = pilot;
            }
        }
    }
}
