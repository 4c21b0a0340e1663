/*
 * Declares one serializable reference type per kind of encounter object. Each is a thin subclass
 * of EncounterObjectRef<T> that fixes T to one game-logic or objective class and adds no state of
 * its own. Every class carries a SerializableContract string equal to its own class name and has a
 * parameterless constructor. Some classes also pass either a target object or another reference of
 * the same type on to the base constructor. Only LanceSpawnerRef adds behaviour: it resolves the
 * spawner, and the lance that spawner owns, through the combat item registry using the GUID held
 * by the base class.
 */
using BattleTech;
using BattleTech.Designed;
using BattleTech.Serialization;
using System;
using UnityEngine;

// Namespace must be preserved as long as there are serialized objects of this type existing
namespace BattleTech.Framework
{
    // AudioEventRef
    [Serializable, SerializableContract("AudioEventRef")]
    public class AudioEventRef : EncounterObjectRef<AudioEventGameLogic>
    {
        /// <summary>
        /// Empty reference with no target. Every class in this file has this constructor, and for
        /// many of them it is the only one.
        /// </summary>
        public AudioEventRef()
        {
        }

        /// <summary>
        /// Passes the audio event logic straight to the base constructor; this subclass does
        /// nothing more with it.
        /// </summary>
        public AudioEventRef( AudioEventGameLogic aegl ) : base( aegl )
        {
        }
    }

// CameraShakeRef
    [Serializable, SerializableContract("CameraShakeRef")]
    public class CameraShakeRef : EncounterObjectRef<CameraShakeGameLogic>
    {
        /// <summary>
        /// Like every type here, the contract string matches the class name exactly.
        /// </summary>
        public CameraShakeRef()
        {
        }

        /// <summary>
        /// Forwards the camera shake logic to the base constructor unchanged.
        /// </summary>
        public CameraShakeRef( CameraShakeGameLogic csgl ) : base( csgl )
        {
        }
    }

    // DialogueRef
    [Serializable, SerializableContract("DialogueRef")]
    public class DialogueRef : EncounterObjectRef<DialogueGameLogic>
    {
        public DialogueRef()
        {
        }

        /// <summary>
        /// Builds the reference from the dialogue logic it should point at.
        /// </summary>
        public DialogueRef( DialogueGameLogic dgl ) : base( dgl )
        {
        }

        /// <summary>
        /// Copy-style constructor that takes another DialogueRef and passes it on, so the base
        /// class must have an overload that accepts a reference of its own generic type.
        /// </summary>
        public DialogueRef( DialogueRef dr ) : base( dr )
        {
        }
    }

    // DropshipRef
    [Serializable, SerializableContract("DropshipRef")]
    public class DropshipRef : EncounterObjectRef<DropshipGameLogic>
    {
        public DropshipRef()
        {
        }

        /// <summary>
        /// Forwards the dropship logic to the base constructor unchanged.
        /// </summary>
        public DropshipRef( DropshipGameLogic dr ) : base( dr )
        {
        }
    }

    // DropshipLandingSpotRef
    [Serializable, SerializableContract("DropshipLandingSpotRef")]
    public class DropshipLandingSpotRef : EncounterObjectRef<DropshipLandingSpotGameLogic>
    {
        public DropshipLandingSpotRef()
        {
        }

        /// <summary>
        /// Builds the reference from the landing spot logic it should point at.
        /// </summary>
        public DropshipLandingSpotRef( DropshipLandingSpotGameLogic dls ) : base( dls )
        {
        }
    }

    // EscortAndDefendLayerRef
    [Serializable, SerializableContract("EscortAndDefendLayerRef")]
    public class EscortAndDefendLayerRef : EncounterObjectRef<EscortAndDefendLayerGameLogic>
    {
        /// <summary>
        /// Only the empty constructor exists, so in this file this reference cannot be built
        /// directly from its target, unlike DropshipRef.
        /// </summary>
        public EscortAndDefendLayerRef()
        {
        }
    }

    // LanceSpawnerRef
    [Serializable, SerializableContract("LanceSpawnerRef")]
    public class LanceSpawnerRef : EncounterObjectRef<LanceSpawnerGameLogic>
    {
        public LanceSpawnerRef()
        {
        }

        /// <summary>
        /// Builds the reference from a spawner; the lookup methods below depend on the GUID the
        /// base class takes from it.
        /// </summary>
        public LanceSpawnerRef( LanceSpawnerGameLogic lsgl ) : base( lsgl )
        {
        }

        /// <summary>
        /// Looks up the spawner in the combat item registry by the GUID stored in the base class.
        /// The result is whatever the registry returns for that GUID and type, and nothing here
        /// checks it for null. combat is dereferenced, so it must not be null.
        /// </summary>
        public LanceSpawnerGameLogic GetLanceSpawner( CombatGameState combat )
        {
            LanceSpawnerGameLogic lanceSpawner = combat.ItemRegistry.GetItemByGUID<LanceSpawnerGameLogic>( this.EncounterObjectGuid );
            return lanceSpawner;
        }

