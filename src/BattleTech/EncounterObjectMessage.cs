/*
 * Message-center messages about encounter objects, built on EncounterObjectMessage, which stores
 * an acting and an affected object GUID and writes both strings after the base fields. Most
 * subclasses add only a MessageType and JSON overrides and inherit the base Size, Save and Load,
 * so any extra fields they declare stay out of that binary stream. TakeDamageMessage and
 * AbilityMessage extend Size, Save and Load with their own values, each time after calling the
 * base version. Several subclasses expose read-only properties that rename the two GUIDs, and the
 * actor-state messages pass null as the acting GUID and the actor as the affected one.
 */
using BattleTech.Serialization;
using ZENVORIA.Util;
using System;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Base of the messages about encounter objects: the GUID of the object that acted and of the
    /// one acted upon. Both are saved as strings, before a subclass's own fields.
    /// </summary>
    public abstract class EncounterObjectMessage : MessageCenterMessage
    {
        /// <summary>
        /// GUID of the object that caused the event; the actor-state messages below pass null here.
        /// </summary>
        public string actingObjectGuid;

        /// <summary>
        /// GUID of the object the event concerns; several subclasses expose it under names such as
        /// EjectedGuid or DestroyedGuid.
        /// </summary>
        public string affectedObjectGuid;

        /// <summary>
        /// Protected so subclasses can declare their own private parameterless constructors that
        /// chain here; leaves both GUIDs null.
        /// </summary>
        protected EncounterObjectMessage()
        {
        }

        protected EncounterObjectMessage(string actingObjectGuid, string affectedObjectGuid)
        {
            this.actingObjectGuid = actingObjectGuid;
            this.affectedObjectGuid = affectedObjectGuid;
        }

        /// <summary>
        /// Mirrors Save: the base size plus the storage computed from each GUID string, in the same
        /// two steps Save writes them.
        /// </summary>
        public override int Size()
        {
            return base.Size()
                + ZENVORIA.Util.Serialization.StorageSpaceString(this.actingObjectGuid)
                + ZENVORIA.Util.Serialization.StorageSpaceString(this.affectedObjectGuid);
        }

        public override void Save(SerializationStream stream)
        {
            // Base fields first, then acting before affected; Load reads in this same order, and
            // subclasses append their own values only after this call returns.
            base.Save(stream);
            stream.PutString(this.actingObjectGuid);
            stream.PutString(this.affectedObjectGuid);
        }

        /// <summary>
        /// Reads the two GUIDs after the base in Save's order; a subclass's Load must call this
        /// first so its own reads start past the GUIDs.
        /// </summary>
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.actingObjectGuid = stream.GetString();
            this.affectedObjectGuid = stream.GetString();
        }
    }

    /// <summary>
    /// Reports damage from the acting object to the affected one, along with a hit location for a
    /// mech, a vehicle or a turret target.
    /// </summary>
    [SerializableContract("TakeDamageMessage")]
    public class TakeDamageMessage : EncounterObjectMessage
    {
        #region PARAMS
        [SerializableMember(SerializationTarget.Networking)]
        public float Damage;

        [SerializableMember(SerializationTarget.Networking)]
        public ArmorLocation MechLocation;

        [SerializableMember(SerializationTarget.Networking)]
        public VehicleChassisLocations VehicleLocation;

        /// <summary>
        /// Starts at Structure, while MechLocation and VehicleLocation start at their enum's
        /// default value; each constructor sets at most one of the three locations, so the other
        /// two keep these starting values.
        /// </summary>
        [SerializableMember(SerializationTarget.Networking)]
        public BuildingLocation TurretLocation = BuildingLocation.Structure;

        /// <summary>
        /// Sets damage only; all three locations keep their starting values.
        /// </summary>
        public TakeDamageMessage(string sourceGuid, string targetGuid, float Damage)
            : base(sourceGuid, targetGuid)
        {
            this.Damage = Damage;
        }

        /// <summary>
        /// Used for mech hits; VehicleLocation stays at its default and TurretLocation at
        /// Structure.
        /// </summary>
        public TakeDamageMessage(string sourceGuid, string targetGuid, float Damage, ArmorLocation MechLocation)
            : base(sourceGuid, targetGuid)
        {
            this.Damage = Damage;
            this.MechLocation = MechLocation;
        }

        public TakeDamageMessage(string sourceGuid, string targetGuid, float Damage, VehicleChassisLocations VehicleLocation)
            : base(sourceGuid, targetGuid)
        {
            this.Damage = Damage;
            this.VehicleLocation = VehicleLocation;
        }

        public TakeDamageMessage(string sourceGuid, string targetGuid, float Damage, BuildingLocation TurretLocation)
            : base(sourceGuid, targetGuid)
        {
            this.Damage = Damage;
            this.TurretLocation = TurretLocation;
        }
        #endregion

        #region OVERRIDES
        /// <summary>
        /// Private, so code outside the class must go through a constructor that takes GUIDs and
        /// damage; this one leaves every field at its starting value.
        /// </summary>
        private TakeDamageMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnTakeDamage;
            }
        }

        /// <summary>
        /// Counts the float plus each location as the string from its ToString, because Save writes
        /// enum names rather than numbers; the sum must match Save field for field.
        /// </summary>
        public override int Size()
        {
            return base.Size()
                 + ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT
                 + ZENVORIA.Util.Serialization.StorageSpaceString(MechLocation.ToString())
                 + ZENVORIA.Util.Serialization.StorageSpaceString(VehicleLocation.ToString())
                 + ZENVORIA.Util.Serialization.StorageSpaceString(TurretLocation.ToString());
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            stream.PutFloat(Damage);
            // Locations are written as enum names; Load turns them back with Enum.Parse, so the
            // three strings must stay in this order.
            stream.PutString(MechLocation.ToString());
            stream.PutString(VehicleLocation.ToString());
            stream.PutString(TurretLocation.ToString());
        }

        /// <summary>
        /// Reverses Save step by step: base and GUIDs, then the float, then the three location
        /// names parsed back into enums.
        /// </summary>
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            Damage = stream.GetFloat();
            // Enum.Parse throws ArgumentException when the string names no member of the target
            // enum, so a stored name that is not in the current enum makes Load fail.
            MechLocation = (ArmorLocation)Enum.Parse(typeof(ArmorLocation), stream.GetString());
            VehicleLocation = (VehicleChassisLocations)Enum.Parse(typeof(VehicleChassisLocations), stream.GetString());
            TurretLocation = (BuildingLocation)Enum.Parse(typeof(BuildingLocation), stream.GetString());
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<TakeDamageMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<TakeDamageMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template uses "0" for both GUIDs and zero damage, and the locations keep their
            // starting values.
            return JSONSerializationUtility.ToJSON<TakeDamageMessage>(new TakeDamageMessage("0", "0", 0.0f));
        }
        #endregion
    }

    /// <summary>
    /// Carries an actor's heat level, with the actor as the affected GUID and no acting object.
    /// </summary>
    [SerializableContract("HeatChangedMessage")]
    public class HeatChangedMessage : EncounterObjectMessage
    {
        #region PARAMS

        #region FIELDS
        /// <summary>
        /// Marked for networking but not written by the inherited Save, so the binary stream holds
        /// only the GUIDs; because the setter is private, outside code can set it only through the
        /// constructor.
        /// </summary>
        [SerializableMember(SerializationTarget.Networking)]
        public float CurrentHeat { get; private set; }
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Leaves CurrentHeat at 0.
        /// </summary>
        public HeatChangedMessage(string ActorGUID) : base(null, ActorGUID) { }
        public HeatChangedMessage(string ActorGUID, float currentHeat) : base(null, ActorGUID)
        {
            CurrentHeat = currentHeat;
        }
        #endregion

        #endregion

        #region OVERRIDES
        private HeatChangedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnHeatChanged;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<HeatChangedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<HeatChangedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<HeatChangedMessage>(new HeatChangedMessage("0"));
        }
        #endregion
    }

    [SerializableContract("StabilityChangedMessage")]
    public class StabilityChangedMessage : EncounterObjectMessage
    {
        #region PARAMS

        #region FIELDS
        [SerializableMember(SerializationTarget.Networking)]
        public float CurrentStability { get; private set; }
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Without a stability value it stores -1, whereas HeatChangedMessage leaves its value at 0
        /// in the same case.
        /// </summary>
        public StabilityChangedMessage(string ActorGUID) : base(null, ActorGUID)
        {
            CurrentStability = -1.0f;
        }
        public StabilityChangedMessage(string ActorGUID, float currentStability) : base(null, ActorGUID)
        {
            CurrentStability = currentStability;
        }
        #endregion
        #endregion

        #region OVERRIDES
        private StabilityChangedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnStabilityChanged;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<StabilityChangedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<StabilityChangedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<StabilityChangedMessage>(new StabilityChangedMessage("0"));
        }
        #endregion
    }

    [SerializableContract("EvasiveChangedMessage")]
    public class EvasiveChangedMessage : EncounterObjectMessage
    {
        #region PARAMS

        #region FIELDS
        [SerializableMember(SerializationTarget.Networking)]
        public int CurrentPips { get; private set; }
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Without a pip count, CurrentPips is set to -1.
        /// </summary>
        public EvasiveChangedMessage(string ActorGUID) : base(null, ActorGUID)
        {
            CurrentPips = -1;
        }
        public EvasiveChangedMessage(string ActorGUID, int currentEvasivePips) : base(null, ActorGUID)
        {
            CurrentPips = currentEvasivePips;
        }
        #endregion
        #endregion

        #region OVERRIDES
        private EvasiveChangedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnEvasiveChanged;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<EvasiveChangedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<EvasiveChangedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<StabilityChangedMessage>(new StabilityChangedMessage("0"));
        }
        #endregion
    }

    /// <summary>
    /// Carries only the actor GUID and no value, so the event is conveyed by the message type
    /// alone.
    /// </summary>
    [SerializableContract("UnsteadyChangedMessage")]
    public class UnsteadyChangedMessage : EncounterObjectMessage
    {
        #region PARAMS

        #region CONSTRUCTORS
        [SerializableMember(SerializationTarget.Networking)]
        public UnsteadyChangedMessage(string ActorGUID) : base(null, ActorGUID) { }
        #endregion
        #endregion

        #region OVERRIDES
        private UnsteadyChangedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnUnsteadyChanged;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<UnsteadyChangedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<UnsteadyChangedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<StabilityChangedMessage>(new StabilityChangedMessage("0"));
        }
        #endregion
    }

    /// <summary>
    /// Ejection message with the ejecting object as the acting GUID and the ejected actor as the
    /// affected one.
    /// </summary>
    [SerializableContract("EjectActorMessage")]
    public class EjectActorMessage : EncounterObjectMessage
    {
        #region PARAMS
        /// <summary>
        /// deathMethod and showEjectionAnimation are plain fields outside the inherited Save and
        /// Load, so the binary stream does not carry them.
        /// </summary>
        public DeathMethod deathMethod;
        public bool showEjectionAnimation;

        public EjectActorMessage(string ejectedByObjectGuid, string ejectedObjectGuid, DeathMethod deathMethod, bool showEjectionAnimation)
          : base(ejectedByObjectGuid, ejectedObjectGuid)
        {
            this.deathMethod = deathMethod;
            this.showEjectionAnimation = showEjectionAnimation;
        }
        #endregion

        #region OVERRIDES
        private EjectActorMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.EjectActor;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<EjectActorMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<EjectActorMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // DeathMethod.NOT_SET and false fill the two extra fields in the template.
            return JSONSerializationUtility.ToJSON<EjectActorMessage>(new EjectActorMessage("0", "0", DeathMethod.NOT_SET, false));
        }
        #endregion
    }

    /// <summary>
    /// Carries no death method or animation flag; the two properties below only rename the base
    /// GUIDs.
    /// </summary>
    [SerializableContract("ActorEjectedMessage")]
    public class ActorEjectedMessage : EncounterObjectMessage
    {
        #region PARAMS

        public ActorEjectedMessage(string ejectedByObjectGuid, string ejectedObjectGuid)
          : base(ejectedByObjectGuid, ejectedObjectGuid)
        {
        }

        /// <summary>
        /// Read-only alias of actingObjectGuid; EjectedGuid below does the same for
        /// affectedObjectGuid.
        /// </summary>
        public string EjectedByGUID
        {
            get
            {
                return actingObjectGuid;
            }
        }

        public string EjectedGuid
        {
            get
            {
                return affectedObjectGuid;
            }
        }
        #endregion

        #region OVERRIDES
        private ActorEjectedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnActorEjected;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ActorEjectedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ActorEjectedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ActorEjectedMessage>(new ActorEjectedMessage("0", "0"));
        }
        #endregion
    }

    /// <summary>
    /// Structure-exposed report with the exposing object as the acting GUID and the exposed one as
    /// the affected GUID, both read through the aliases below.
    /// </summary>
    [SerializableContract("OnStructureExposedMessage")]
    public class OnStructureExposedMessage : EncounterObjectMessage
    {
        #region PARAMS

        public OnStructureExposedMessage(string structureExposedByGuid, string structureExposedGuid)
          : base(structureExposedByGuid, structureExposedGuid)
        {
        }

        public string StructureExposedByGuid
        {
            get
            {
                return actingObjectGuid;
            }
        }

        public string StructureExposedGuid
        {
            get
            {
                return affectedObjectGuid;
            }
        }
        #endregion

        #region OVERRIDES
        private OnStructureExposedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnStructureExposed;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<OnStructureExposedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<OnStructureExposedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<OnStructureExposedMessage>(new OnStructureExposedMessage("0", "0"));
        }
        #endregion
    }

    /// <summary>
    /// Derives from MessageCenterMessage directly, so it carries no GUIDs; the event is its
    /// MessageType alone, and its constructor is public because there is nothing to supply.
    /// </summary>
    [SerializableContract("OnArtillerySequenceCompleteMessage")]
    public class OnArtillerySequenceCompleteMessage : MessageCenterMessage
    {
        #region OVERRIDES
        public OnArtillerySequenceCompleteMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnArtillerySequenceComplete;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<OnArtillerySequenceCompleteMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<OnArtillerySequenceCompleteMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<OnArtillerySequenceCompleteMessage>(
               new OnArtillerySequenceCompleteMessage());
        }
        #endregion
    }

    /// <summary>
    /// Despawn message whose deathMethod, like EjectActorMessage's, stays out of the inherited
    /// binary Save and Load.
    /// </summary>
    [SerializableContract("DespawnActorMessage")]
    public class DespawnActorMessage : EncounterObjectMessage
    {
        #region PARAMS

        #region FIELDS
        public DeathMethod deathMethod;
        #endregion

        #region CONSTRUCTORS
        public DespawnActorMessage(string despawnedByObjectGuid, string despawnedObjectGuid, DeathMethod deathMethod)
          : base(despawnedByObjectGuid, despawnedObjectGuid)
        {
            this.deathMethod = deathMethod;
        }
        #endregion
        #endregion

        #region OVERRIDES
        private DespawnActorMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.DespawnActor;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<DespawnActorMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<DespawnActorMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<DespawnActorMessage>(new DespawnActorMessage("0", "0", DeathMethod.NOT_SET));
        }
        #endregion
    }

    /// <summary>
    /// Carries only the two GUIDs, read through the DespawnedByGUID and DespawnedGuid aliases.
    /// </summary>
    [SerializableContract("ActorDespawnedMessage")]
    public class ActorDespawnedMessage : EncounterObjectMessage
    {
        #region PARAMS

        #region CONSTRUCTORS
        public ActorDespawnedMessage(string despawnedByObjectGuid, string despawnedObjectGuid)
          : base(despawnedByObjectGuid, despawnedObjectGuid)
        {
        }
        #endregion

        #region FIELDS
        public string DespawnedByGUID
        {
            get
            {
                return actingObjectGuid;
            }
        }

        public string DespawnedGuid
        {
            get
            {
                return affectedObjectGuid;
            }
        }
        #endregion
        #endregion

        #region OVERRIDES
        private ActorDespawnedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnActorDespawned;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ActorDespawnedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ActorDespawnedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ActorDespawnedMessage>(new ActorDespawnedMessage("0", "0"));
        }
        #endregion
    }

    /// <summary>
    /// Carries the destroying and destroyed GUIDs with no extra state and, unlike
    /// ActorDestroyedMessage, exposes no alias properties.
    /// </summary>
    [SerializableContract("DestroyActorMessage")]
    public class DestroyActorMessage : EncounterObjectMessage
    {
        #region PARAMS

        #region CONSTRUCTORS
        public DestroyActorMessage(string destroyedByObjectGuid, string destroyedObjectGuid)
          : base(destroyedByObjectGuid, destroyedObjectGuid)
        {
        }
        #endregion
        #endregion

        #region OVERRIDES
        private DestroyActorMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.DestroyActor;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<DestroyActorMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<DestroyActorMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<DestroyActorMessage>(new DestroyActorMessage("0", "0"));
        }
        #endregion
    }

    /// <summary>
    /// The attacker is the acting GUID and the target the affected one, read through AttackedByGUID
    /// and AttackedGuid.
    /// </summary>
    [SerializableContract("ActorAttackedMessage")]
    public class ActorAttackedMessage : EncounterObjectMessage
    {
        #region PARAMS

        #region CONSTRUCTORS
        public ActorAttackedMessage(string attackedByObjectGuid, string attackedObjectGuid)
          : base(attackedByObjectGuid, attackedObjectGuid)
        {
        }
        #endregion

        #region FIELDS
        public string AttackedByGUID
        {
            get
            {
                return actingObjectGuid;
            }
        }

        public string AttackedGuid
        {
            get
            {
                return affectedObjectGuid;
            }
        }
        #endregion
        #endregion

        #region OVERRIDES
        private ActorAttackedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnActorAttacked;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ActorAttackedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ActorAttackedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ActorAttackedMessage>(new ActorAttackedMessage("0", "0"));
        }
        #endregion
    }

    [SerializableContract("ActorDestroyedMessage")]
    public class ActorDestroyedMessage : EncounterObjectMessage
    {
        #region PARAMS

        #region CONSTRUCTORS
        public ActorDestroyedMessage(string destroyedByObjectGuid, string destroyedObjectGuid)
          : base(destroyedByObjectGuid, destroyedObjectGuid)
        {
        }
        #endregion

        #region FIELDS
        public string DestroyedByGUID
        {
            get
            {
                return actingObjectGuid;
            }
        }

        public string DestroyedGuid
        {
            get
            {
                return affectedObjectGuid;
            }
        }
        #endregion
        #endregion

        #region OVERRIDES
        private ActorDestroyedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnActorDestroyed;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<ActorDestroyedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<ActorDestroyedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<ActorDestroyedMessage>(new ActorDestroyedMessage("0", "0"));
        }
        #endregion
    }

    /// <summary>
    /// The pilot's actor is the affected GUID; CurrentDamage is an int and, like the other
    /// actor-state values, is not in the binary stream.
    /// </summary>
    [SerializableContract("PilotDamagedMessage")]
    public class PilotDamagedMessage : EncounterObjectMessage
    {
        #region PARAMS

        #region FIELDS
        [SerializableMember(SerializationTarget.Networking)]
        public int CurrentDamage { get; private set; }
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Leaves CurrentDamage at 0.
        /// </summary>
        public PilotDamagedMessage(string ActorGUID) : base(null, ActorGUID)
        {
        }

        public PilotDamagedMessage(string ActorGUID, int currentDamage) : base(null, ActorGUID)
        {
            CurrentDamage = currentDamage;
        }
        #endregion
        #endregion

        #region OVERRIDES
        private PilotDamagedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnPilotTakeDamage;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<PilotDamagedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<PilotDamagedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<PilotDamagedMessage>(new PilotDamagedMessage("0"));
        }
        #endregion
    }

    /// <summary>
    /// Passes the same team GUID as both acting and affected object, so either field identifies the
    /// team.
    /// </summary>
    [SerializableContract("MoraleChangedMessage")]
    public class MoraleChangedMessage : EncounterObjectMessage
    {
        #region PARAMS

        #region CONSTRUCTORS
        public MoraleChangedMessage(string teamGUID)
          : base(teamGUID, teamGUID)
        {
        }
        #endregion
        #endregion

        #region OVERRIDES
        private MoraleChangedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnMoraleChanged;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<MoraleChangedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<MoraleChangedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<PilotDamagedMessage>(new PilotDamagedMessage("0"));
        }
        #endregion
    }

    /// <summary>
    /// Carries an ability id and two positions alongside the creator and target GUIDs; unlike most
    /// siblings, it extends Size, Save and Load so these values reach the binary stream.
    /// </summary>
    [SerializableContract("AbilityMessage")]
    public class AbilityMessage : EncounterObjectMessage
    {
        #region PARAMS

        #region CONSTRUCTORS
        public AbilityMessage(string creatorID, string targetID, string abilityID, Vector3 positionA, Vector3 positionB)
          : base(creatorID, targetID)
        {
            this.abilityID = abilityID;
            this.positionA = positionA;
            this.positionB = positionB;
        }
        #endregion

        #region FIELDS
        [SerializableMember(SerializationTarget.Networking)]
        public string abilityID { get; private set; }

        [SerializableMember(SerializationTarget.Networking)]
        public Vector3 positionA { get; private set; }

        [SerializableMember(SerializationTarget.Networking)]
        public Vector3 positionB { get; private set; }
        #endregion
        #endregion

        #region OVERRIDES
        /// <summary>
        /// Protected rather than private so the three subclasses below can declare private
        /// parameterless constructors that chain to it.
        /// </summary>
        protected AbilityMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnAbilityActivated;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<AbilityMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<AbilityMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<AbilityMessage>(new AbilityMessage("-1", "-2", "-3", Vector3.zero, Vector3.zero));
        }

        /// <summary>
        /// Base GUID storage, then the id string, then two fixed Vector3 slots, matching the three
        /// values Save appends.
        /// </summary>
        public override int Size()
        {
            return base.Size()
                 + ZENVORIA.Util.Serialization.StorageSpaceString(this.abilityID)
                 + ZENVORIA.Util.Serialization.STORAGE_SPACE_VECTOR3
                 + ZENVORIA.Util.Serialization.STORAGE_SPACE_VECTOR3;
        }

        public override bool ShouldSave()
        {
            return base.ShouldSave();
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
            // Appended after the base GUIDs; Load reads the id, positionA and positionB in this
            // same order.
            stream.PutString(this.abilityID);
            stream.PutVector3(this.positionA);
            stream.PutVector3(this.positionB);
        }

        /// <summary>
        /// Reads the base and GUIDs, then the id and the two positions, matching Save; the private
        /// setters can be assigned here because this is the declaring class.
        /// </summary>
        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
            this.abilityID = stream.GetString();
            this.positionA = stream.GetVector3();
            this.positionB = stream.GetVector3();
        }

        public override void LoadComplete()
        {
            base.LoadComplete();
        }
        #endregion
    }

    /// <summary>
    /// The player's lance is the acting GUID and the detected lance the affected one.
    /// </summary>
    [SerializableContract("LanceDetectedMessage")]
    public class LanceDetectedMessage : EncounterObjectMessage
    {
        #region PARAMS

        #region CONSTRUCTORS
        public LanceDetectedMessage(string playerLanceGUID, string detectedLanceGUID)
          : base(playerLanceGUID, detectedLanceGUID)
        {
        }
        #endregion
        #endregion

        #region OVERRIDES
        private LanceDetectedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnLanceDetected;
            }
        }

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<LanceDetectedMessage>(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<LanceDetectedMessage>(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<LanceDetectedMessage>(new LanceDetectedMessage("-1", "-2"));
        }
        #endregion
    }

    /// <summary>
    /// Adds nothing to AbilityMessage: it reports the same OnAbilityActivated type, and its
    /// payload, serialization and JSON methods come from the base class unchanged.
    /// </summary>
    [SerializableContract("AbilityActivatedMessage")]
    public class AbilityActivatedMessage : AbilityMessage
    {
        #region CONSTRUCTORS
        public AbilityActivatedMessage(string creatorID, string targetID, string abilityID, Vector3 positionA, Vector3 positionB)
          : base(creatorID, targetID, abilityID, positionA, positionB)
        {
        }
        #endregion

        #region OVERRIDES
        private AbilityActivatedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnAbilityActivated;
            }
        }
        #endregion
    }

    /// <summary>
    /// Same payload as AbilityMessage; only the reported MessageType, OnAbilityInvoked, differs.
    /// </summary>
    [SerializableContract("AbilityInvokedMessage")]
    public class AbilityInvokedMessage : AbilityMessage
    {
        #region CONSTRUCTORS
        public AbilityInvokedMessage(string creatorID, string targetID, string abilityID, Vector3 positionA, Vector3 positionB)
          : base(creatorID, targetID, abilityID, positionA, positionB)
        {
        }
        #endregion

        #region OVERRIDES
        private AbilityInvokedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnAbilityInvoked;
            }
        }
        #endregion
    }

    /// <summary>
    /// Same payload as AbilityMessage; it reports OnAbilityUninvoked instead.
    /// </summary>
    [SerializableContract("AbilityUnInvokedMessage")]
    public class AbilityUnInvokedMessage : AbilityMessage
    {
        #region CONSTRUCTORS
        public AbilityUnInvokedMessage(string creatorID, string targetID, string abilityID, Vector3 positionA, Vector3 positionB)
          : base(creatorID, targetID, abilityID, positionA, positionB)
        {
        }
        #endregion

        #region OVERRIDES
        private AbilityUnInvokedMessage() { }

        public override MessageCenterMessageType MessageType
        {
            get
            {
                return MessageCenterMessageType.OnAbilityUninvoked;
            }
        }
        #endregion
    }
}
