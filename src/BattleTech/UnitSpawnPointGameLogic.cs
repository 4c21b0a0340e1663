/*
 * Decides which unit and pilot a spawn point produces and turns that choice into a live actor.
 * Each unit type keeps its def id in its own field, where marker strings can stand in for a real
 * id. UnitDefId reads the field for the current unitType, SetUnitDefId leaves only one of them
 * set, and IsUnitDefNone lets Spawn stop early. Spawn resolves the pilot, heraldry and unit def
 * from the combat's DataManager, builds the actor and hands it to combat, team and lance. Save and
 * Load add only spawnedUnitGuid to what the base class writes, while ToJSON and FromJSON carry the
 * whole object.
 */
using System;
using System.Collections.Generic;
using BattleTech.Data;
using BattleTech.Serialization;
using fastJSON;
using UnityEngine;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// One unit's place in a lance: which unit (mech, vehicle or turret def) and pilot spawn here,
    /// set by the contract (UnitSpawnPointOverride) or by its own ids. Spawn builds the actor from
    /// the loaded defs, places it at this object's position and facing, builds its scene object
    /// (InitGameRep), adds it to the team and lance and announces it (UnitSpawnedMessage).
    /// </summary>
    [SerializableContract("UnitSpawnPointGameLogic")]
    public class UnitSpawnPointGameLogic : EncounterObjectGameLogic
    {
        /// <summary>
        /// Marker values for the id fields. The None markers make IsUnitDefNone true.
        /// PilotDef_Tagged, PilotDef_InheritLance and PilotDef_Commander make Spawn fall back to
        /// PilotDef_Default, the only one of these that Spawn looks up as a real pilot def id.
        /// </summary>
        public const string MechDef_None = "mechDef_None";
        public const string MechDef_Tagged = "mechDef_Tagged";
        public const string MechDef_InheritLance = "mechDef_InheritLance";
        public const string VehicleDef_None = "vehicleDef_None";
        public const string VehicleDef_Tagged = "vehicleDef_Tagged";
        public const string VehicleDef_InheritLance = "vehicleDef_InheritLance";
        public const string TurretDef_None = "turretDef_None";
        public const string TurretDef_Tagged = "turretDef_Tagged";
        public const string TurretDef_InheritLance = "turretDef_InheritLance";
        public const string PilotDef_Default = "pilotdef_rookie";
        public const string PilotDef_Tagged = "pilotDef_Tagged";
        public const string PilotDef_InheritLance = "pilotDef_InheritLance";
        public const string PilotDef_Commander = "pilotDef_Commander";

        /// <summary>
        /// Shared by every spawn point and kept out of both serializers, since it is a runtime
        /// logger and not part of the point's data.
        /// </summary>
        [NonSerialized]
        [JsonIgnore]
        private static readonly ILog spawnLogger = Logger.GetLogger("EncounterLogic.Spawn");

        /// <summary>
        /// Selects which of mechDefId, vehicleDefId and turretDefId UnitDefId reads and which def
        /// table Spawn searches; a new point starts as a mech.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public UnitType unitType = UnitType.Mech;

        [SerializableMember(SerializationTarget.All)]
        public string mechDefId = MechDef_None;

        [SerializableMember(SerializationTarget.All)]
        public string vehicleDefId = VehicleDef_None;

        [SerializableMember(SerializationTarget.All)]
        public string turretDefId = TurretDef_None;

        [SerializableMember(SerializationTarget.All)]
        public string pilotDefId = PilotDef_Default;

        [SerializableMember(SerializationTarget.All)]
        public string customUnitName;

        [SerializableMember(SerializationTarget.All)]
        public string customHeraldryDefId;

        [SerializableMember(SerializationTarget.All)]
        public TagSet unitTagSet = new TagSet();

        [SerializableMember(SerializationTarget.All)]
        public TagSet unitExcludedTagSet = new TagSet();

        [SerializableMember(SerializationTarget.All)]
        public TagSet spawnEffectTags = new TagSet();

        [SerializableMember(SerializationTarget.All)]
        public TagSet pilotTagSet = new TagSet();

        [SerializableMember(SerializationTarget.All)]
        public TagSet pilotExcludedTagSet = new TagSet();

        /// <summary>
        /// The GUID of the actor spawned here (empty until Spawn).
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public string spawnedUnitGuid = string.Empty;

        public UnitSpawnPointGameLogic()
        {
        }

        public override TaggedObjectType Type
        {
            get { return TaggedObjectType.UnitSpawner; }
        }

        /// <summary>
        /// The def id of the current unit type.
        /// </summary>
        public string UnitDefId
        {
            get
            {
                // Vehicle and Turret read their own fields; Mech and any other UnitType value fall
                // through to mechDefId.
                switch (this.unitType)
                {
                    case UnitType.Vehicle:
                        return this.vehicleDefId;
                    case UnitType.Turret:
                        return this.turretDefId;
                    default:
                        return this.mechDefId;
                }
            }
        }

        public bool IsUnitDefNone
        {
            get
            {
                // Null, empty or any of the three None markers counts, whatever unitType is.
                // Tagged and InheritLance markers are not None, so Spawn goes on to look them up
                // as def ids.
                string id = this.UnitDefId;
                return string.IsNullOrEmpty(id) || id == MechDef_None || id == VehicleDef_None || id == TurretDef_None;
            }
        }

        /// <summary>
        /// Sets the unit type and its def id; the ids of the other types become None.
        /// </summary>
        public void SetUnitDefId(string unitDefId, UnitType unitType)
        {
            // All three ids are reset before one is set. After SetUnitDefId("x", UnitType.Turret),
            // turretDefId is "x" and the mech and vehicle ids read None, so UnitDefId and
            // IsUnitDefNone have only one id to judge.
            this.unitType = unitType;
            this.mechDefId = MechDef_None;
            this.vehicleDefId = VehicleDef_None;
            this.turretDefId = TurretDef_None;
            switch (unitType)
            {
                case UnitType.Vehicle:
                    this.vehicleDefId = unitDefId;
                    break;
                case UnitType.Turret:
                    this.turretDefId = unitDefId;
                    break;
                default:
                    this.mechDefId = unitDefId;
                    break;
            }
        }

        /// <summary>
        /// The actor's GUID is derived from this spawn point's, so a reloaded encounter names the
        /// same unit the same way.
        /// </summary>
        public string UnitGuid
        {
            // For an encounterObjectGuid of "abc" this gives "abc.Unit"; Spawn passes it to
            // whichever actor constructor it calls.
            get { return this.encounterObjectGuid + ".Unit"; }
        }

        /// <summary>
        /// Builds the actor from the loaded defs and puts it on the map. Returns null when the
        /// point is empty (None) or the defs are not loaded.
        /// </summary>
        public AbstractActor Spawn(Team team, Lance lance)
        {
            // Returns before any lookup and without a warning: with no unit chosen there is
            // nothing to build, and without Combat there is no DataManager to read from.
            if (this.IsUnitDefNone || this.Combat == null)
            {
                return null;
            }
            DataManager dataManager = this.Combat.DataManager;
            // Null, empty and the Tagged, InheritLance and Commander markers all become
            // PilotDef_Default. Any other value is used as a pilot def id as it stands, so an id
            // that is not loaded ends the spawn at the warning below.
            string pilotId = string.IsNullOrEmpty(this.pilotDefId) || this.pilotDefId == PilotDef_Tagged || this.pilotDefId == PilotDef_InheritLance || this.pilotDefId == PilotDef_Commander
                ? PilotDef_Default
                : this.pilotDefId;
            PilotDef pilotDef;
            if (!dataManager.PilotDefs.TryGet(pilotId, out pilotDef))
            {
                this.LogWarning(string.Format("pilot def [{0}] is not loaded; nothing spawns", pilotId));
                return null;
            }
            HeraldryDef heraldry = null;
            // Heraldry is optional: a custom id that is not loaded is not logged, and the spawn
            // still goes ahead.
            if (!string.IsNullOrEmpty(this.customHeraldryDefId))
            {
                dataManager.Heraldries.TryGet(this.customHeraldryDefId, out heraldry);
            }
            // A new TagSet built from this object's encounterTags is handed to the actor.
            TagSet additionalTags = new TagSet(this.encounterTags);
            AbstractActor actor = null;
            string defId = this.UnitDefId;
            // Each branch leaves actor null when its def is not loaded, and the one check after
            // the switch turns that into a single warning for all types. A unitType outside these
            // three cases also leaves actor null, even though UnitDefId read mechDefId for it.
            switch (this.unitType)
            {
                case UnitType.Mech:
                {
                    MechDef mechDef;
                    if (dataManager.MechDefs.TryGet(defId, out mechDef))
                    {
                        actor = new Mech(mechDef, pilotDef, additionalTags, this.UnitGuid, this.Combat, this.encounterObjectGuid, heraldry);
                    }
                    break;
                }
                case UnitType.Vehicle:
                {
                    VehicleDef vehicleDef;
                    if (dataManager.VehicleDefs.TryGet(defId, out vehicleDef))
                    {
                        actor = new Vehicle(vehicleDef, pilotDef, additionalTags, this.UnitGuid, this.Combat, this.encounterObjectGuid, heraldry);
                    }
                    break;
                }
                case UnitType.Turret:
                {
                    TurretDef turretDef;
                    if (dataManager.TurretDefs.TryGet(defId, out turretDef))
                    {
                        actor = new Turret(turretDef, pilotDef, additionalTags, this.UnitGuid, this.Combat, this.encounterObjectGuid, heraldry);
                    }
                    break;
                }
            }
            if (actor == null)
            {
                this.LogWarning(string.Format("{0} def [{1}] is not loaded; nothing spawns", this.unitType, defId));
                return null;
            }
            // The actor takes this object's world position and only the yaw of its rotation. Then
            // come the scene object, registration with Combat, team and lance, so the
            // UnitSpawnedMessage goes out only after all of these are done.
            actor.Init(this.transform.position, this.transform.rotation.eulerAngles.y, true);
            actor.InitGameRep(null);
            this.Combat.AddActor(actor);
            actor.AddToTeam(team);
            actor.SetLance(lance);
            // Taken from the actor itself; this is the only value that Save and Load keep for the
            // point.
            this.spawnedUnitGuid = actor.GUID;
            spawnLogger.Log(string.Format("{0} spawned {1} [{2}] for team {3}", this.name, defId, actor.GUID, team == null ? "none" : team.DisplayName));
            this.Combat.MessageCenter.PublishMessage(new UnitSpawnedMessage(this.encounterObjectGuid, actor.GUID));
            return actor;
        }

        /// <summary>
        /// Must count exactly what Save writes after the base class, which here is the one string.
        /// </summary>
        public override int Size()
        {
            return base.Size() + ZENVORIA.Util.Serialization.StorageSpaceString(this.spawnedUnitGuid);
        }

        public override void Save(SerializationStream stream)
        {
            // Load reads in the same order: base data first, then spawnedUnitGuid.
            base.Save(stream);
            stream.PutString(this.spawnedUnitGuid);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.spawnedUnitGuid = stream.GetString();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<UnitSpawnPointGameLogic>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<UnitSpawnPointGameLogic>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template is the JSON of a new instance, so it shows the field defaults such as
            // mechDef_None and pilotdef_rookie.
            return JSONSerializationUtility.ToJSON<UnitSpawnPointGameLogic>(new UnitSpawnPointGameLogic());
        }
    }
}