        public Lance GetLance( CombatGameState combat )
        {
            // The lance GUID is derived from the spawner's own GUID by a static method, so the
            // spawner object never has to be resolved first.
            string lanceGuid = LanceSpawnerGameLogic.GetLanceGuid( this.EncounterObjectGuid );
            // The lance is a separate registry item from its spawner and is fetched under the
            // derived GUID.
            Lance lance = combat.ItemRegistry.GetItemByGUID<Lance>( lanceGuid );
            return lance;
        }
    }

    // ObjectiveRef
    [Serializable, SerializableContract("ObjectiveRef")]
    public class ObjectiveRef : EncounterObjectRef<ObjectiveGameLogic>
    {
        public ObjectiveRef()
        {
        }

        /// <summary>
        /// Builds the reference from the general objective logic type.
        /// </summary>
        public ObjectiveRef( ObjectiveGameLogic ogl ) : base( ogl )
        {
        }

        /// <summary>
        /// Copy-style constructor, following the same pattern as DialogueRef.
        /// </summary>
        public ObjectiveRef( ObjectiveRef or ) : base( or )
        {
        }
    }

    // ArtilleryObjectiveRef
    [Serializable, SerializableContract("ArtilleryObjectiveRef")]
    public class ArtilleryObjectiveRef : EncounterObjectRef<ArtilleryObjective>
    {
        /// <summary>
        /// Same shape as ObjectiveRef, but the type parameter is the concrete ArtilleryObjective,
        /// so the base class is typed for that objective only.
        /// </summary>
        public ArtilleryObjectiveRef()
        {
        }

        public ArtilleryObjectiveRef( ArtilleryObjective ao ) : base( ao )
        {
        }

        /// <summary>
        /// Copies from another ArtilleryObjectiveRef through the base overload.
        /// </summary>
        public ArtilleryObjectiveRef( ArtilleryObjectiveRef ar ) : base( ar )
        {
        }
    }

    // TimerObjectiveRef
    [Serializable, SerializableContract("TimerObjectiveRef")]
    public class TimerObjectiveRef : EncounterObjectRef<TimerObjective>
    {
        /// <summary>
        /// Bound to the concrete TimerObjective class, with the same three constructors as
        /// ArtilleryObjectiveRef.
        /// </summary>
        public TimerObjectiveRef()
        {
        }

        public TimerObjectiveRef( TimerObjective to ) : base( to )
        {
        }

        public TimerObjectiveRef( TimerObjectiveRef tor ) : base( tor )
        {
        }
    }

    // ObstructionRef
    [Serializable, SerializableContract("ObstructionRef")]
    public class ObstructionRef : EncounterObjectRef<ObstructionGameLogic>
    {
        public ObstructionRef()
        {
        }

        /// <summary>
        /// Builds the reference from the obstruction logic it should point at.
        /// </summary>
        public ObstructionRef( ObstructionGameLogic ogl ) : base( ogl )
        {
        }
    }

    // PlayerLanceSpawnerRef
    [Serializable, SerializableContract("PlayerLanceSpawnerRef")]
    public class PlayerLanceSpawnerRef : EncounterObjectRef<PlayerLanceSpawnerGameLogic>
    {
        /// <summary>
        /// Unlike LanceSpawnerRef, this reference has no lookup helpers and only the empty
        /// constructor.
        /// </summary>
        public PlayerLanceSpawnerRef()
        {
        }
    }

    // RegionRef
    [Serializable, SerializableContract("RegionRef")]
    public class RegionRef : EncounterObjectRef<RegionGameLogic>
    {
        /// <summary>
        /// RegionRef, RegionPointRef, RouteRef and RoutePointRef below all have only the empty
        /// constructor.
        /// </summary>
        public RegionRef()
        {
        }
    }

    // RegionPointRef
    [Serializable, SerializableContract("RegionPointRef")]
    public class RegionPointRef : EncounterObjectRef<RegionPointGameLogic>
    {
        public RegionPointRef()
        {
        }
    }

    // RouteRef
    [Serializable, SerializableContract("RouteRef")]
    public class RouteRef : EncounterObjectRef<RouteGameLogic>
    {
        public RouteRef()
        {
        }
    }

    // RoutePointRef
    [Serializable, SerializableContract("RoutePointRef")]
    public class RoutePointRef : EncounterObjectRef<RoutePointGameLogic>
    {
        public RoutePointRef()
        {
        }
    }

    // UnitSpawnPointRef
    [Serializable, SerializableContract("UnitSpawnPointRef")]
    public class UnitSpawnPointRef : EncounterObjectRef<UnitSpawnPointGameLogic>
    {
        public UnitSpawnPointRef()
        {
        }

        /// <summary>
        /// Builds the reference from a unit spawn point's logic.
        /// </summary>
        public UnitSpawnPointRef( UnitSpawnPointGameLogic uspgl ) : base( uspgl )
        {
        }
    }

    // WorldPointRef
    [Serializable, SerializableContract("WorldPointRef")]
    public class WorldPointRef : EncounterObjectRef<WorldPointGameLogic>
    {
        /// <summary>
        /// Only the empty constructor, like the region and route references.
        /// </summary>
        public WorldPointRef()
        {
        }
    }

    // AmbushChunkRef
    [Serializable, SerializableContract("AmbushChunkRef")]
    public class AmbushChunkRef : EncounterObjectRef<AmbushChunkGameLogic>
    {
        /// <summary>
        /// The chunk references from here on have only the empty constructor, except
        /// EncounterChunkRef, which also accepts its target or another EncounterChunkRef.
        /// </summary>
        public AmbushChunkRef()
        {
        }
    }

    // DefendXUnitsChunkRef
    [Serializable, SerializableContract("DefendXUnitsChunkRef")]
    public class DefendXUnitsChunkRef : EncounterObjectRef<DefendXUnitsChunkGameLogic>
    {
        public DefendXUnitsChunkRef()
        {
        }
    }

    // DestroyXUnitsChunkRef
    [Serializable, SerializableContract("DestroyXUnitsChunkRef")]
    public class DestroyXUnitsChunkRef : EncounterObjectRef<DestroyXUnitsChunkGameLogic>
    {
        public DestroyXUnitsChunkRef()
        {
        }
    }

    // EmptyCustomChunkRef
    [Serializable, SerializableContract("EmptyCustomChunkRef")]
    public class EmptyCustomChunkRef : EncounterObjectRef<EmptyCustomChunkGameLogic>
    {
        public EmptyCustomChunkRef()
        {
        }
    }

    // EncounterChunkRef
    [Serializable, SerializableContract("EncounterChunkRef")]
    public class EncounterChunkRef : EncounterObjectRef<EncounterChunkGameLogic>
    {
        public EncounterChunkRef()
        {
        }

        /// <summary>
        /// Builds the reference from the general chunk logic type.
        /// </summary>
        public EncounterChunkRef( EncounterChunkGameLogic ecgl ) : base( ecgl )
        {
        }

        /// <summary>
        /// Copy-style constructor, following the same pattern as ObjectiveRef.
        /// </summary>
        public EncounterChunkRef( EncounterChunkRef ecr ) : base( ecr )
        {
        }
    }

    // EscortChunkRef
    [Serializable, SerializableContract("EscortChunkRef")]
    public class EscortChunkRef : EncounterObjectRef<EscortChunkGameLogic>
    {
        public EscortChunkRef()
        {
        }
    }

    // LanceChunkRef
    [Serializable, SerializableContract("LanceChunkRef")]
    public class LanceChunkRef : EncounterObjectRef<LanceChunkGameLogic>
    {
        public LanceChunkRef()
        {
        }
    }

    // PlayerLanceChunkRef
    [Serializable, SerializableContract("PlayerLanceChunkRef")]
    public class PlayerLanceChunkRef : EncounterObjectRef<PlayerLanceChunkGameLogic>
    {
        public PlayerLanceChunkRef()
        {
        }
    }

    // DefendXUnitsObjectiveRef
    [Serializable, SerializableContract("DefendXUnitsObjectiveRef")]
    public class DefendXUnitsObjectiveRef : EncounterObjectRef<DefendXUnitsObjective>
    {
        /// <summary>
        /// The remaining references each bind the base class to one concrete objective type and
        /// have only the empty constructor.
        /// </summary>
        public DefendXUnitsObjectiveRef()
        {
        }
    }

    // DestroyLanceObjectiveRef
    [Serializable, SerializableContract("DestroyLanceObjectiveRef")]
    public class DestroyLanceObjectiveRef : EncounterObjectRef<DestroyLanceObjective>
    {
        public DestroyLanceObjectiveRef()
        {
        }
    }

    // DestroyXUnitsObjectiveRef
    [Serializable, SerializableContract("DestroyXUnitsObjectiveRef")]
    public class DestroyXUnitsObjectiveRef : EncounterObjectRef<DestroyXUnitsObjective>
    {
        public DestroyXUnitsObjectiveRef()
        {
        }
    }

    // EscortXUnitsObjectiveRef
    [Serializable, SerializableContract("EscortXUnitsObjectiveRef")]
    public class EscortXUnitsObjectiveRef : EncounterObjectRef<EscortXUnitsObjective>
    {
        public EscortXUnitsObjectiveRef()
        {
        }
    }

    // GoToObjectiveRef
    [Serializable, SerializableContract("GoToObjectiveRef")]
    public class GoToObjectiveRef : EncounterObjectRef<GoToObjective>
    {
        /// <summary>
        /// Last type in the file; it follows the same empty-constructor form.
        /// </summary>
        public GoToObjectiveRef()
        {
        }
    }
}
