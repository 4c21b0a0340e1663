/*
 * Drives a breakable scene object through setup and destruction: it spawns hidden damaged, shell,
 * glass, rubble, decal and particle instances ahead of time, then reveals or releases them when
 * damage, triggers or particles hit it. Setup runs either at bake time through
 * BakeDestructionAssets or on first enable through AssetSetup. Registration hands the object, and
 * any StructureGroup, to a DestructionConstants component on the active terrain, which also
 * supplies tunable forces and pooled effects. Damage enters through TakeDamage, Collapse,
 * OnTriggerEnter or OnParticleCollision and branches on destructType, ending in
 * SimpleFlimsyCollapse for physics pieces or in the instant-kill and structure collapse paths for
 * buildings. Flags such as isCollapsed, instantKillDamaged and glassDestroyed keep stages from
 * repeating, and coroutines later refreeze pieces and fade debris with stipple materials cached in
 * a static dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BattleTech;
using BattleTech.Rendering;
using UnityEngine;

public class DestructibleObject : MonoBehaviour
{
    /// <summary>
    /// Default forces and timings shared by every instance; UpdateDestructionConstants overwrites
    /// these static values with the terrain's DestructionConstants values, so changing one changes
    /// it for all destructibles at once.
    /// </summary>
    private static float flimsyStructureChildForce = 500f;

    /// <summary>
    /// Base push for flimsyObj pieces hit in OnTriggerEnter and OnParticleCollision, scaled there
    /// by a random factor.
    /// </summary>
    private static float flimsyObjectForce = 6000f;

    /// <summary>
    /// Multiplier on incoming force for embedded flimsies released by ExplodeFlimsyChildrenInstant,
    /// before the maxFlimsyForce cap.
    /// </summary>
    private static float flimsyEmbeddedForce = 1f;

    /// <summary>
    /// Fraction of the embedded push passed as explosion up-force; with the default 0.5 a push of
    /// 4000 adds an up-force of 2000.
    /// </summary>
    private static float flimsyEmbeddedUpForce = 0.5f;

    /// <summary>
    /// Multiplier applied by Collapse to incoming force on explosive objects before the
    /// maxForceMagnitude cap.
    /// </summary>
    private static float embeddedExplodeForce = 2f;

    /// <summary>
    /// Seconds before released rigidbodies are frozen again by FlimsyActiveState.
    /// </summary>
    private static float flimsyDisableTime = 15f;

    /// <summary>
    /// Cap on the per-child push in ExplodeFlimsyChildrenInstant; with the default embedded force
    /// of 1, an input of 9000 becomes 7500.
    /// </summary>
    private static float maxFlimsyForce = 7500f;

    /// <summary>
    /// Upper bound applied to incoming force in TakeDamage, Collapse and ToggleInstantKillFlimsy.
    /// </summary>
    private static float maxForceMagnitude = 7500f;

    /// <summary>
    /// Loaded from DestructionConstants by UpdateDestructionConstants; not read elsewhere in this
    /// class.
    /// </summary>
    private static float flimsyMassBoost = 0.0002f;

    /// <summary>
    /// Ceiling on the number of glass burst particle systems SetUpGlassParticles builds for one
    /// object.
    /// </summary>
    public static int maxGlassSystems = 6;

    /// <summary>
    /// Floor for force passed to SimpleFlimsyCollapse from TakeDamage and Collapse: a hit of 100 is
    /// raised to 3500, a hit of 5000 is kept.
    /// </summary>
    public static float simpleFlimsyCollapseMinForce = 3500f;

    /// <summary>
    /// Delay in seconds before WaitToCollapseFlimsy runs the full collapse; that coroutine sets it
    /// to zero when instantCollapseStructure is on.
    /// </summary>
    public float collapseWaitTime = 1f;

    /// <summary>
    /// Not read anywhere in this class.
    /// </summary>
    public float collapseTime = 0.5f;

    /// <summary>
    /// Explosive objects get more collapse force in Collapse and show partial-damage VFX in
    /// SpawnDamageFX even when not a target structure.
    /// </summary>
    public bool explosive = false;

    /// <summary>
    /// Copied onto the damaged instance as fakeCollapse during AssetSetup.
    /// </summary>
    public bool useFakeCollapse = false;

    /// <summary>
    /// Dependent flimsies spawn no damage VFX and do not reveal their shell in Collapse.
    /// </summary>
    public bool isDependentFlimsy = false;

    /// <summary>
    /// Current hit points; AssetSetup copies it into fullHealth, SetStartingHealth scales it by a
    /// percentage, and WaitToCollapseFlimsy sets it to zero.
    /// </summary>
    public float health = 3f;

    /// <summary>
    /// Extra scale for the scattered destroyed-ground decals; zero or below leaves them at their
    /// computed size, and the central decal is never affected.
    /// </summary>
    public float decalScaleMultiplier = 0f;

    /// <summary>
    /// Drives per-size prefab choice (glass, instant-kill particle), decal count limits and audio
    /// choices; unset and huge get no per-size prefab.
    /// </summary>
    public DestructibleSize structSize = DestructibleSize.unset;

    public DestructibleMaterial structMaterial = DestructibleMaterial.unset;

    public DestructType destructType = DestructType.flimsyChild;

    public FlimsyDestructType flimsyDestructType;

    public GameObject destructionParent;

    /// <summary>
    /// Prefab of the broken version; SpawnDamagedObject clones it once into damagedInstance.
    /// </summary>
    public PhysicsExplodeChildren damagedPrefab;

    /// <summary>
    /// Three slots for partial-damage VFX prefabs, filled from the damage asset group in
    /// SetupDamageFX.
    /// </summary>
    public UnityEngine.Object[] damageParticlePrefabs = new GameObject[3];

    /// <summary>
    /// Three slots for rubble pile prefabs, filled from the damage asset group in SetupDamageFX.
    /// </summary>
    public UnityEngine.Object[] rubblePilePrefabs = new GameObject[3];

    /// <summary>
    /// Hidden clone of damagedPrefab placed at this object's pose; damage reveals it and drives it
    /// through Impact or FullCollapse.
    /// </summary>
    public PhysicsExplodeChildren damagedInstance;

    /// <summary>
    /// Shell prefab spawned once by SetUpBuildingShell into shellInstance.
    /// </summary>
    public UnityEngine.Object shellPrefab;

    /// <summary>
    /// Hidden shell shown by TakeDamage, Collapse or ToggleInstantKillFlimsy; its own
    /// DestructibleObject, if any, carries the split version.
    /// </summary>
    public GameObject shellInstance;

    public PhysicsExplodeChildren shellSplitPrefab;

    /// <summary>
    /// Split version of the shell, created from the shell's own damagedPrefab and kept hidden under
    /// destructionParent.
    /// </summary>
    public PhysicsExplodeChildren shellSplitInstance;

    /// <summary>
    /// Low and medium quality make flimsy shells fade instead of breaking, and low quality fades
    /// the shell after a structure collapse.
    /// </summary>
    public DestructibleQuality currentDestructionQuality = DestructibleQuality.high;

    /// <summary>
    /// Container of flimsy pieces; AssetSetup merges its children into mergedFlimsyChild.
    /// </summary>
    public GameObject flimsyChild;

    /// <summary>
    /// Optional container shown by ToggleInstantKillFlimsy; ClearBakedData destroys it when a
    /// damaged instance exists.
    /// </summary>
    public GameObject flimsyParent;

    /// <summary>
    /// Single combined-mesh clone of flimsyChild built by MergeFlimsyChildren and parented to this
    /// object; mergedFlimsyBounds keeps its renderer bounds for the explode radius.
    /// </summary>
    public GameObject mergedFlimsyChild;

    public Bounds mergedFlimsyBounds;

    /// <summary>
    /// Flimsy pieces taken from flimsyChild by MergeFlimsyChildren; they stay kinematic until a
    /// collapse or instant kill releases them.
    /// </summary>
    public List<DestructibleObject> embeddedFlimsyChildren;

    public GameObject flimsyStructureParent;

    /// <summary>
    /// Rigidbodies of the DestructibleObjects inside damagedInstance, collected in AssetSetup for
    /// flimsyStruct objects; a body is added to any child that lacks one.
    /// </summary>
    public List<Rigidbody> flimsyStructureChildren;

    /// <summary>
    /// Source glass container; setup merges it into mergedGlassChild and then hides it.
    /// </summary>
    public GameObject glassChild;

    /// <summary>
    /// Hidden holder of the glass burst particle systems, shown by DestroyGlass.
    /// </summary>
    public GameObject glassVfxParent;

    /// <summary>
    /// Child of destructionParent that holds damage VFX, rubble, the collapse effect and the
    /// instant-kill particle.
    /// </summary>
    public GameObject vfxParent;

    /// <summary>
    /// Hidden child of destructionParent that receives embedded flimsies during
    /// MergeFlimsyChildren; damage shows it.
    /// </summary>
    public GameObject structureFlimsyParent;

    public DestructibleObjectGroup destructibleGroup;

    public DestructibleFlimsyGroup destructibleFlimsyGroup;

    public Rigidbody rb;

    public StructureGroup structureGroup;

    /// <summary>
    /// When set, SetStartingHealth at reduced health hides this object's shell and rubble instead
    /// of showing its rubble.
    /// </summary>
    public StructureGroup structureGroupParent;

    /// <summary>
    /// Objects knocked down along with this one by CollapseDependentFlimsies; the array is replaced
    /// with an empty one after use.
    /// </summary>
    public DestructibleObject[] dependentFlimsies;

    public List<ParticleSystem> dependentRubbleVFX;

    public Collider mainCollider;

    /// <summary>
    /// Objects switched off by DisableDependentPersistentFX whenever this object starts to
    /// collapse.
    /// </summary>
    public List<GameObject> dependentPersistentFX;

    /// <summary>
    /// Large pieces are hidden and replaced by a pooled concrete burst in SimpleFlimsyCollapse
    /// instead of being simulated.
    /// </summary>
    public bool isLargePiece = false;

    public int destructibleSetId = 0;

    /// <summary>
    /// Index of this object's StructureGroup in the scene list, set when RegisterDestructible
    /// appends it.
    /// </summary>
    public int structID = 0;

    public bool hasAmbientVFXChildren = false;

    public bool hasAmbientAnimComponent = false;

    public Vector2[] debrisPositions;

    /// <summary>
    /// Half-extents of the combined renderer bounds from SetFootprint, used to size damage VFX,
    /// rubble and decals.
    /// </summary>
    public Vector3 footprint;

    /// <summary>
    /// World center of the combined renderer bounds; ExplodeFlimsyChildrenInstant pushes pieces
    /// away from it and re-measures when it is all zero.
    /// </summary>
    public Vector3 center;

    /// <summary>
    /// Not read anywhere in this class.
    /// </summary>
    public Vector3 startingPosition;

    public GameObject destroyedDecalParent;

    public List<GameObject> decalObjects;

    public DamageAssetGroup damageAssetGroup;

    /// <summary>
    /// Flimsy objects get a kinematic rigidbody in AssetSetup and react to triggers and particle
    /// hits; others ignore them.
    /// </summary>
    public bool isFlimsy = false;

    /// <summary>
    /// Instant-kill flimsies go through ToggleInstantKillFlimsy on hit and have their source
    /// container hidden after merging.
    /// </summary>
    public bool instantKillFlimsy = false;

    /// <summary>
    /// Makes WaitToCollapseFlimsy skip its delay.
    /// </summary>
    public bool instantCollapseStructure = false;

    public bool flimsyStructureChild = false;

    public bool flimsyGroupChild = false;

    public bool embeddedFlimsy = false;

    public bool isFlimsyShell = false;

    public bool isRubble = false;

    public bool isRubbleVFX = false;

    /// <summary>
    /// Guards collapse entry points from running twice; FlimsyActiveState clears it again for
    /// refrozen bodies.
    /// </summary>
    public bool isCollapsed = false;

    /// <summary>
    /// Set when SimpleFlimsyCollapse runs; not read in this class.
    /// </summary>
    public bool simpleFlimsyCollapse = false;

    public float fullHealth;

    /// <summary>
    /// Set by ToggleInstantKillFlimsy so the instant-kill path runs at most once; later hits take
    /// the simple collapse path.
    /// </summary>
    public bool instantKillDamaged = false;

    /// <summary>
    /// Set once embedded flimsies have been released so the structure collapse paths do not release
    /// them a second time.
    /// </summary>
    public bool flimsyChildrenReleased = false;

    public bool structureCollapsed = false;

    /// <summary>
    /// Set after DestroyGlass runs, or by SetStartingHealth for pre-damaged structures, so the
    /// glass burst plays only once.
    /// </summary>
    public bool glassDestroyed;

    /// <summary>
    /// Number of glass burst systems, one per 500 vertices of merged glass, between 1 and
    /// maxGlassSystems.
    /// </summary>
    public int numGlassSystems = 0;

    public GameObject mergedGlassChild;

    public List<UnityEngine.Object> glassBurstParticlePrefabs;

    public List<ParticleSystem> glassBurstParticleInstances;

    public UnityEngine.Object glassPrefab;

    public ParticleSystem glassParticleSys;

    public UnityEngine.Object instantKillParticlePrefab;

    public ParticleSystem instantKillParticleInstance;

    public ParticleSystem rubbleImpactParticleA;

    public ParticleSystem rubbleImpactParticleB;

    public ParticleSystem rubbleImpactParticleC;

    public ParticleSystem flimsyBurstParticleConcrete1;

    public ParticleSystem flimsyBurstParticleConcrete2;

    public ParticleSystem flimsyBurstParticleConcrete3;

    public ParticleSystem flimsyStructImpactParticle;

    public UnityEngine.Object collapseFXPrefab;

    public GameObject collapseFXObject;

    public ParticleSystem collapseFXInstance;

    public ParticleSystem partialDamageFX;

    public List<ParticleSystem> partialDamageVFXInstances;

    public List<GameObject> rubbleInstances;

    public List<BTDecalSpawner> decalSpawners;

    /// <summary>
    /// Shared cache from each original material to its stipple-fade copy, filled by
    /// GetStippleMaterial; the copies live until ClearStaticData destroys them.
    /// </summary>
    public static Dictionary<Material, Material> materialDictInstance = new Dictionary<Material, Material>();

    /// <summary>
    /// Ensures SpawnDamageFX starts the burning audio only once.
    /// </summary>
    public bool burningAudioStarted;

    /// <summary>
    /// Collapse sound chosen in SetupDamageFX from the damage asset group type and played by
    /// PlayCollapseFX.
    /// </summary>
    public AudioEventList_collapse collapseAudioEvent;

    public AudioEventList_fire burningAudioEvent;

    /// <summary>
    /// Impact and initial collapse sounds for flimsy structures, set in SetupDamageFX and played by
    /// BuildingCollideDustTrigger.
    /// </summary>
    public AudioEventList_breakable flimsyStructInitialImpact;

    public AudioEventList_small flimsyStructInitialCollapse;

    /// <summary>
    /// Chosen by structSize in WaitToCollapseFlimsy; unset and huge keep the previous value.
    /// </summary>
    public AudioEventList_small collapseSmallAudioEvent;

    public AudioEventList_collapse collapseLargeAudioEvent;

    public PhysicsExplodeChild physExplodeChildComponent;

    /// <summary>
    /// Original renderer of a static-child object; SetupStaticChild disables it and
    /// ToggleStaticChild enables it again.
    /// </summary>
    public MeshRenderer thisRenderer;

    /// <summary>
    /// Non-shadowing copy created by SetupStaticChild and destroyed by ToggleStaticChild.
    /// </summary>
    public GameObject staticChild;

    public GameObject staticChildShadowcaster;

    public Mesh mesh;

    /// <summary>
    /// Written by SetUpBuildingShell from the size of the shell's split pieces.
    /// </summary>
    public FlimsyBurstParticleSize flimsyBurstParticleSize = FlimsyBurstParticleSize.small;

    /// <summary>
    /// Set from structSize in SetupDamageFX for flimsy structures.
    /// </summary>
    public RubbleImpactParticleSize rubbleImpactParticleSize = RubbleImpactParticleSize.small;

    /// <summary>
    /// Chooses which pooled concrete burst a large piece plays in SimpleFlimsyCollapse; tiny plays
    /// none.
    /// </summary>
    public PieceSize pieceSize = PieceSize.tiny;

    /// <summary>
    /// Backing field for the lazily found terrain component; see the property below.
    /// </summary>
    private static DestructionConstants _destructionConstantsComponent;

    private LODGroup _lodGroup;

    public Bounds flimsyObjBounds;

    /// <summary>
    /// Height offset, three quarters of the object's bounds height, added to the impact point in
    /// OnTriggerEnter.
    /// </summary>
    public float flimsyTippingPoint;

    /// <summary>
    /// True after RegisterDestructible runs, even when no DestructionConstants existed, so OnEnable
    /// does not retry.
    /// </summary>
    public bool registered;

    /// <summary>
    /// Pieces inside terrain go to the NoCollision layer when released instead of VFXPhysicsActive.
    /// </summary>
    public bool isInTerrain;

    /// <summary>
    /// True once BakeDestructionAssets has built the instances into the scene; Start then only
    /// detaches the destruction parent and OnEnable skips setup.
    /// </summary>
    public bool sceneInstancesBaked = false;

    /// <summary>
    /// Prevents OnEnable from running AssetSetup again on later enables; ClearBakedData resets it.
    /// </summary>
    public bool assetSetupRun = false;

    public CameraFadeManager.FadeGroup fadeGroup;

    /// <summary>
    /// Renderers gathered by GetFadeGroupRenderers; baked objects return this list as is.
    /// </summary>
    public List<Renderer> fadeGroupRenderers;

    /// <summary>
    /// Destructibles whose fadeGroup AddChildrenToFadeManager sets; GetFadeGroupRenderers clears
    /// it.
    /// </summary>
    public List<DestructibleObject> destructList;

    /// <summary>
    /// Finds DestructionConstants on the active terrain the first time it is needed and caches it;
    /// while no terrain or component exists it stays null and is looked up again on each access.
    /// </summary>
    private static DestructionConstants destructionConstantsComponent
    {
        get
        {
            if (_destructionConstantsComponent == null && Terrain.activeTerrain != null)
            {
                _destructionConstantsComponent = Terrain.activeTerrain.GetComponent<DestructionConstants>();
            }
            return _destructionConstantsComponent;
        }
    }

    /// <summary>
    /// Caches this object's LODGroup; while none exists GetComponent is repeated on each access.
    /// </summary>
    public LODGroup lodGroup
    {
        get
        {
            if (_lodGroup == null)
            {
                _lodGroup = GetComponent<LODGroup>();
            }
            return _lodGroup;
        }
    }

    /// <summary>
    /// Baked objects skip setup in OnEnable, so only their destruction parent needs detaching here;
    /// unbaked objects already did this in OnEnable.
    /// </summary>
    private void Start()
    {
        if (!sceneInstancesBaked)
        {
            return;
        }
        MoveDestructionParent();
    }

    /// <summary>
    /// First-enable setup for objects not baked into the scene: structure types pick up their
    /// StructureGroup and reset fade renderers before AssetSetup spawns instances, then the
    /// destruction parent is detached and the object registered. assetSetupRun keeps this from
    /// repeating on later enables.
    /// </summary>
    private void OnEnable()
    {
        if (!assetSetupRun)
        {
            if (!sceneInstancesBaked)
            {
                if (destructType == DestructType.flimsyStruct || destructType == DestructType.targetStruct)
                {
                    structureGroup = base.gameObject.GetComponent<StructureGroup>();
                    InitFadeGroupRenderers();
                }
                AssetSetup();
                MoveDestructionParent();
                assetSetupRun = true;
                // registered is also set when no DestructionConstants was found, so registration
                // is not retried on that path.
                if (!registered)
                {
                    RegisterDestructible();
                }
            }
        }
    }

    private void OnDisable()
    {
    }

    /// <summary>
    /// Reverses BakeDestructionAssets: destroys the spawned hierarchy and merged meshes, re-enables
    /// the source glass and flimsy children, drops every reference and clears the flags so the next
    /// OnEnable runs setup again. Does nothing for objects that are not baked.
    /// </summary>
    public void ClearBakedData()
    {
        if (sceneInstancesBaked)
        {
            if (damagedInstance != null && flimsyParent != null)
            {
                DestroyImmediate(flimsyParent);
            }
            fadeGroupRenderers.Clear();
            fadeGroup = null;
            if (destructionParent != null)
            {
                // Destroying destructionParent also removes vfxParent, structureFlimsyParent and
                // destroyedDecalParent, which were created as its children.
                DestroyImmediate(destructionParent);
                destructionParent = null;
            }
            RemoveBakedInstances();
            ClearParentTrackers();
            assetSetupRun = false;
            registered = false;
            sceneInstancesBaked = false;
        }
    }

    /// <summary>
    /// Resets state shared by all instances: forgets the cached DestructionConstants and destroys
    /// every stipple material copy made by GetStippleMaterial, then empties the cache.
    /// </summary>
    public static void ClearStaticData()
    {
        _destructionConstantsComponent = null;
        if (materialDictInstance != null)
        {
            foreach (KeyValuePair<Material, Material> item in materialDictInstance)
            {
                DestroyImmediate(item.Value);
            }
            materialDictInstance.Clear();
        }
    }

    /// <summary>
    /// Callback from the DestructionNotification added to destructionParent; once that hierarchy is
    /// gone, references into it are dropped and the object counts as unbaked.
    /// </summary>
    private void OnDestructionParentDestroyed(GameObject destroyedObject)
    {
        ClearParentTrackers();
        sceneInstancesBaked = false;
    }

    /// <summary>
    /// Destroys merged meshes and the destruction hierarchy, then turns the original glass and
    /// flimsy containers back on, undoing the SetActive(false) calls made during setup.
    /// </summary>
    private void RemoveBakedInstances()
    {
        if (mergedGlassChild != null)
        {
            DestroyImmediate(mergedGlassChild);
        }
        if (mergedFlimsyChild != null)
        {
            DestroyImmediate(mergedFlimsyChild);
        }
        if (structureFlimsyParent != null)
        {
            DestroyImmediate(structureFlimsyParent);
        }
        if (destructionParent != null)
        {
            DestroyImmediate(destructionParent);
        }
        if (glassChild != null)
        {
            glassChild.SetActive(true);
        }
        if (flimsyChild != null)
        {
            flimsyChild.SetActive(true);
        }
    }

    /// <summary>
    /// Forgets references to spawned objects without destroying them; callers destroy first where
    /// needed.
    /// </summary>
    private void ClearParentTrackers()
    {
        damagedInstance = null;
        shellInstance = null;
        shellSplitInstance = null;
        glassVfxParent = null;
        vfxParent = null;
        destroyedDecalParent = null;
        collapseFXInstance = null;
        collapseFXObject = null;
        mergedGlassChild = null;
        destructionParent = null;
        structureFlimsyParent = null;
        vfxParent = null;
        flimsyParent = null;
    }

    /// <summary>
    /// Editor-time setup: runs AssetSetup and registration with bake set, then marks the object
    /// baked so Start and OnEnable take the baked path.
    /// </summary>
    public void BakeDestructionAssets()
    {
        AssetSetup(bake: true);
        RegisterDestructible(bake: true);
        sceneInstancesBaked = true;
    }

    /// <summary>
    /// Unions the world bounds of every renderer under this object into flimsyObjBounds; with no
    /// renderers the previous value is kept.
    /// </summary>
    public void GetFlimsyObjBounds()
    {
        Renderer[] renderers = base.gameObject.GetComponentsInChildren<Renderer>();
        if (renderers.Length > 0)
        {
            Bounds bounds = renderers[0].bounds;
            if (renderers.Length > 0)
            {
                for (int i = 1; i < renderers.Length; i++)
                {
                    bounds.Encapsulate(renderers[i].bounds);
                }
            }
            flimsyObjBounds = bounds;
        }
    }

    /// <summary>
    /// For structure types, shows destructionParent and detaches it to the scene root, so later
    /// changes to this object's transform or active state no longer carry the spawned damage
    /// hierarchy with it.
    /// </summary>
    private void MoveDestructionParent()
    {
        if (destructType == DestructType.flimsyStruct || destructType == DestructType.targetStruct)
        {
            if (destructionParent != null)
            {
                destructionParent.SetActive(value: true);
                destructionParent.transform.SetParent(null);
            }
        }
    }

    /// <summary>
    /// Example: bounds 4 units tall give a tipping point of 3.
    /// </summary>
    public void SetFlimsyTipPoint()
    {
        GetFlimsyObjBounds();
        flimsyTippingPoint = flimsyObjBounds.size.y * 0.75f;
    }

    /// <summary>
    /// Only empties or creates the renderer list; GetFadeGroupRenderers fills it.
    /// </summary>
    public void InitFadeGroupRenderers(bool bake = false)
    {
        if (fadeGroupRenderers != null)
        {
            fadeGroupRenderers.Clear();
        }
        else
        {
            fadeGroupRenderers = new List<Renderer>();
        }
    }

    /// <summary>
    /// Points the fade group at every piece that may appear later: structure flimsy children, each
    /// child of the damaged instance after its snapshots are refreshed, and each entry in
    /// destructList.
    /// </summary>
    public void AddChildrenToFadeManager(CameraFadeManager.FadeGroup fadeGroup)
    {
        if (structureGroup != null)
        {
            for (int i = 0; i < structureGroup.flimsyChildren.Length; i++)
            {
                structureGroup.flimsyChildren[i].fadeGroup = fadeGroup;
            }
        }
        if (damagedInstance != null)
        {
            damagedInstance.UpdateSnapshots(true);
            for (int j = 0; j < damagedInstance.children.Length; j++)
            {
                PhysicsExplodeChild physicsExplodeChild = damagedInstance.children[j];
                physicsExplodeChild.fadeGroup = fadeGroup;
            }
        }
        foreach (DestructibleObject destruct in destructList)
        {
            destruct.fadeGroup = fadeGroup;
        }
    }

    /// <summary>
    /// Adds this object to the terrain DestructionConstants list and, for structure types,
    /// initializes the StructureGroup, fills it with this object, its name, LODGroup and
    /// destructionParent, and appends it to the scene group list. Returns false, still marking
    /// registered, when no DestructionConstants is available.
    /// </summary>
    public bool RegisterDestructible(bool bake = false)
    {
        if (destructionConstantsComponent == null)
        {
            registered = true;
            return false;
        }
        destructionConstantsComponent.destructibles.Add(this);
        if (destructType == DestructType.targetStruct || destructType == DestructType.flimsyStruct)
        {
            if (structureGroup == null)
            {
                structureGroup = base.gameObject.GetComponent<StructureGroup>();
            }
            if (structureGroup != null)
            {
                structureGroup.Initialize();
                structureGroup.structName = base.gameObject.name;
                structureGroup.destructibleObject = this;
                structureGroup.lodGroup = lodGroup;
                structureGroup.destructionParent = destructionParent;
                destructionConstantsComponent.sceneStructureGroup.Add(structureGroup);
                // structID is the index of the group just appended, e.g. 0 for the first structure
                // registered.
                structID = destructionConstantsComponent.sceneStructureGroup.Count - 1;
            }
        }
        registered = true;
        return true;
    }

    /// <summary>
    /// Copies tunables from the terrain's DestructionConstants into the shared static fields; the
    /// argument is replaced by those values before use, and nothing changes when no component is
    /// found.
    /// </summary>
    public static void UpdateDestructionConstants(DestructionConstants.DestructionConstantValues constants)
    {
        if (destructionConstantsComponent != null)
        {
            constants = destructionConstantsComponent.constants;
            flimsyStructureChildForce = constants.destObjFlimsyStructureChildForce;
            flimsyObjectForce = constants.destObjFlimsyObjectForce;
            flimsyEmbeddedForce = constants.destObjFlimsyEmbeddedForce;
            flimsyEmbeddedUpForce = constants.destObjFlimsyEmbeddedUpForce;
            maxFlimsyForce = constants.destObjMaxFlimsyForce;
            embeddedExplodeForce = constants.destObjEmbeddedExplodeForce;
            flimsyDisableTime = constants.destObjFlimsyDisableTime;
            maxForceMagnitude = constants.destObjMaxForceMagnitude;
            flimsyMassBoost = constants.destObjFlimsyMassBoost;
        }
    }

    /// <summary>
    /// Builds the empty hierarchy damage assets hang from: destructionParent with vfxParent, a
    /// hidden structureFlimsyParent and destroyedDecalParent beneath it, all at this object's pose.
    /// destructionParent gets a DestructionNotification so its destruction reports back to
    /// OnDestructionParentDestroyed.
    /// </summary>
    private void SetUpDestructionParents(bool bake = false)
    {
        if (destructionParent == null && destructType == DestructType.flimsyStruct || destructType == DestructType.targetStruct)
        {
            destructionParent = new GameObject(base.gameObject.name + "_destructionParent");
            destructionParent.transform.position = base.gameObject.transform.position;
            destructionParent.transform.rotation = base.gameObject.transform.rotation;
            DestructionNotification destructionNotification = destructionParent.AddComponent<DestructionNotification>();
            destructionNotification.SetDestructionCallback(OnDestructionParentDestroyed);
            vfxParent = new GameObject(base.gameObject.name + "_vfx_Parent");
            vfxParent.transform.position = base.gameObject.transform.position;
            vfxParent.transform.rotation = base.gameObject.transform.rotation;
            vfxParent.transform.SetParent(destructionParent.transform, worldPositionStays: true);
            structureFlimsyParent = new GameObject(base.gameObject.name + "_structureFlimsyParent");
            structureFlimsyParent.transform.position = base.gameObject.transform.position;
            structureFlimsyParent.transform.rotation = base.gameObject.transform.rotation;
            structureFlimsyParent.transform.SetParent(destructionParent.transform, worldPositionStays: true);
            // Kept hidden until damage or collapse shows it, since embedded flimsies are moved
            // under it during merging.
            structureFlimsyParent.SetActive(value: false);
            destroyedDecalParent = new GameObject(base.gameObject.name + "_destroyedDecalParent");
            destroyedDecalParent.transform.position = base.gameObject.transform.position;
            destroyedDecalParent.transform.rotation = base.gameObject.transform.rotation;
            destroyedDecalParent.transform.SetParent(destructionParent.transform, worldPositionStays: true);
            // destructionParent takes this object's parent with unit local scale;
            // MoveDestructionParent later detaches it.
            Transform parent = base.gameObject.transform.parent;
            if (parent != null)
            {
                destructionParent.transform.SetParent(base.gameObject.transform.parent, worldPositionStays: true);
                destructionParent.transform.localScale = Vector3.one;
            }
            else
            {
                Debug.LogWarning("Destructible Object has no parent! " + base.gameObject.name);
            }
        }
    }

    /// <summary>
    /// Returns the renderers that fade as one group: the cached list for baked objects, otherwise
    /// child renderers not owned by any LOD level plus the merged glass and damaged instance
    /// renderers. The result is stored in fadeGroupRenderers. Without an LODGroup none of this
    /// object's own child renderers are included.
    /// </summary>
    public Renderer[] GetFadeGroupRenderers(bool bake = false)
    {
        if (sceneInstancesBaked && fadeGroupRenderers != null)
        {
            return fadeGroupRenderers.ToArray();
        }
        List<Renderer> renderers = new List<Renderer>();
        Renderer[] childRenderers = GetComponentsInChildren<Renderer>();
        destructList.Clear();
        if (lodGroup != null)
        {
            List<Renderer> lodRenderers = GetLODRenderers(lodGroup);
            for (int i = 0; i < childRenderers.Length; i++)
            {
                if (!lodRenderers.Contains(childRenderers[i]))
                {
                    renderers.Add(childRenderers[i]);
                }
            }
        }
        if (mergedGlassChild != null)
        {
            renderers.Add(mergedGlassChild.gameObject.GetComponentInChildren<Renderer>());
        }
        if (damagedInstance != null)
        {
            Renderer[] damagedRenderers = damagedInstance.GetComponentsInChildren<Renderer>();
            renderers.AddRange(damagedRenderers);
        }
        fadeGroupRenderers = renderers;
        return renderers.ToArray();
    }

    /// <summary>
    /// Turns a vehicle object into an instant-kill flimsy group: moves every descendant under a new
    /// "_flimsy" child and sizes a BoxCollider on the root to the union of the child mesh bounds.
    /// Returns true when already set up or when the collider was sized, false when a non-box
    /// collider already exists.
    /// </summary>
    public static bool HackFixVehicles(GameObject obj)
    {
        Transform[] children = obj.GetComponentsInChildren<Transform>();
        if (children.Length == 0)
        {
            Debug.LogWarning("Vehicle " + obj.name + " has no children!", obj);
            return false;
        }
        DestructibleObject destructible = obj.GetComponent<DestructibleObject>();
        if (destructible == null)
        {
            destructible = obj.AddComponent<DestructibleObject>();
        }
        destructible.destructType = DestructType.flimsyGroup;
        destructible.structSize = DestructibleSize.small;
        destructible.structMaterial = DestructibleMaterial.vehicle;
        destructible.damageAssetGroup = null;
        destructible.isFlimsy = true;
        destructible.instantKillFlimsy = true;
        destructible.flimsyBurstParticleSize = FlimsyBurstParticleSize.small;
        destructible.embeddedFlimsyChildren = new List<DestructibleObject>();
        // An existing flimsyChild means an earlier call already restructured this object; the
        // settings above are still re-applied before returning.
        if (destructible.flimsyChild != null)
        {
            Debug.Log("Object " + obj.name + " is already set up as deco style vehicle!", obj);
            return true;
        }
        destructible.flimsyChild = new GameObject("_flimsy");
        destructible.flimsyChild.transform.SetParent(obj.transform);
        destructible.flimsyChild.transform.localPosition = new Vector3(0f, 0f, 0f);
        destructible.flimsyChild.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
        BoxCollider boxCollider = obj.GetComponent<BoxCollider>();
        Collider existingCollider = obj.GetComponent<Collider>();
        // Another collider type is left in place and no box is added; the children are not moved
        // in that case, though the empty "_flimsy" child stays.
        if (existingCollider != null && boxCollider == null)
        {
            Debug.Log("Object " + obj.name + " already has a collider, not adding!");
            return false;
        }
        if (boxCollider == null)
        {
            boxCollider = obj.AddComponent<BoxCollider>();
        }
        // Starts as a zero-size box at the origin, so the collider always contains the root's
        // local origin; each mesh's bounds are taken in that mesh's own local space.
        Bounds bounds = new Bounds();
        for (int i = 0; i < children.Length; i++)
        {
            Transform transform = children[i];
            // Skips the root and the new container so neither is parented under itself.
            if (transform == obj.transform || transform == destructible.flimsyChild.transform)
            {
                continue;
            }
            // Descendants at any depth are reparented directly under the container, flattening the
            // hierarchy; objects without a mesh are still moved.
            transform.SetParent(destructible.flimsyChild.transform);
            MeshFilter meshFilter = transform.gameObject.GetComponent<MeshFilter>();
            if (meshFilter == null)
            {
                continue;
            }
            Mesh sharedMesh = meshFilter.sharedMesh;
            if (!(sharedMesh == null))
            {
                bounds.Encapsulate(meshFilter.sharedMesh.bounds);
                DestructibleObject childDestructible = transform.gameObject.GetComponent<DestructibleObject>();
                if (!(childDestructible == null))
                {
                    // Marks child destructibles as members of this flimsy group.
                    childDestructible.flimsyGroupChild = true;
                }
            }
        }
        boxCollider.size = bounds.size;
        boxCollider.center = bounds.center;
        return true;
    }

    /// <summary>
    /// Builds everything a destructible needs before it can be damaged: a kinematic rigidbody for
    /// flimsies, hidden damaged and shell instances, the structure hierarchy, footprint-sized
    /// decals, rubble and VFX, and merged glass and flimsy meshes. Order matters: destruction
    /// parents exist before anything is parented under vfxParent or destroyedDecalParent, and the
    /// footprint is measured before decals and damage FX size themselves from it. flimsyChild
    /// objects stop early after caching their PhysicsExplodeChild.
    /// </summary>
    private void AssetSetup(bool bake = false)
    {
        assetSetupRun = true;
        fullHealth = health;
        isCollapsed = false;
        if (destructType == DestructType.flimsyObj)
        {
            SetFlimsyTipPoint();
        }
        if (isFlimsy)
        {
            rb = GetComponent<Rigidbody>();
            if (rb == null)
            {
                rb = base.gameObject.AddComponent<Rigidbody>();
            }
            // Flimsies start kinematic and move only once a collapse releases them. Drag is 1 /
            // mass capped at 0.9: mass 1 gives 0.9, mass 4 gives 0.25.
            rb.isKinematic = true;
            rb.drag = Mathf.Min(0.9f, 1f / rb.mass);
            rb.angularDrag = Mathf.Min(0.9f / rb.mass);
        }
        if (destructType == DestructType.flimsyChild)
        {
            if (flimsyStructureChild)
            {
                physExplodeChildComponent = base.gameObject.GetComponent<PhysicsExplodeChild>();
            }
            // Flimsy children only need the PhysicsExplodeChild link; none of the instance setup
            // below applies to them.
            return;
        }
        if (damagedPrefab != null && destructType != DestructType.flimsyShell)
        {
            SpawnDamagedObject(bake);
            if (damagedInstance != null)
            {
                // The damaged copy stays hidden until damage reveals it; its snapshots are
                // refreshed after it is placed.
                damagedInstance.gameObject.SetActive(value: false);
                damagedInstance.UpdateSnapshots(false);
                // Non-flimsy damaged instances get an explosion radius ten times the diagonal of
                // their combined renderer bounds: a 3 by 4 by 12 box has a diagonal of 13, giving
                // 130.
                if (!isFlimsy && !instantKillFlimsy)
                {
                    Renderer[] renderers = damagedInstance.gameObject.GetComponentsInChildren<Renderer>();
                    Bounds bounds = PhysicsExplodeChildren.CalculateBounds(renderers);
                    damagedInstance.radius = bounds.size.magnitude * 10f;
                }
                if (useFakeCollapse)
                {
                    damagedInstance.fakeCollapse = true;
                }
            }
        }
        if (destructType == DestructType.targetStruct || destructType == DestructType.flimsyStruct)
        {
            // The destruction hierarchy is created first because the shell split, decals, damage
            // VFX and instant-kill particle below are parented into it.
            SetUpDestructionParents(bake);
            structureGroup = base.gameObject.GetComponent<StructureGroup>();
            if (structureGroup == null)
            {
                structureGroup = base.gameObject.AddComponent<StructureGroup>();
            }
            structureGroup.Initialize();
            InitFadeGroupRenderers(bake: true);
            if (damageAssetGroup == null)
            {
                // Falls back to a generic damage asset group from Resources when none is assigned.
                damageAssetGroup = Resources.Load("Vfx/DamageAssetGroup/utlDmgSets_generic") as DamageAssetGroup;
            }
            // SetFootprint must come before SetUpDestroyedDecal and SetupDamageFX, which size
            // their decals, rubble and VFX from footprint.
            SetUpBuildingShell(bake);
            SetFootprint(bake);
            SetUpDestroyedDecal(bake);
            SetupDamageFX(bake);
            // Glass becomes one merged mesh with burst particles; its child destructibles lose the
            // flimsy flag so OnTriggerEnter ignores them, and the source glass object is hidden.
            if (glassChild != null)
            {
                if (glassChild.transform.childCount > 0)
                {
                    SetUpGlassParticles(bake);
                }
                if (glassChild != null)
                {
                    foreach (Transform item in glassChild.transform)
                    {
                        if (item.gameObject.GetComponent<DestructibleObject>() != null)
                        {
                            item.gameObject.GetComponent<DestructibleObject>().isFlimsy = false;
                        }
                    }
                    glassChild.SetActive(value: false);
                }
            }
        }
        // Flimsy children are merged into one mesh; only instant-kill objects hide the source
        // container, the other two branches keep it active.
        if (flimsyChild != null && flimsyChild.transform.childCount > 0)
        {
            if (instantKillFlimsy)
            {
                mergedFlimsyChild = MergeFlimsyChildren(flimsyChild, destroyChild: true, bake);
            }
            else if (isFlimsy)
            {
                mergedFlimsyChild = MergeFlimsyChildren(flimsyChild, destroyChild: false, bake);
            }
            else
            {
                mergedFlimsyChild = MergeFlimsyChildren(flimsyChild, destroyChild: false, bake);
            }
        }
        // For flimsy structures, every destructible inside the damaged instance is marked as a
        // structure child of this object and given a rigidbody, and the bodies are kept in
        // flimsyStructureChildren.
        if (destructType == DestructType.flimsyStruct && damagedInstance != null && destructType != DestructType.flimsyShell)
        {
            DestructibleObject[] structureChildren = damagedInstance.gameObject.GetComponentsInChildren<DestructibleObject>();
            flimsyStructureChildren = new List<Rigidbody>();
            foreach (DestructibleObject child in structureChildren)
            {
                if (!(child.gameObject == damagedInstance.gameObject))
                {
                    child.flimsyStructureChild = true;
                    child.flimsyStructureParent = base.gameObject;
                    Rigidbody rigidbody = child.gameObject.GetComponent<Rigidbody>();
                    if (rigidbody == null)
                    {
                        rigidbody = child.gameObject.AddComponent<Rigidbody>();
                    }
                    if (rigidbody != null)
                    {
                        flimsyStructureChildren.Add(rigidbody);
                    }
                }
            }
        }
        if (destructType == DestructType.flimsyStruct || destructType == DestructType.targetStruct)
        {
            // Run after merging so the merged glass and damaged instance renderers are included.
            GetFadeGroupRenderers();
            if (damagedInstance != null)
            {
                // Damaged, shell and split instances move under destructionParent, while glass VFX
                // and the collapse effect move under vfxParent; each is reset to unit local scale
                // after reparenting.
                damagedInstance.gameObject.transform.SetParent(destructionParent.transform);
                damagedInstance.gameObject.transform.localScale = Vector3.one;
            }
            if (mergedGlassChild != null)
            {
                // Merged glass goes under this object's parent rather than into the destruction
                // hierarchy.
                mergedGlassChild.transform.SetParent(base.gameObject.transform.parent.transform);
                mergedGlassChild.transform.localScale = Vector3.one;
            }
            if (shellInstance != null)
            {
                shellInstance.transform.SetParent(destructionParent.transform);
                shellInstance.transform.localScale = Vector3.one;
            }
            if (shellSplitInstance != null)
            {
                shellSplitInstance.gameObject.transform.SetParent(destructionParent.transform);
                shellSplitInstance.gameObject.transform.localScale = Vector3.one;
            }
            if (glassVfxParent != null)
            {
                glassVfxParent.transform.SetParent(vfxParent.transform);
                glassVfxParent.transform.localScale = Vector3.one;
            }
            if (collapseFXInstance != null)
            {
                collapseFXInstance.gameObject.transform.SetParent(vfxParent.transform);
                collapseFXInstance.gameObject.transform.localScale = Vector3.one;
            }
            if (destroyedDecalParent != null)
            {
                // Destroyed-ground decals stay hidden until PlayCollapseFX or SetStartingHealth
                // shows them.
                destroyedDecalParent.SetActive(value: false);
            }
        }
    }

    /// <summary>
    /// Waits one second by polling Time.time each frame, then starts a fade-in for every rubble
    /// instance; FadeRoutine waits its own 15 seconds first, so piles begin to appear about 16
    /// seconds after the call.
    /// </summary>
    public IEnumerator EnableRubblePiles()
    {
        float waitTime = 1f;
        float t = Time.time;
        while (waitTime > Time.time - t)
        {
            yield return null;
        }
        for (int i = 0; i < rubbleInstances.Count; i++)
        {
            StartCoroutine(FadeRoutine(rubbleInstances[i], fadeIn: true));
        }
    }

    /// <summary>
    /// Puts a structure into a pre-damaged state before play, from a percentage of 0 to 100; 100 or
    /// more leaves it untouched and non-structure types are ignored. Renderers, glass and
    /// persistent FX are hidden either way; target structures then show damaged pieces, or rubble
    /// at zero, while flimsy structures count as destroyed at any value below 100.
    /// </summary>
    public void SetStartingHealth(float healthPercent)
    {
        if (destructType != DestructType.targetStruct && destructType != DestructType.flimsyStruct)
        {
            return;
        }
        if (healthPercent >= 100f)
        {
            return;
        }
        // Example: 40 gives a fraction of 0.4, so the default health of 3 becomes 1.2.
        float healthFraction = healthPercent * 0.01f;
        health = health * healthFraction;
        DisableRenderers();
        DisableSetDynamicChildren();
        DisableDependentPersistentFX();
        glassDestroyed = true;
        if (mergedGlassChild != null)
        {
            mergedGlassChild.SetActive(value: false);
        }
        if (destructType == DestructType.targetStruct)
        {
            if (shellInstance != null)
            {
                shellInstance.SetActive(value: true);
            }
            // Zero health shows the target as collapsed: collision off, embedded flimsies frozen
            // and hidden, destroyed decals shown, dependents hidden and rubble enabled.
            if (healthFraction <= 0f)
            {
                structureCollapsed = true;
                isCollapsed = true;
                DisableCollision();
                if (embeddedFlimsyChildren.Count > 0)
                {
                    for (int i = 0; i < embeddedFlimsyChildren.Count; i++)
                    {
                        if (embeddedFlimsyChildren[i] != null)
                        {
                            if (embeddedFlimsyChildren[i].rb != null)
                            {
                                embeddedFlimsyChildren[i].rb.isKinematic = true;
                            }
                            embeddedFlimsyChildren[i].gameObject.SetActive(value: false);
                        }
                    }
                }
                flimsyChildrenReleased = true;
                if (destroyedDecalParent != null)
                {
                    destroyedDecalParent.SetActive(value: true);
                }
                if (dependentFlimsies != null)
                {
                    for (int j = 0; j < dependentFlimsies.Length; j++)
                    {
                        dependentFlimsies[j].gameObject.SetActive(value: false);
                    }
                }
                if (rubbleInstances.Count > 0)
                {
                    for (int k = 0; k < rubbleInstances.Count; k++)
                    {
                        rubbleInstances[k].SetActive(value: true);
                    }
                }
            }
            else
            {
                // Partial health: each damaged piece keeps the same fraction of its health and is
                // tilted by up to 5 degrees times the missing fraction on each axis, so 0.4 allows
                // up to 3 degrees.
                if (damagedInstance != null)
                {
                    damagedInstance.gameObject.SetActive(value: true);
                }
                if (structureFlimsyParent != null)
                {
                    structureFlimsyParent.SetActive(value: true);
                }
                if (damagedInstance.children.Length > 0)
                {
                    for (int l = 0; l < damagedInstance.children.Length; l++)
                    {
                        Transform transform = damagedInstance.children[l].rsRigidbody.gameObject.transform;
                        damagedInstance.children[l].rsHealth *= healthFraction;
                        float maxTilt = 5f * (1f - healthFraction);
                        Vector3 euler = new Vector3(UnityEngine.Random.Range(0f, maxTilt), UnityEngine.Random.Range(0f, maxTilt), UnityEngine.Random.Range(0f, maxTilt));
                        Quaternion rsRotation = Quaternion.Euler(euler);
                        damagedInstance.children[l].rsRotation = rsRotation;
                        transform.localRotation = rsRotation;
                    }
                }
            }
        }
        else
        {
            // A flimsy structure at any reduced health is switched off and marked collapsed and
            // instant-killed, so later hits take the simple collapse path.
            structureCollapsed = true;
            isCollapsed = true;
            instantKillDamaged = true;
            base.gameObject.SetActive(value: false);
            if (damagedInstance != null)
            {
                damagedInstance.gameObject.SetActive(value: false);
            }
            if (embeddedFlimsyChildren.Count > 0)
            {
                for (int m = 0; m < embeddedFlimsyChildren.Count; m++)
                {
                    if (embeddedFlimsyChildren[m] != null)
                    {
                        if (embeddedFlimsyChildren[m].rb != null)
                        {
                            embeddedFlimsyChildren[m].rb.isKinematic = true;
                        }
                        embeddedFlimsyChildren[m].gameObject.SetActive(value: false);
                    }
                }
            }
            flimsyChildrenReleased = true;
            if (destroyedDecalParent != null)
            {
                destroyedDecalParent.SetActive(value: true);
            }
            for (int n = 0; n < dependentFlimsies.Length; n++)
            {
                dependentFlimsies[n].gameObject.SetActive(value: false);
            }
            // A structure that belongs to a parent group hides its shell and rubble; a standalone
            // one shows its rubble.
            if (structureGroupParent != null)
            {
                if (shellInstance != null)
                {
                    shellInstance.SetActive(value: false);
                }
                if (rubbleInstances.Count > 0)
                {
                    for (int i = 0; i < rubbleInstances.Count; i++)
                    {
                        rubbleInstances[i].SetActive(value: false);
                    }
                }
            }
            else if (rubbleInstances.Count > 0)
            {
                for (int i = 0; i < rubbleInstances.Count; i++)
                {
                    rubbleInstances[i].SetActive(value: true);
                }
            }
        }
    }

    /// <summary>
    /// Splits a flimsy leaf object's look into a non-shadowing copy registered with an LPPVManager
    /// sub-proxy, plus a shadows-only copy when the original cast shadows, and disables the
    /// original renderer. Returns the copy, or null for objects that are not flimsy, have children,
    /// contain fence or split in their name, or lack a MeshRenderer. ToggleStaticChild reverses
    /// this when the object is hit.
    /// </summary>
    public GameObject SetupStaticChild(bool bake = false, int structureIndex = -1)
    {
        if (!isFlimsy || base.transform.childCount != 0)
        {
            return null;
        }
        // The fence check ignores case; the split check is case-sensitive.
        if (base.gameObject.name.ToLower().Contains("fence"))
        {
            return null;
        }
        if (base.gameObject.name.Contains("split"))
        {
            return null;
        }
        thisRenderer = GetComponent<MeshRenderer>();
        if (thisRenderer == null)
        {
            return null;
        }
        GameObject staticObject = new GameObject();
        staticObject.transform.SetParent(base.transform);
        staticObject.transform.localPosition = Vector3.zero;
        staticObject.transform.localRotation = Quaternion.identity;
        staticObject.transform.localScale = Vector3.one;
        staticObject.name = base.gameObject.name + "_staticCombine";
        MeshFilter sourceFilter = GetComponent<MeshFilter>();
        MeshFilter meshFilter = staticObject.AddComponent<MeshFilter>();
        meshFilter.sharedMesh = sourceFilter.sharedMesh;
        MeshRenderer meshRenderer = staticObject.AddComponent<MeshRenderer>();
        meshRenderer.sharedMaterials = thisRenderer.sharedMaterials;
        meshRenderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        meshRenderer.lightProbeUsage = thisRenderer.lightProbeUsage;
        thisRenderer.enabled = false;
        staticObject.layer = LayerMask.NameToLayer("Default");
        LPPVManager.SubProxy subProxy = LPPVManager.Instance.FindSubproxy(meshRenderer.transform);
        subProxy.AddRenderer(meshRenderer);
        // A shadow-only duplicate keeps the original's shadows, since the visible copy has shadow
        // casting turned off.
        if (thisRenderer.shadowCastingMode == UnityEngine.Rendering.ShadowCastingMode.On)
        {
            GameObject shadowObject = new GameObject();
            shadowObject.transform.SetParent(base.transform);
            shadowObject.transform.localPosition = Vector3.zero;
            shadowObject.transform.localRotation = Quaternion.identity;
            shadowObject.transform.localScale = Vector3.one;
            shadowObject.name = base.gameObject.name + "_staticCombine_shadow";
            sourceFilter = GetComponent<MeshFilter>();
            meshFilter = shadowObject.AddComponent<MeshFilter>();
            meshFilter.sharedMesh = sourceFilter.sharedMesh;
            meshRenderer = shadowObject.AddComponent<MeshRenderer>();
            meshRenderer.sharedMaterials = LPPVManager.GetShadowcastingMats(thisRenderer.sharedMaterials);
            meshRenderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly;
            meshRenderer.lightProbeUsage = UnityEngine.Rendering.LightProbeUsage.Off;
            staticChildShadowcaster = shadowObject;
            shadowObject.layer = LayerMask.NameToLayer("Default");
        }
        staticChild = staticObject;
        // mesh is the source mesh shared by both copies.
        mesh = sourceFilter.sharedMesh;
        if (fadeGroup != null)
        {
            fadeGroup.AddRenderer(meshRenderer);
        }
        return staticObject;
    }

    /// <summary>
    /// Picks the glass shatter prefab by structSize, with small, medium and large mapping to slots
    /// 0, 1 and 2 of the DestructionConstants cache, which is reloaded when missing or not exactly
    /// three long. If there is no component or the slot is empty, it loads the matching prefab from
    /// Resources; unset and huge sizes get nothing from either path and keep the previous
    /// glassPrefab.
    /// </summary>
    public void LoadGlassBurstPrefabs()
    {
        if (destructionConstantsComponent != null)
        {
            if (destructionConstantsComponent.glassBurstPrefabs == null)
            {
                destructionConstantsComponent.LoadGlassBurstPrefabs();
            }
            if (destructionConstantsComponent.glassBurstPrefabs.Length != 3)
            {
                destructionConstantsComponent.LoadGlassBurstPrefabs();
            }
            if (destructionConstantsComponent.glassBurstPrefabs != null)
            {
                if (structSize == DestructibleSize.small)
                {
                    glassPrefab = destructionConstantsComponent.glassBurstPrefabs[0];
                }
                else if (structSize == DestructibleSize.medium)
                {
                    glassPrefab = destructionConstantsComponent.glassBurstPrefabs[1];
                }
                else if (structSize == DestructibleSize.large)
                {
                    glassPrefab = destructionConstantsComponent.glassBurstPrefabs[2];
                }
                if (glassPrefab != null)
                {
                    return;
                }
            }
        }
        if (structSize == DestructibleSize.small)
        {
            glassPrefab = Resources.Load("Vfx/vfxPrfPrtl_buildingGlassShatter_sml");
        }
        else if (structSize == DestructibleSize.medium)
        {
            glassPrefab = Resources.Load("Vfx/vfxPrfPrtl_buildingGlassShatter_med");
        }
        else if (structSize == DestructibleSize.large)
        {
            glassPrefab = Resources.Load("Vfx/vfxPrfPrtl_buildingGlassShatter_lrg");
        }
    }

    /// <summary>
    /// Measures the union of all child renderer bounds: footprint stores half-extents, so a 20 by
    /// 10 by 30 building gives (10, 5, 15), and center stores the world center. Baked objects keep
    /// stored values unless called with bake. With no renderer it logs an error and falls back to
    /// 10 on each axis at the object's position.
    /// </summary>
    private void SetFootprint(bool bake = false)
    {
        if (sceneInstancesBaked && !bake)
        {
            return;
        }
        Renderer[] renderers = base.gameObject.GetComponentsInChildren<Renderer>();
        if (renderers.Length == 0)
        {
            Debug.LogError("Tried to set footprint of building that has no renderer! Check " + base.gameObject.name);
            footprint = new Vector3(10f, 10f, 10f);
            center = base.gameObject.transform.position;
        }
        else
        {
            Bounds bounds = new Bounds();
            bounds.center = renderers[0].bounds.center;
            bounds.SetMinMax(renderers[0].bounds.min, renderers[0].bounds.max);
            for (int i = 1; i < renderers.Length; i++)
            {
                bounds.Encapsulate(renderers[i].bounds);
            }
            footprint.x = bounds.extents.x;
            footprint.y = bounds.extents.y;
            footprint.z = bounds.extents.z;
            center = bounds.center;
        }
    }

    /// <summary>
    /// Spawns hidden partial-damage VFX and rubble piles scattered over the footprint plus a hidden
    /// collapse effect, all under vfxParent, and picks collapse and burning audio from the damage
    /// asset group type. Flimsy structures also get an instant-kill particle and impact audio sized
    /// by structSize. Needs footprint and vfxParent set beforehand.
    /// </summary>
    private void SetupDamageFX(bool bake = false)
    {
        // Defaults, kept when no damage asset group is present or its type is not listed below.
        collapseAudioEvent = AudioEventList_collapse.collapse_medium;
        burningAudioStarted = false;
        burningAudioEvent = AudioEventList_fire.fire_medium_180seconds;
        if (destructType == DestructType.flimsyStruct)
        {
            SetUpInstantKillParticle(bake);
        }
        if (damageAssetGroup == null)
        {
            // Without an asset group nothing is spawned, and the flimsy-structure audio at the end
            // is skipped too, since this returns from the method.
            return;
        }
        if (damageAssetGroup == null)
        {
            Debug.LogWarning("Damage Set missing Damage Asset Group on " + base.name, base.gameObject);
        }
        else
        {
            List<GameObject> damageVfxPrefabs = new List<GameObject>();
            List<GameObject> rubblePrefabs = new List<GameObject>();
            collapseFXPrefab = damageAssetGroup.rubbleVFX.collapseEffect as GameObject;
            damageParticlePrefabs[0] = (damageAssetGroup.rubbleVFX.partialdamageSmall as GameObject);
            damageParticlePrefabs[1] = (damageAssetGroup.rubbleVFX.partialdamageMedium as GameObject);
            damageParticlePrefabs[2] = (damageAssetGroup.rubbleVFX.partialdamageLarge as GameObject);
            rubblePilePrefabs[0] = (damageAssetGroup.rubblePiles.pileA as GameObject);
            rubblePilePrefabs[1] = (damageAssetGroup.rubblePiles.pileB as GameObject);
            rubblePilePrefabs[2] = (damageAssetGroup.rubblePiles.pileC as GameObject);
            foreach (GameObject damagePrefab in damageParticlePrefabs)
            {
                damageVfxPrefabs.Add(damagePrefab.gameObject);
            }
            foreach (GameObject item in rubblePilePrefabs)
            {
                rubblePrefabs.Add(item);
            }
            if (damageVfxPrefabs.Count == 0 || rubblePrefabs.Count == 0)
            {
                Debug.LogWarning("Damage VFX or Rubble Not Found in Damage Set for " + base.name + "!");
            }
            else
            {
                partialDamageVFXInstances = new List<ParticleSystem>();
                rubbleInstances = new List<GameObject>();
                int sizeX = 0;
                int sizeZ = 0;
                // Example: footprint 20 by 12 gives sizeX 15 and sizeZ 9, area 135, 2 VFX (135 /
                // 50) and 8 rubble piles (135 / 10 = 13, capped at 8). VFX count stays within 1 to
                // 4 and rubble within 2 to 8.
                sizeX = Mathf.FloorToInt(footprint.x * 0.75f);
                sizeZ = Mathf.FloorToInt(footprint.z * 0.75f);
                int area = sizeX * sizeZ;
                int vfxCount = area / 50;
                if (vfxCount > 4)
                {
                    vfxCount = 4;
                }
                if (vfxCount < 1)
                {
                    vfxCount = 1;
                }
                int rubbleCount = area / 10;
                if (rubbleCount > 8)
                {
                    rubbleCount = 8;
                }
                if (rubbleCount < 2)
                {
                    rubbleCount = 2;
                }
                for (int k = 0; k < vfxCount; k++)
                {
                    // Each VFX lands anywhere within the full scaled footprint around the center,
                    // at ground height.
                    float offsetX = UnityEngine.Random.Range(-1f, 1f);
                    float offsetZ = UnityEngine.Random.Range(-1f, 1f);
                    Vector3 localPosition = new Vector3((float)sizeX * offsetX, 0f, (float)sizeZ * offsetZ);
                    GameObject vfxObject = null;
                    ParticleSystem particleSystem = null;
                    if (vfxObject == null)
                    {
                        // The int overload of Random.Range excludes its upper bound, so with three
                        // slots the prefab comes from slot 1 or 2.
                        vfxObject = UnityEngine.Object.Instantiate(damageVfxPrefabs[UnityEngine.Random.Range(1, damageVfxPrefabs.Count)]);
                    }
                    vfxObject.transform.SetParent(vfxParent.transform);
                    vfxObject.SetActive(value: false);
                    vfxObject.transform.localPosition = localPosition;
                    particleSystem = vfxObject.GetComponent<ParticleSystem>();
                    partialDamageVFXInstances.Add(particleSystem);
                }
                for (int l = 0; l < rubbleCount; l++)
                {
                    // Rubble stays within half the scaled footprint, each pile turned to a random
                    // yaw.
                    float offsetX = UnityEngine.Random.Range(-1f, 1f) * 0.5f;
                    float offsetZ = UnityEngine.Random.Range(-1f, 1f) * 0.5f;
                    Vector3 localPosition = new Vector3((float)sizeX * offsetX, 0f, (float)sizeZ * offsetZ);
                    GameObject rubble = null;
                    if (rubble == null)
                    {
                        rubble = UnityEngine.Object.Instantiate(rubblePrefabs[UnityEngine.Random.Range(1, rubblePrefabs.Count)]);
                    }
                    rubble.gameObject.transform.SetParent(vfxParent.transform);
                    rubble.transform.localPosition = localPosition;
                    rubble.transform.localRotation = Quaternion.Euler(new Vector3(0f, UnityEngine.Random.Range(0f, 360f)));
                    rubbleInstances.Add(rubble.gameObject);
                }
                // Piles stay hidden until SetStartingHealth enables them or EnableRubblePiles
                // fades them in.
                if (rubbleInstances.Count > 0)
                {
                    foreach (GameObject rubbleInstance in rubbleInstances)
                    {
                        rubbleInstance.SetActive(value: false);
                    }
                }
                // The collapse effect is centered on vfxParent and hidden; an instantiate that
                // does not produce a GameObject ends setup here, skipping the audio choice below.
                if (collapseFXPrefab != null)
                {
                    GameObject collapseObject = null;
                    if (collapseObject == null)
                    {
                        collapseObject = (UnityEngine.Object.Instantiate(collapseFXPrefab) as GameObject);
                    }
                    if (collapseObject == null)
                    {
                        return;
                    }
                    collapseFXInstance = collapseObject.GetComponent<ParticleSystem>();
                    collapseObject.transform.SetParent(vfxParent.transform);
                    collapseObject.transform.localPosition = new Vector3(0f, 0f, 0f);
                    collapseObject.gameObject.SetActive(value: false);
                    collapseFXObject = collapseObject;
                }
                // Giant and large groups use large collapse and fire sounds, medium groups medium
                // ones and small groups short collapse with small fire; fire variants pick the
                // fiery collapse sound.
                switch (damageAssetGroup.type)
                {
                    case DamageAssetGroup.DamageType.giantMixed:
                        collapseAudioEvent = AudioEventList_collapse.collapse_large;
                        burningAudioEvent = AudioEventList_fire.fire_large_180seconds;
                        break;
                    case DamageAssetGroup.DamageType.largeStone:
                    case DamageAssetGroup.DamageType.largeMetal:
                    case DamageAssetGroup.DamageType.largeMixed:
                        collapseAudioEvent = AudioEventList_collapse.collapse_large;
                        burningAudioEvent = AudioEventList_fire.fire_large_180seconds;
                        break;
                    case DamageAssetGroup.DamageType.largeStoneFire:
                    case DamageAssetGroup.DamageType.largeMetalFire:
                    case DamageAssetGroup.DamageType.largeMixedFire:
                        collapseAudioEvent = AudioEventList_collapse.collapse_large_fiery;
                        burningAudioEvent = AudioEventList_fire.fire_large_180seconds;
                        break;
                    case DamageAssetGroup.DamageType.medStone:
                    case DamageAssetGroup.DamageType.medMetal:
                    case DamageAssetGroup.DamageType.medMixed:
                        collapseAudioEvent = AudioEventList_collapse.collapse_medium;
                        burningAudioEvent = AudioEventList_fire.fire_medium_180seconds;
                        break;
                    case DamageAssetGroup.DamageType.medStoneFire:
                    case DamageAssetGroup.DamageType.medMetalFire:
                    case DamageAssetGroup.DamageType.medMixedFire:
                        collapseAudioEvent = AudioEventList_collapse.collapse_medium_fiery;
                        burningAudioEvent = AudioEventList_fire.fire_medium_180seconds;
                        break;
                    case DamageAssetGroup.DamageType.smallStone:
                    case DamageAssetGroup.DamageType.smallMetal:
                    case DamageAssetGroup.DamageType.smallMixed:
                        collapseAudioEvent = AudioEventList_collapse.collapse_short;
                        burningAudioEvent = AudioEventList_fire.fire_small_180seconds;
                        break;
                    case DamageAssetGroup.DamageType.smallStoneFire:
                    case DamageAssetGroup.DamageType.smallMetalFire:
                    case DamageAssetGroup.DamageType.smallMixedFire:
                        collapseAudioEvent = AudioEventList_collapse.collapse_short_fiery;
                        burningAudioEvent = AudioEventList_fire.fire_small_180seconds;
                        break;
                    default:
                        collapseAudioEvent = AudioEventList_collapse.collapse_medium;
                        burningAudioEvent = AudioEventList_fire.fire_medium_180seconds;
                        break;
                }
            }
        }
        // Flimsy structures scale their rubble impact particle and initial collapse sound with
        // structSize; huge matches no case and keeps earlier values.
        if (destructType == DestructType.flimsyStruct)
        {
            flimsyStructInitialImpact = AudioEventList_breakable.breakable_concrete_large;
            switch (structSize)
            {
                case DestructibleSize.unset:
                    rubbleImpactParticleSize = RubbleImpactParticleSize.small;
                    flimsyStructInitialCollapse = AudioEventList_small.small_building_collapse_tiny;
                    break;
                case DestructibleSize.small:
                    rubbleImpactParticleSize = RubbleImpactParticleSize.small;
                    flimsyStructInitialCollapse = AudioEventList_small.small_building_collapse_tiny;
                    break;
                case DestructibleSize.medium:
                    rubbleImpactParticleSize = RubbleImpactParticleSize.medium;
                    flimsyStructInitialCollapse = AudioEventList_small.small_building_collapse_small;
                    break;
                case DestructibleSize.large:
                    rubbleImpactParticleSize = RubbleImpactParticleSize.large;
                    flimsyStructInitialCollapse = AudioEventList_small.small_building_collapse_med;
                    break;
            }
        }
    }

    /// <summary>
    /// Scatters destroyed-ground decals under destroyedDecalParent, counted and sized from the
    /// footprint: the count is the footprint area over 40, clamped to 3 to 8 for huge structures
    /// and 1 to 5 otherwise. Decals carrying a BTDecalSpawner are recorded. The prefab comes from
    /// DestructionConstants, loaded on demand; without one nothing is spawned.
    /// </summary>
    public void SetUpDestroyedDecal(bool bake = false)
    {
        UnityEngine.Object destructionDecalPrefab = destructionConstantsComponent.destructionDecalPrefab;
        if (destructionDecalPrefab == null)
        {
            destructionDecalPrefab = destructionConstantsComponent.LoadDestructionDecal();
            if (destructionDecalPrefab == null)
            {
                return;
            }
        }
        // Example: footprint 10 by 12 gives area 120 and 3 decals; decalSize is 22, so the first
        // decal is 27.5 across at the center and the others between 5.5 and 22, never above 30.
        float area = footprint.x * footprint.z;
        int decalCount = Mathf.FloorToInt(area / 40f);
        if (structSize == DestructibleSize.huge)
        {
            decalCount = Mathf.Clamp(decalCount, 3, 8);
        }
        else
        {
            decalCount = Mathf.Clamp(decalCount, 1, 5);
        }
        for (int i = 0; i < decalCount; i++)
        {
            GameObject decal = null;
            if (decal == null)
            {
                decal = (UnityEngine.Object.Instantiate(destructionDecalPrefab) as GameObject);
            }
            if (decal == null)
            {
                return;
            }
            if (destroyedDecalParent != null)
            {
                decal.transform.SetParent(destroyedDecalParent.transform);
                decal.transform.localScale = Vector3.one;
            }
            else
            {
                Debug.LogError("No destroyed decal parent found for " + base.gameObject.name);
            }
            decalObjects.Add(decal);
            float decalSize = Mathf.Min(footprint.x + footprint.z, 50f);
            if (i == 0)
            {
                decal.transform.localPosition = new Vector3(0f, 0f, 0f);
                decal.transform.localScale = new Vector3(decalSize * 1.25f, decalSize * 1.25f, decalSize * 1.25f);
            }
            else
            {
                // Scattered decals fall within the full half-extent on x and z, so they can reach
                // the footprint's edges.
                decal.transform.localPosition = new Vector3(UnityEngine.Random.Range(footprint.x * -1f, footprint.x), 0f, UnityEngine.Random.Range(footprint.z * -1f, footprint.z));
                float scale = Mathf.Min(UnityEngine.Random.Range(0.25f * decalSize, decalSize), 30f);
                decal.transform.localScale = new Vector3(scale, scale, scale);
            }
            if (decalScaleMultiplier > 0f && i > 0)
            {
                decal.transform.localScale *= decalScaleMultiplier;
            }
            Vector3 euler = new Vector3(0f, UnityEngine.Random.Range(0f, 360f), 0f);
            decal.transform.localRotation = Quaternion.Euler(euler);
            BTDecalSpawner decalSpawner = decal.GetComponent<BTDecalSpawner>();
            if (decalSpawner != null)
            {
                decalSpawners.Add(decalSpawner);
            }
        }
    }

    /// <summary>
    /// Spawns the shell once at this object's pose, hidden. When the shell carries its own
    /// DestructibleObject, it is frozen and its damagedPrefab becomes a hidden split instance under
    /// destructionParent whose pieces are all instant-kill; without a split prefab, the shell's
    /// flimsy flags are cleared.
    /// </summary>
    public void SetUpBuildingShell(bool bake = false)
    {
        if (!(shellInstance != null) && !(shellPrefab == null))
        {
            GameObject shell = null;
            if (shell == null)
            {
                shell = (UnityEngine.Object.Instantiate(shellPrefab) as GameObject);
            }
            if (shell == null)
            {
                Debug.LogWarning("No damage shell could be spawned for " + base.name + ", but object has shell assigned!");
                return;
            }
            shell.transform.position = base.gameObject.transform.position;
            shell.transform.rotation = base.gameObject.transform.rotation;
            shell.gameObject.SetActive(value: false);
            shellInstance = shell;
            DestructibleObject shellDestructible = shellInstance.GetComponent<DestructibleObject>();
            if (shellDestructible != null)
            {
                Rigidbody shellBody = shellInstance.GetComponent<Rigidbody>();
                if (shellBody != null)
                {
                    shellBody.isKinematic = true;
                }
                // The shell's own damagedPrefab is reused as the split prefab, and the split
                // instance is linked back as the shell's damagedInstance.
                shellSplitPrefab = shellInstance.GetComponent<DestructibleObject>().damagedPrefab;
                if (shellSplitPrefab != null && shellSplitInstance == null)
                {
                    shellSplitInstance = UnityEngine.Object.Instantiate(shellSplitPrefab);
                }
                if (shellSplitInstance == null)
                {
                    DestructibleObject shellComponent = shellInstance.GetComponent<DestructibleObject>();
                    shellComponent.isFlimsy = false;
                    shellComponent.isFlimsyShell = false;
                    shellComponent.instantKillFlimsy = false;
                }
                else
                {
                    shellDestructible.damagedInstance = shellSplitInstance;
                    shellSplitInstance.gameObject.transform.position = base.gameObject.transform.position;
                    shellSplitInstance.gameObject.transform.rotation = base.gameObject.transform.rotation;
                    shellSplitInstance.gameObject.transform.SetParent(destructionParent.transform);
                    shellSplitInstance.destructible = shellDestructible;
                    shellSplitInstance.gameObject.gameObject.SetActive(value: false);
                    DestructibleObject[] splitPieces = shellSplitInstance.gameObject.GetComponentsInChildren<DestructibleObject>();
                    foreach (DestructibleObject piece in splitPieces)
                    {
                        piece.instantKillFlimsy = true;
                        Renderer pieceRenderer = piece.gameObject.GetComponent<Renderer>();
                        Bounds bounds = pieceRenderer.bounds;
                        // Product of half-extents, one eighth of the box volume: extents 2, 3 and
                        // 2 give 12, so medium. The size is written on this object, so the last
                        // piece examined decides it.
                        float volume = bounds.extents.x * bounds.extents.y * bounds.extents.z;
                        if (volume < 10f)
                        {
                            flimsyBurstParticleSize = FlimsyBurstParticleSize.small;
                        }
                        if (volume >= 10f && volume <= 100f)
                        {
                            flimsyBurstParticleSize = FlimsyBurstParticleSize.medium;
                        }
                        if (volume > 100f)
                        {
                            flimsyBurstParticleSize = FlimsyBurstParticleSize.large;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Flattens every renderer listed in any LOD level; a renderer used by several levels appears
    /// more than once.
    /// </summary>
    private List<Renderer> GetLODRenderers(LODGroup lod)
    {
        LOD[] lods = lod.GetLODs();
        List<Renderer> renderers = new List<Renderer>();
        for (int i = 0; i < lods.Length; i++)
        {
            renderers.AddRange(lods[i].renderers);
        }
        return renderers;
    }

    /// <summary>
    /// Combines the meshes of all children of go into one mesh set on go itself, with one submesh
    /// per distinct material, and hides the source objects. Returns false, leaving the sources
    /// visible, when go already has a MeshRenderer or MeshFilter.
    /// </summary>
    public static bool MeshCombine(GameObject go, bool bake)
    {
        List<Vector3> vertices = new List<Vector3>();
        List<Vector2> uv0 = new List<Vector2>();
        List<Vector2> uv1 = new List<Vector2>();
        List<Color> colors = new List<Color>();
        List<int> indices = new List<int>();
        List<Vector3> normals = new List<Vector3>();
        List<Vector4> tangents = new List<Vector4>();
        List<Vector3> combinedVertices = new List<Vector3>();
        List<Vector2> combinedUv0 = new List<Vector2>();
        List<Vector2> combinedUv1 = new List<Vector2>();
        List<Color> combinedColors = new List<Color>();
        List<Vector3> combinedNormals = new List<Vector3>();
        List<Vector4> combinedTangents = new List<Vector4>();
        Dictionary<Material, List<int>> indicesByMaterial = new Dictionary<Material, List<int>>();
        List<Material> materials = new List<Material>();
        MeshFilter[] meshFilters = go.GetComponentsInChildren<MeshFilter>();
        List<GameObject> sourceObjects = new List<GameObject>();
        int vertexOffset = 0;
        for (int i = 0; i < meshFilters.Length; i++)
        {
            Mesh sharedMesh = meshFilters[i].sharedMesh;
            if (!(meshFilters[i].sharedMesh == null))
            {
                sourceObjects.Add(meshFilters[i].gameObject);
                MeshRenderer childRenderer = meshFilters[i].GetComponent<MeshRenderer>();
                // Meshes already in a static batch contribute no geometry, but their objects are
                // still hidden at the end because they were added to sourceObjects above.
                if (!childRenderer.isPartOfStaticBatch)
                {
                    // The Get calls refill the reused lists for each mesh, so their contents
                    // always belong to the current mesh.
                    sharedMesh.GetVertices(vertices);
                    sharedMesh.GetUVs(0, uv0);
                    sharedMesh.GetUVs(1, uv1);
                    sharedMesh.GetColors(colors);
                    sharedMesh.GetNormals(normals);
                    sharedMesh.GetTangents(tangents);
                    // Child geometry is brought into the target's local space so pieces keep their
                    // placement in the combined mesh.
                    Matrix4x4 toLocal = go.transform.worldToLocalMatrix * meshFilters[i].transform.localToWorldMatrix;
                    for (int v = 0; v < vertices.Count; v++)
                    {
                        vertices[v] = toLocal.MultiplyPoint3x4(vertices[v]);
                    }
                    for (int v = 0; v < normals.Count; v++)
                    {
                        // Normals and tangents use only the direction part of the matrix and are
                        // renormalized; tangent w, the handedness sign, is kept.
                        normals[v] = toLocal.MultiplyVector(normals[v]).normalized;
                    }
                    for (int v = 0; v < tangents.Count; v++)
                    {
                        Vector3 tangentDir = toLocal.MultiplyVector(new Vector3(tangents[v].x, tangents[v].y, tangents[v].z)).normalized;
                        tangents[v] = new Vector4(tangentDir.x, tangentDir.y, tangentDir.z, tangents[v].w);
                    }
                    // Streams that are missing or of a different length are padded with black
                    // colors and zero UVs so each combined list stays aligned with
                    // combinedVertices.
                    if (colors.Count != vertices.Count)
                    {
                        colors.Clear();
                        for (int j = 0; j < vertices.Count; j++)
                        {
                            colors.Add(Color.black);
                        }
                    }
                    if (uv1.Count != vertices.Count)
                    {
                        uv1.Clear();
                        for (int k = 0; k < vertices.Count; k++)
                        {
                            uv1.Add(Vector2.zero);
                        }
                    }
                    combinedVertices.AddRange(vertices);
                    combinedUv0.AddRange(uv0);
                    combinedUv1.AddRange(uv1);
                    combinedColors.AddRange(colors);
                    combinedNormals.AddRange(normals);
                    combinedTangents.AddRange(tangents);
                    // Submesh l of the source mesh goes with material slot l. Indices are shifted
                    // by the vertices already combined: if the first mesh had 100 vertices, index
                    // 5 of the second becomes 105. Meshes sharing a material append to the same
                    // index list.
                    Material[] sharedMaterials = childRenderer.sharedMaterials;
                    for (int l = 0; l < sharedMaterials.Length; l++)
                    {
                        Material key = sharedMaterials[l];
                        sharedMesh.GetIndices(indices, l);
                        if (!indicesByMaterial.TryGetValue(key, out List<int> materialIndices))
                        {
                            materialIndices = new List<int>();
                            indicesByMaterial.Add(key, materialIndices);
                            materials.Add(key);
                        }
                        for (int m = 0; m < indices.Count; m++)
                        {
                            materialIndices.Add(indices[m] + vertexOffset);
                        }
                    }
                    vertexOffset += vertices.Count;
                }
            }
        }
        Mesh mesh = new Mesh();
        mesh.name = "Combined Mesh";
        // Submesh n uses materials[n], matching the order given to the renderer's sharedMaterials
        // below.
        mesh.subMeshCount = materials.Count;
        mesh.SetVertices(combinedVertices);
        mesh.SetUVs(0, combinedUv0);
        mesh.SetUVs(1, combinedUv1);
        mesh.SetColors(combinedColors);
        mesh.SetNormals(combinedNormals);
        mesh.SetTangents(combinedTangents);
        for (int n = 0; n < materials.Count; n++)
        {
            mesh.SetTriangles(indicesByMaterial[materials[n]], n);
        }
        MeshRenderer meshRenderer = go.GetComponent<MeshRenderer>();
        if (meshRenderer != null)
        {
            Debug.LogWarning("Object " + go.name + " has mesh renderer on parent and should not! Skipping!");
            return false;
        }
        meshRenderer = go.AddComponent<MeshRenderer>();
        MeshFilter meshFilter = go.GetComponent<MeshFilter>();
        if (meshFilter != null)
        {
            Debug.LogWarning("Object " + go.name + " has mesh filter on parent and should not! Skipping!");
            return false;
        }
        meshFilter = go.AddComponent<MeshFilter>();
        meshFilter.sharedMesh = mesh;
        go.SetActive(value: true);
        go.name = go.name + "_merged";
        meshRenderer.sharedMaterials = materials.ToArray();
        // Sources are hidden only after the merged mesh is in place, so the combined object
        // replaces them visually.
        for (int i = 0; i < sourceObjects.Count; i++)
        {
            sourceObjects[i].SetActive(value: false);
        }
        return true;
    }

    /// <summary>
    /// Produces one glass object at this object's pose: a clone of the single child when there is
    /// one, or a combined clone of the whole container when there are several; null for no children
    /// or a failed combine. The source container is hidden and the result stored in
    /// mergedGlassChild.
    /// </summary>
    public GameObject MergeGlass(GameObject glassChild, bool bake)
    {
        if (glassChild.transform.childCount == 1)
        {
            mergedGlassChild = UnityEngine.Object.Instantiate(glassChild.transform.GetChild(0).gameObject);
            mergedGlassChild.transform.SetParent(glassChild.transform.parent);
        }
        else
        {
            if (glassChild.transform.childCount <= 1)
            {
                return null;
            }
            mergedGlassChild = UnityEngine.Object.Instantiate(glassChild);
            if (!MeshCombine(mergedGlassChild, bake))
            {
                return null;
            }
        }
        if (mergedGlassChild != null)
        {
            mergedGlassChild.SetActive(value: true);
            if (glassChild != null)
            {
                glassChild.SetActive(value: false);
            }
            mergedGlassChild.transform.position = base.gameObject.transform.position;
            mergedGlassChild.transform.rotation = base.gameObject.transform.rotation;
            mergedGlassChild.transform.localScale = base.gameObject.transform.localScale;
            mergedGlassChild.name = base.gameObject.name + "_glassMerged";
            return mergedGlassChild;
        }
        return null;
    }

    /// <summary>
    /// Clones parent, combines the clone into one mesh placed at this object's pose, and records
    /// its bounds. For structure types the original flimsy DestructibleObjects under parent are
    /// moved under structureFlimsyParent, or this object's parent without it, given kinematic
    /// rigidbodies on the VFXPhysics layer, and listed in embeddedFlimsyChildren. With destroyChild
    /// the source container is hidden. Returns null when parent is null or has no children.
    /// </summary>
    public GameObject MergeFlimsyChildren(GameObject parent, bool destroyChild, bool bake)
    {
        GameObject merged = null;
        int vfxLayer = LayerMask.NameToLayer("VFXPhysics");
        if (parent != null && parent.transform.childCount > 0)
        {
            // Collected before cloning, so these are the originals, not the clone's copies.
            DestructibleObject[] flimsies = parent.GetComponentsInChildren<DestructibleObject>();
            merged = UnityEngine.Object.Instantiate(parent);
            if (MeshCombine(merged, bake))
            {
                merged.transform.SetParent(base.gameObject.transform);
                merged.transform.position = base.gameObject.transform.position;
                merged.transform.rotation = base.gameObject.transform.rotation;
                merged.transform.localScale = base.gameObject.transform.localScale;
                merged.SetActive(value: true);
            }
            if (destructType == DestructType.flimsyStruct || destructType == DestructType.targetStruct)
            {
                for (int i = 0; i < flimsies.Length; i++)
                {
                    if (flimsies[i] == null)
                    {
                        continue;
                    }
                    if (structureFlimsyParent != null)
                    {
                        flimsies[i].gameObject.transform.SetParent(structureFlimsyParent.transform);
                    }
                    else
                    {
                        flimsies[i].gameObject.transform.SetParent(base.gameObject.transform.parent);
                    }
                    if (flimsies[i].rb == null)
                    {
                        Rigidbody rigidbody = flimsies[i].gameObject.GetComponent<Rigidbody>();
                        if (rigidbody != null)
                        {
                            flimsies[i].rb = rigidbody;
                        }
                        else
                        {
                            flimsies[i].rb = flimsies[i].gameObject.AddComponent<Rigidbody>();
                        }
                    }
                    flimsies[i].rb.isKinematic = true;
                    flimsies[i].gameObject.layer = vfxLayer;
                    flimsies[i].isFlimsy = true;
                    flimsies[i].embeddedFlimsy = true;
                    if (embeddedFlimsyChildren == null)
                    {
                        embeddedFlimsyChildren = new List<DestructibleObject>();
                    }
                    embeddedFlimsyChildren.Add(flimsies[i]);
                }
            }
        }
        if (destroyChild)
        {
            parent.SetActive(value: false);
        }
        if (merged != null)
        {
            mergedFlimsyBounds = merged.GetComponent<Renderer>().bounds;
            return merged;
        }
        return null;
    }

    /// <summary>
    /// For instant-kill flimsies only, gathers every rigidbody under parent into a new hidden
    /// object beside this one with this object's pose; otherwise returns null. The argument is
    /// replaced by the new object, which is returned.
    /// </summary>
    public GameObject MakeFlimsyParent(GameObject parent, string parentName)
    {
        if (!instantKillFlimsy)
        {
            return null;
        }
        Rigidbody[] bodies = parent.GetComponentsInChildren<Rigidbody>();
        parent = new GameObject(base.name + parentName);
        parent.transform.position = base.gameObject.transform.position;
        parent.transform.rotation = base.gameObject.transform.rotation;
        parent.transform.localScale = base.gameObject.transform.localScale;
        parent.transform.SetParent(base.gameObject.transform.parent);
        for (int i = 0; i < bodies.Length; i++)
        {
            bodies[i].gameObject.transform.SetParent(parent.transform);
        }
        parent.SetActive(value: false);
        return parent;
    }

    /// <summary>
    /// Merges the glass, loads a burst prefab and spawns one hidden burst system per 500 vertices
    /// of the merged glass mesh, with mesh-shaped emitters pointed at that mesh. All systems sit
    /// under a hidden glassVfxParent that DestroyGlass switches on.
    /// </summary>
    private void SetUpGlassParticles(bool bake)
    {
        if (glassChild.transform.childCount > 0)
        {
            mergedGlassChild = MergeGlass(glassChild, bake);
        }
        else
        {
            return;
        }
        if (mergedGlassChild != null)
        {
            LoadGlassBurstPrefabs();
        }
        else
        {
            return;
        }
        Mesh mesh = null;
        numGlassSystems = 1;
        int verticesPerSystem = 500;
        if (mergedGlassChild != null)
        {
            if (mergedGlassChild != null)
            {
                mesh = mergedGlassChild.GetComponent<MeshFilter>().sharedMesh;
            }
            else if (glassChild.transform.childCount == 1)
            {
                mesh = glassChild.transform.GetChild(0).gameObject.GetComponent<MeshFilter>().sharedMesh;
            }
            int vertexCount = mesh.vertexCount;
            // The division is integer division before rounding: 1234 vertices give 2 systems, 300
            // give 0 raised to 1, and 4000 give 8 capped at maxGlassSystems.
            numGlassSystems = Mathf.RoundToInt(vertexCount / verticesPerSystem);
            if (numGlassSystems == 0)
            {
                numGlassSystems = 1;
            }
            if (numGlassSystems > maxGlassSystems)
            {
                numGlassSystems = maxGlassSystems;
            }
        }
        else
        {
            Debug.LogWarning("Glass mesh merge failed on " + base.name + "!");
        }
        if (mergedGlassChild != null)
        {
            glassBurstParticleInstances = new List<ParticleSystem>();
            ParticleSystem particleSystem = null;
            glassVfxParent = new GameObject();
            glassVfxParent.SetActive(value: false);
            // With a damaged instance the parent starts under it; AssetSetup later moves it under
            // vfxParent.
            if (damagedInstance != null)
            {
                glassVfxParent.name = base.name + "_glassParent";
                glassVfxParent.transform.SetParent(damagedInstance.transform);
                glassVfxParent.transform.localPosition = new Vector3(0f, 0f, 0f);
                glassVfxParent.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
            }
            else
            {
                glassVfxParent.name = base.name + "_glassParent";
                glassVfxParent.transform.position = base.transform.position;
                glassVfxParent.transform.rotation = base.transform.rotation;
            }
            for (int i = 0; i < numGlassSystems; i++)
            {
                GameObject glassObject = null;
                if (glassObject == null)
                {
                    glassObject = (UnityEngine.Object.Instantiate(glassPrefab) as GameObject);
                }
                if (glassObject != null)
                {
                    particleSystem = glassObject.GetComponent<ParticleSystem>();
                    if (particleSystem == null)
                    {
                        // A prefab without a ParticleSystem ends the loop; systems already spawned
                        // are kept.
                        Debug.LogError("Unable to load particle system on instantiated glass particles for " + base.gameObject.name, base.gameObject);
                        return;
                    }
                    particleSystem.gameObject.name = glassPrefab.name;
                    glassBurstParticleInstances.Add(particleSystem);
                    particleSystem.gameObject.transform.position = base.transform.position;
                    particleSystem.gameObject.transform.rotation = base.transform.rotation;
                    if (glassVfxParent != null)
                    {
                        particleSystem.gameObject.transform.SetParent(glassVfxParent.transform);
                    }
                    if (mesh != null && particleSystem != null)
                    {
                        // Only child emitters using the Mesh shape get the merged glass mesh, so
                        // their particles come from the glass geometry.
                        Mesh sharedMesh = mergedGlassChild.GetComponent<MeshFilter>().sharedMesh;
                        ParticleSystem[] childSystems = particleSystem.gameObject.GetComponentsInChildren<ParticleSystem>();
                        if (childSystems.Length > 0)
                        {
                            for (int j = 0; j < childSystems.Length; j++)
                            {
                                ParticleSystem.ShapeModule shape = childSystems[j].shape;
                                if (childSystems[j].shape.shapeType == ParticleSystemShapeType.Mesh)
                                {
                                    shape.mesh = sharedMesh;
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same lookup as LoadGlassBurstPrefabs for the flimsy-structure collapse particle: the size
    /// slot from DestructionConstants, else the Resources fallback; unset and huge sizes load
    /// nothing.
    /// </summary>
    private void LoadInstantKillParticlePrefabs()
    {
        if (destructionConstantsComponent != null)
        {
            if (destructionConstantsComponent.instantKillParticlePrefabs == null)
            {
                destructionConstantsComponent.LoadInstantKillParticlePrefabs();
            }
            if (destructionConstantsComponent.instantKillParticlePrefabs.Length != 3)
            {
                destructionConstantsComponent.LoadInstantKillParticlePrefabs();
            }
            if (destructionConstantsComponent.instantKillParticlePrefabs != null)
            {
                if (structSize == DestructibleSize.small)
                {
                    instantKillParticlePrefab = destructionConstantsComponent.instantKillParticlePrefabs[0];
                }
                else if (structSize == DestructibleSize.medium)
                {
                    instantKillParticlePrefab = destructionConstantsComponent.instantKillParticlePrefabs[1];
                }
                else if (structSize == DestructibleSize.large)
                {
                    instantKillParticlePrefab = destructionConstantsComponent.instantKillParticlePrefabs[2];
                }
                if (instantKillParticlePrefab != null)
                {
                    return;
                }
            }
        }
        if (structSize == DestructibleSize.small)
        {
            instantKillParticlePrefab = Resources.Load("Vfx/vfxPrfPrtl_flimsyStructureCollapse_small");
        }
        else if (structSize == DestructibleSize.medium)
        {
            instantKillParticlePrefab = Resources.Load("Vfx/vfxPrfPrtl_flimsyStructureCollapse_medium");
        }
        else if (structSize == DestructibleSize.large)
        {
            instantKillParticlePrefab = Resources.Load("Vfx/vfxPrfPrtl_flimsyStructureCollapse_large");
        }
    }

    /// <summary>
    /// Spawns the collapse particle at this object's pose, under vfxParent when present, and hides
    /// it until PlayCollapseFX plays it.
    /// </summary>
    private void SetUpInstantKillParticle(bool bake = false)
    {
        LoadInstantKillParticlePrefabs();
        if (!(instantKillParticlePrefab != null))
        {
            return;
        }
        GameObject particleObject = null;
        if (particleObject == null)
        {
            particleObject = (UnityEngine.Object.Instantiate(instantKillParticlePrefab) as GameObject);
        }
        if (particleObject != null)
        {
            instantKillParticleInstance = particleObject.GetComponent<ParticleSystem>();
        }
        if (instantKillParticleInstance != null)
        {
            particleObject.transform.position = base.gameObject.transform.position;
            particleObject.transform.rotation = base.gameObject.transform.rotation;
            if (vfxParent != null)
            {
                particleObject.transform.SetParent(vfxParent.transform);
                particleObject.transform.localScale = Vector3.one;
            }
            instantKillParticleInstance.gameObject.SetActive(value: false);
        }
    }

    /// <summary>
    /// Creates the damaged instance once and matches it to this object's position, rotation and
    /// local scale, linking it back to this destructible.
    /// </summary>
    private void SpawnDamagedObject(bool bake = false)
    {
        if (!(damagedPrefab == null))
        {
            if (damagedInstance == null)
            {
                damagedInstance = UnityEngine.Object.Instantiate(damagedPrefab);
            }
            if (!(damagedInstance == null))
            {
                damagedInstance.gameObject.transform.position = base.gameObject.transform.position;
                damagedInstance.gameObject.transform.rotation = base.gameObject.transform.rotation;
                damagedInstance.gameObject.transform.localScale = base.gameObject.transform.localScale;
                damagedInstance.destructible = this;
            }
        }
    }

    /// <summary>
    /// Reverses SetupStaticChild: re-enables the original renderer and destroys the static and
    /// shadow copies.
    /// </summary>
    private void ToggleStaticChild()
    {
        if (staticChild != null)
        {
            thisRenderer.enabled = true;
            UnityEngine.Object.Destroy(staticChild);
        }
        if (staticChildShadowcaster != null)
        {
            UnityEngine.Object.Destroy(staticChildShadowcaster);
        }
    }

    /// <summary>
    /// One-shot glass break: shows the burst systems, plays the glass sound 10 units above the
    /// object, hides the merged glass and sets glassDestroyed. Does nothing when there is no merged
    /// glass or it already broke.
    /// </summary>
    public void DestroyGlass(float forceMagnitude)
    {
        if (!(mergedGlassChild == null) && !mergedGlassChild.Equals(null) && !glassDestroyed)
        {
            if (glassVfxParent != null && !glassVfxParent.Equals(null))
            {
                glassVfxParent.SetActive(value: true);
            }
            Vector3 pos = base.gameObject.transform.position + new Vector3(0f, 10f, 0f);
            AudioEventManager.SpawnAudioEmitter(AudioEventList_breakable.breakable_glass, pos);
            if (glassBurstParticleInstances != null)
            {
                for (int i = 0; i < glassBurstParticleInstances.Count; i++)
                {
                    if (glassBurstParticleInstances[i] != null && !glassBurstParticleInstances[i].Equals(null))
                    {
                        glassBurstParticleInstances[i].gameObject.SetActive(value: true);
                    }
                }
            }
            if (mergedGlassChild.gameObject != null && !mergedGlassChild.gameObject.Equals(null))
            {
                mergedGlassChild.gameObject.SetActive(value: false);
            }
            glassDestroyed = true;
        }
    }

    /// <summary>
    /// Shows the destroyed-ground decals, only once the decal spawner list exists.
    /// </summary>
    public void FadeInDecals()
    {
        if (destroyedDecalParent != null && decalSpawners != null)
        {
            destroyedDecalParent.SetActive(value: true);
        }
    }

    /// <summary>
    /// Target structures show their collapse effect; flimsy structures play the instant-kill
    /// particle with the VFX multiplier applied. Both show decals and play the collapse sound.
    /// </summary>
    public void PlayCollapseFX()
    {
        if (destructType == DestructType.targetStruct)
        {
            if (collapseFXInstance != null)
            {
                collapseFXInstance.gameObject.SetActive(value: true);
            }
        }
        else if (destructType == DestructType.flimsyStruct && instantKillParticleInstance != null)
        {
            instantKillParticleInstance.gameObject.SetActive(value: true);
            BTCustomRenderer.SetVFXMultiplier(instantKillParticleInstance);
            instantKillParticleInstance.Play();
        }
        if (destroyedDecalParent != null)
        {
            FadeInDecals();
        }
        // The collapse sound plays only when the event's numeric value is above zero.
        if ((int)collapseAudioEvent > 0)
        {
            AudioEventManager.SpawnAudioEmitter(collapseAudioEvent, base.gameObject.transform.position, true);
        }
    }

    /// <summary>
    /// After waitTime seconds, freezes each surviving body again and moves it to the VFXPhysics
    /// layer. Clearing isCollapsed for this object's own body lets OnTriggerEnter and the other
    /// collapse entry points act on it again.
    /// </summary>
    public IEnumerator FlimsyActiveState(Rigidbody[] flimsies, float waitTime)
    {
        float t = Time.time;
        while (waitTime > Time.time - t)
        {
            yield return null;
        }
        foreach (Rigidbody rigidbody in flimsies)
        {
            if (!(rigidbody == null) && !(rigidbody.gameObject == null) && !rigidbody.gameObject.Equals(null))
            {
                rigidbody.isKinematic = true;
                rigidbody.gameObject.layer = LayerMask.NameToLayer("VFXPhysics");
                if (rigidbody == rb)
                {
                    isCollapsed = false;
                }
                else
                {
                    DestructibleObject destructible = base.gameObject.GetComponent<DestructibleObject>();
                    if (destructible != null)
                    {
                        destructible.isCollapsed = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Shows partial-damage fires in step with lost health and starts the burning audio once, for
    /// target structures or explosive objects; at zero health it also plays the collapse effects
    /// and brings in rubble. Dependent flimsies show nothing.
    /// </summary>
    public void SpawnDamageFX(float healthPercent)
    {
        if (isDependentFlimsy)
        {
            return;
        }
        if (partialDamageVFXInstances != null && (destructType == DestructType.targetStruct || explosive) && partialDamageVFXInstances.Count > 0)
        {
            // healthPercent is a 0 to 1 fraction here. Example: 4 instances at 0.6 give 4 -
            // floor(2.4) = 2, so indices 0 and 1 turn on; index 1 turns on at any health, and all
            // turn on at zero. Active ones are never turned off again.
            int activeCount = partialDamageVFXInstances.Count - Mathf.FloorToInt(healthPercent * (float)partialDamageVFXInstances.Count);
            for (int i = 0; i < partialDamageVFXInstances.Count; i++)
            {
                if (!(partialDamageVFXInstances[i] == null) && !partialDamageVFXInstances[i].Equals(null) && (i == 1 || i < activeCount || healthPercent <= 0f) && !partialDamageVFXInstances[i].gameObject.activeSelf)
                {
                    partialDamageVFXInstances[i].gameObject.SetActive(value: true);
                }
            }
            if (!burningAudioStarted)
            {
                burningAudioStarted = true;
                AudioEventManager.SpawnUniqueAudioEvent(burningAudioEvent, base.gameObject.transform.position);
            }
        }
        if (healthPercent <= 0f)
        {
            PlayCollapseFX();
            if (rubbleInstances != null && rubbleInstances.Count > 0)
            {
                for (int j = 0; j < rubbleInstances.Count; j++)
                {
                    if (!(rubbleInstances[j] == null) && !rubbleInstances[j].Equals(null))
                    {
                        StartCoroutine(EnableRubblePiles());
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns a cached copy of oldMat with the _STIPPLE_FADE keyword on, creating it on first use;
    /// every renderer and instance using that material shares the same copy.
    /// </summary>
    private Material GetStippleMaterial(Material oldMat)
    {
        Material value;
        if (!materialDictInstance.TryGetValue(oldMat, out value))
        {
            value = new Material(oldMat);
            value.EnableKeyword("_STIPPLE_FADE");
            materialDictInstance.Add(oldMat, value);
        }
        return value;
    }

    /// <summary>
    /// Waits 15 seconds, then fades obj's renderers in or out over about 2 seconds using stipple
    /// materials and a per-renderer _StippleAlpha property block; a fade-out disables the renderers
    /// and the object 2 seconds after the fade ends. Each renderer gets its own duration between
    /// 1.7 and 2 seconds so pieces do not vanish in lockstep.
    /// </summary>
    public IEnumerator FadeRoutine(GameObject obj, bool fadeIn = false)
    {
        float fadeDelay = 15f;
        float fadeTime = 2f;
        yield return new WaitForSeconds(fadeDelay);
        Renderer[] renderers = obj.GetComponentsInChildren<Renderer>();
        MaterialPropertyBlock block = new MaterialPropertyBlock();
        float[] childFadeTimes = new float[renderers.Length];
        if (fadeIn)
        {
            block.SetFloat("_StippleFade", 0f);
        }
        else
        {
            block.SetFloat("_StippleFade", 1f);
        }
        if (fadeIn)
        {
            obj.SetActive(value: true);
        }
        // Renderers are force-enabled so pieces hidden earlier can be faded.
        for (int i = renderers.Length - 1; i >= 0; i--)
        {
            if (!renderers[i].enabled)
            {
                renderers[i].enabled = true;
            }
            childFadeTimes[i] = fadeTime - UnityEngine.Random.value * 0.3f;
        }
        float t = 0f;
        while (t < fadeTime)
        {
            for (int j = renderers.Length - 1; j >= 0; j--)
            {
                Material[] sharedMaterials = renderers[j].sharedMaterials;
                for (int k = 0; k < sharedMaterials.Length; k++)
                {
                    // Materials are swapped each frame for their stipple copies; ones already
                    // swapped are skipped by the keyword check.
                    if (!sharedMaterials[k].IsKeywordEnabled("_STIPPLE_FADE"))
                    {
                        sharedMaterials[k] = GetStippleMaterial(sharedMaterials[k]);
                    }
                }
                renderers[j].sharedMaterials = sharedMaterials;
                if (fadeIn)
                {
                    float alpha = t / childFadeTimes[j];
                    block.SetFloat("_StippleAlpha", alpha);
                    renderers[j].SetPropertyBlock(block);
                }
                else
                {
                    float alpha = 1f - t / childFadeTimes[j];
                    // Once a renderer's own duration has passed it is switched off and skipped for
                    // the rest of the fade.
                    if (alpha <= 0f)
                    {
                        renderers[j].enabled = false;
                        continue;
                    }
                    block.SetFloat("_StippleAlpha", alpha);
                    renderers[j].SetPropertyBlock(block);
                }
            }
            yield return null;
            t += Time.deltaTime;
        }
        yield return new WaitForSeconds(2f);
        if (!fadeIn)
        {
            for (int l = renderers.Length - 1; l >= 0; l--)
            {
                renderers[l].enabled = false;
            }
            obj.SetActive(value: false);
        }
    }

    /// <summary>
    /// Releases every still-kinematic embedded flimsy and every StructureGroup flimsy child with an
    /// explosion from the building's center, then schedules the embedded ones to freeze after
    /// flimsyDisableTime. Embedded children without a rigidbody are just hidden.
    /// </summary>
    public void ExplodeFlimsyChildrenInstant(Vector3 damageLocation, GameObject parentStruct, float forceMagnitude)
    {
        // Radius is the mean edge of the merged flimsy bounds: a 6 by 9 by 12 mesh gives 9.
        float explodeRadius = (mergedFlimsyBounds.size.x + mergedFlimsyBounds.size.y + mergedFlimsyBounds.size.z) / 3f;
        // An all-zero center means the footprint was never measured, so it is measured now.
        if (center.x == 0f && center.y == 0f && center.z == 0f)
        {
            SetFootprint();
        }
        // The up-force passed below is half the push with the default flimsyEmbeddedUpForce of
        // 0.5.
        float force = Mathf.Min(maxFlimsyForce, forceMagnitude * flimsyEmbeddedForce);
        List<Rigidbody> releasedBodies = new List<Rigidbody>();
        for (int i = 0; i < embeddedFlimsyChildren.Count; i++)
        {
            if (embeddedFlimsyChildren[i].rb == null)
            {
                embeddedFlimsyChildren[i].gameObject.SetActive(value: false);
                continue;
            }
            if (embeddedFlimsyChildren[i].rb.isKinematic)
            {
                releasedBodies.Add(embeddedFlimsyChildren[i].rb);
                embeddedFlimsyChildren[i].SimpleFlimsyCollapse(center, force, explodeRadius, force * flimsyEmbeddedUpForce);
            }
        }
        if (structureGroup != null)
        {
            for (int j = 0; j < structureGroup.flimsyChildren.Length; j++)
            {
                structureGroup.flimsyChildren[j].SimpleFlimsyCollapse(center, force, explodeRadius, force * flimsyEmbeddedUpForce);
            }
        }
        // Only the embedded bodies are passed here; structure group children start their own
        // refreeze or fade inside SimpleFlimsyCollapse.
        StartCoroutine(FlimsyActiveState(releasedBodies.ToArray(), flimsyDisableTime));
        flimsyChildrenReleased = true;
    }

    /// <summary>
    /// Main damage entry: reveals the shell, damaged instance and embedded flimsies, stops dynamic
    /// children and caps the force, then branches on destructType. Target structures break glass
    /// and hand the impact to the damaged instance; plain flimsies collapse with at least
    /// simpleFlimsyCollapseMinForce; flimsy structures and shells go through the instant-kill path
    /// once, then the simple collapse. Any exception is logged and swallowed, so the caller
    /// continues.
    /// </summary>
    public void TakeDamage(Vector3 damageLocation, Vector3 damageForce, float forceMagnitude)
    {
        try
        {
            if (shellInstance != null)
            {
                shellInstance.SetActive(value: true);
            }
            if (damagedInstance != null)
            {
                damagedInstance.gameObject.SetActive(value: true);
            }
            if (structureFlimsyParent != null)
            {
                structureFlimsyParent.SetActive(value: true);
            }
            DisableSetDynamicChildren();
            forceMagnitude = Mathf.Min(forceMagnitude, maxForceMagnitude);
            if (destructType == DestructType.targetStruct)
            {
                DestroyGlass(forceMagnitude);
                if (damagedInstance != null)
                {
                    DisableRenderers();
                    damagedInstance.Impact(damageLocation, damageForce, forceMagnitude);
                }
                else
                {
                    DisableRenderers();
                    Debug.LogError("Targeted structure found with no damaged instance! Please check and fix: " + base.gameObject.name);
                }
            }
            else if (destructType != DestructType.flimsyStruct && destructType != DestructType.flimsyShell)
            {
                SimpleFlimsyCollapse(damageLocation, Mathf.Max(simpleFlimsyCollapseMinForce, forceMagnitude));
            }
            else if (!instantKillDamaged)
            {
                ToggleInstantKillFlimsy(damageLocation, damageForce, forceMagnitude);
            }
            else
            {
                SimpleFlimsyCollapse(damageLocation, Mathf.Max(simpleFlimsyCollapseMinForce, forceMagnitude));
            }
        }
        catch (Exception ex)
        {
            UnityEngine.Debug.LogError(ex);
            Debug.LogError("Take Damage failed in Destructible Object.");
        }
    }

    /// <summary>
    /// Maps flimsyDestructType families to a breakable sound at pos; mixed types share the vehicle
    /// sound and unlisted types use concrete.
    /// </summary>
    public void PlayDestructibleAudio(Vector3 pos)
    {
        AudioEventList_breakable soundEvent = AudioEventList_breakable.breakable_metal;
        switch (flimsyDestructType)
        {
            case FlimsyDestructType.smallGlass:
            case FlimsyDestructType.mediumGlass:
            case FlimsyDestructType.largeGlass:
                soundEvent = AudioEventList_breakable.breakable_glass;
                break;
            case FlimsyDestructType.smallMetal:
            case FlimsyDestructType.mediumMetal:
            case FlimsyDestructType.largeMetal:
                soundEvent = AudioEventList_breakable.breakable_metal;
                break;
            case FlimsyDestructType.smallStone:
            case FlimsyDestructType.mediumStone:
            case FlimsyDestructType.largeStone:
                soundEvent = AudioEventList_breakable.breakable_concrete;
                break;
            case FlimsyDestructType.smallMixed:
            case FlimsyDestructType.mediumMixed:
            case FlimsyDestructType.largeMixed:
                soundEvent = AudioEventList_breakable.breakable_vehicle;
                break;
            case FlimsyDestructType.smallFence:
            case FlimsyDestructType.mediumFence:
            case FlimsyDestructType.largeFence:
                soundEvent = AudioEventList_breakable.breakable_fence;
                break;
            case FlimsyDestructType.smallRadiotower:
            case FlimsyDestructType.mediumRadiotower:
            case FlimsyDestructType.largeRadiotower:
                soundEvent = AudioEventList_breakable.breakable_radio_tower;
                break;
            case FlimsyDestructType.smallVehicle:
            case FlimsyDestructType.mediumVehicle:
            case FlimsyDestructType.largeVehicle:
                soundEvent = AudioEventList_breakable.breakable_vehicle;
                break;
            default:
                soundEvent = AudioEventList_breakable.breakable_concrete;
                break;
        }
        AudioEventManager.SpawnAudioEmitter(soundEvent, pos);
    }

    /// <summary>
    /// Knocks down every dependent once; flimsy structures among them go through the instant-kill
    /// path, the rest through SimpleFlimsyCollapse if not already collapsed.
    /// </summary>
    public void CollapseDependentFlimsies(float forceMagnitude)
    {
        if (dependentFlimsies == null)
        {
            return;
        }
        if (dependentFlimsies.Length > 0)
        {
            for (int i = 0; i < dependentFlimsies.Length; i++)
            {
                if (dependentFlimsies[i].destructType == DestructType.flimsyStruct)
                {
                    // Dependent flimsy structures are instant-killed at their own position with a
                    // downward force.
                    dependentFlimsies[i].ToggleInstantKillFlimsy(dependentFlimsies[i].transform.position, Vector3.down, forceMagnitude);
                    continue;
                }
                if (!dependentFlimsies[i].isCollapsed)
                {
                    // Others are hit from a point up to one unit off their center on x and z.
                    float offsetX = UnityEngine.Random.Range(-1f, 1f);
                    float offsetZ = UnityEngine.Random.Range(-1f, 1f);
                    float randomValue = UnityEngine.Random.value;
                    Vector3 position = dependentFlimsies[i].gameObject.transform.position;
                    Vector3 impactPoint = new Vector3(position.x + offsetX, position.y, position.z + offsetZ);
                    dependentFlimsies[i].SimpleFlimsyCollapse(impactPoint, forceMagnitude);
                }
            }
            // Emptied so a second call, from either collapse path, finds nothing left.
            dependentFlimsies = new DestructibleObject[0];
        }
    }

    /// <summary>
    /// Knocks a single flimsy piece over once: large pieces are hidden and replaced by a pooled
    /// concrete burst sized by pieceSize, others become dynamic on a debris layer and get an
    /// explosion impulse. Flimsy children then fade out; other types freeze again after
    /// flimsyDisableTime. Requires the object to be active and not already collapsed, and logs and
    /// stops if there is no rigidbody.
    /// </summary>
    public void SimpleFlimsyCollapse(Vector3 impactPoint, float forceMagnitude, float explodeRadius = 50f, float upForce = 0f)
    {
        if (!isCollapsed && base.gameObject.activeInHierarchy)
        {
            isCollapsed = true;
            simpleFlimsyCollapse = true;
            DisableDependentPersistentFX();
            DisableSetDynamicChildren();
            ToggleStaticChild();
            if (physExplodeChildComponent != null)
            {
                physExplodeChildComponent.rsCollapsed = true;
            }
            if (isLargePiece && destructionConstantsComponent != null)
            {
                // Hiding comes first; the pooled burst still uses this object's position.
                base.gameObject.SetActive(value: false);
                switch (pieceSize)
                {
                    case PieceSize.small:
                        destructionConstantsComponent.PlayPooledDestructionVFX(DestructionConstants.DestructionPooledParticle.concreteBurstSmall, base.gameObject.transform.position, null);
                        break;
                    case PieceSize.medium:
                        destructionConstantsComponent.PlayPooledDestructionVFX(DestructionConstants.DestructionPooledParticle.concreteBurstMedium, base.gameObject.transform.position, null);
                        break;
                    case PieceSize.large:
                        destructionConstantsComponent.PlayPooledDestructionVFX(DestructionConstants.DestructionPooledParticle.concreteBurstLarge, base.gameObject.transform.position, null);
                        break;
                    case PieceSize.huge:
                        destructionConstantsComponent.PlayPooledDestructionVFX(DestructionConstants.DestructionPooledParticle.concreteBurstHuge, base.gameObject.transform.position, null);
                        break;
                }
                return;
            }
            if (rb == null)
            {
                Debug.LogWarning("Object " + base.gameObject + " has no rigid body to toggle for simple flimsy collapse!!", base.gameObject);
                return;
            }
            // Pieces inside terrain go to NoCollision, others to VFXPhysicsActive.
            if (!isInTerrain)
            {
                rb.gameObject.layer = LayerMask.NameToLayer("VFXPhysicsActive");
            }
            else
            {
                rb.gameObject.layer = LayerMask.NameToLayer("NoCollision");
            }
            rb.isKinematic = false;
            if (base.gameObject.GetComponent<EnvironmentAnimation>() != null)
            {
                base.gameObject.GetComponent<EnvironmentAnimation>().Disable();
            }
            // Force scales with mass: mass 300 and force 3500 give 300 / 3000 * 10 * 3500 = 3500,
            // clamped to 50..10000, then varied by up to 20 percent either way.
            float explosionForce = rb.mass / 3000f * 10f * forceMagnitude;
            explosionForce = Mathf.Clamp(explosionForce, 50f, 10000f);
            explosionForce *= UnityEngine.Random.Range(0.8f, 1.2f);
            // Dependents are knocked over before this piece receives its own impulse.
            if (dependentFlimsies != null && dependentFlimsies.Length > 0)
            {
                CollapseDependentFlimsies(forceMagnitude);
            }
            rb.AddExplosionForce(explosionForce, impactPoint, explodeRadius, upForce, ForceMode.Impulse);
            if (destructType == DestructType.flimsyObj)
            {
                PlayDestructibleAudio(base.gameObject.transform.position);
            }
            // Flimsy children fade out instead of being frozen again, so they are not passed to
            // FlimsyActiveState.
            if (destructType == DestructType.flimsyChild)
            {
                StartCoroutine(FadeRoutine(base.gameObject));
                return;
            }
            Rigidbody[] flimsies = new Rigidbody[1]
            {
                rb
            };
            StartCoroutine(FlimsyActiveState(flimsies, flimsyDisableTime));
        }
    }

    /// <summary>
    /// Full collapse entry: marks the object collapsed once, then routes flimsy structures through
    /// the instant-kill path, flimsy pieces through SimpleFlimsyCollapse, and structures through
    /// glass break, damage FX, shell reveal, full collapse of the damaged instance and dependent
    /// collapse. Shells are marked collapsed but do nothing else.
    /// </summary>
    public void Collapse(Vector3 forceDirection, float forceMagnitude)
    {
        if (isCollapsed)
        {
            return;
        }
        isCollapsed = true;
        if (isFlimsyShell)
        {
            return;
        }
        if (base.gameObject == null || base.gameObject.Equals(null))
        {
            return;
        }
        // Explosive objects double the force with the default embeddedExplodeForce before the cap:
        // 5000 becomes 10000, then 7500.
        if (explosive)
        {
            forceMagnitude *= embeddedExplodeForce;
        }
        forceMagnitude = Mathf.Min(forceMagnitude, maxForceMagnitude);
        DisableDependentPersistentFX();
        if (destructType == DestructType.flimsyStruct && !instantKillDamaged)
        {
            ToggleInstantKillFlimsy(base.gameObject.transform.position, forceDirection, forceMagnitude);
            return;
        }
        if (destructType == DestructType.flimsyChild || destructType == DestructType.flimsyObj)
        {
            forceMagnitude = Mathf.Max(simpleFlimsyCollapseMinForce, forceMagnitude);
            SimpleFlimsyCollapse(base.gameObject.transform.position, forceMagnitude);
            return;
        }
        if (shellInstance != null && shellInstance.gameObject != null && !shellInstance.gameObject.Equals(null) && !isDependentFlimsy)
        {
            shellInstance.SetActive(value: true);
            DestructibleObject shellDestructible = shellInstance.GetComponent<DestructibleObject>();
            if (shellDestructible != null)
            {
                shellDestructible.structureCollapsed = true;
            }
        }
        if (destructType == DestructType.flimsyStruct || destructType == DestructType.targetStruct)
        {
            if (!glassDestroyed)
            {
                DestroyGlass(forceMagnitude);
            }
            // Zero health triggers all partial-damage VFX, the collapse FX and rubble.
            SpawnDamageFX(0f);
            if (shellInstance != null && shellInstance.gameObject != null && !shellInstance.gameObject.Equals(null))
            {
                shellInstance.SetActive(value: true);
                DestructibleObject shellDestructible = shellInstance.GetComponent<DestructibleObject>();
                if (shellDestructible != null)
                {
                    shellDestructible.structureCollapsed = true;
                }
            }
            if (structureFlimsyParent != null)
            {
                structureFlimsyParent.SetActive(value: true);
            }
            if (damagedInstance != null && damagedInstance.gameObject != null && !damagedInstance.gameObject.Equals(null))
            {
                damagedInstance.destructible = this;
                damagedInstance.gameObject.SetActive(value: true);
                DisableRenderers();
                if (destructType == DestructType.targetStruct)
                {
                    // Only target structures lose collision; colliders are moved to NoCollision
                    // rather than disabled.
                    DisableCollision();
                }
                if (base.gameObject == null || base.gameObject.Equals(null))
                {
                    return;
                }
                // Structures with a StructureGroup knock down its children; otherwise embedded
                // flimsies are released once.
                if (structureGroup != null)
                {
                    CollapseStructureDependencies(base.gameObject.transform.position, forceMagnitude);
                }
                else if (!flimsyChildrenReleased)
                {
                    ExplodeFlimsyChildrenInstant(base.gameObject.transform.position, base.gameObject, forceMagnitude);
                }
                structureCollapsed = true;
                damagedInstance.FullCollapse(forceDirection, forceMagnitude, false);
            }
            // At low quality the shell fades out after the collapse.
            if (shellInstance != null && currentDestructionQuality == DestructibleQuality.low)
            {
                StartCoroutine(FadeRoutine(shellInstance));
            }
        }
    }

    /// <summary>
    /// Turns off every renderer on this object and its children, including the merged flimsy mesh;
    /// colliders are untouched.
    /// </summary>
    public void DisableRenderers()
    {
        if (!(base.gameObject == null) && !base.gameObject.Equals(null))
        {
            Renderer[] renderers = base.gameObject.GetComponentsInChildren<Renderer>();
            for (int i = 0; i < renderers.Length; i++)
            {
                if (!(renderers[i] == null) && !(renderers[i].gameObject == null) && !renderers[i].gameObject.Equals(null))
                {
                    renderers[i].enabled = false;
                }
            }
        }
    }

    /// <summary>
    /// Turns every renderer on this object and its children back on.
    /// </summary>
    public void EnableRenderers()
    {
        if (!(base.gameObject == null) && !base.gameObject.Equals(null))
        {
            Renderer[] renderers = base.gameObject.GetComponentsInChildren<Renderer>();
            for (int i = 0; i < renderers.Length; i++)
            {
                if (!(renderers[i] == null) && !(renderers[i].gameObject == null) && !renderers[i].gameObject.Equals(null))
                {
                    renderers[i].enabled = true;
                }
            }
        }
    }

    /// <summary>
    /// Moves every collider under this object to the NoCollision layer, leaving the colliders
    /// enabled.
    /// </summary>
    public void DisableCollision()
    {
        if (!(base.gameObject == null) && !base.gameObject.Equals(null))
        {
            Collider[] colliders = base.gameObject.GetComponentsInChildren<Collider>();
            for (int i = 0; i < colliders.Length; i++)
            {
                if (!(colliders[i] == null) && !(colliders[i].gameObject == null) && !colliders[i].gameObject.Equals(null))
                {
                    colliders[i].gameObject.layer = LayerMask.NameToLayer("NoCollision");
                }
            }
        }
    }

    /// <summary>
    /// Stops the dynamic children of the flimsy group and object group this belongs to; called
    /// before a piece starts moving.
    /// </summary>
    public void DisableSetDynamicChildren()
    {
        if (destructibleFlimsyGroup != null)
        {
            destructibleFlimsyGroup.StopDynamicChildren();
        }
        if (destructibleGroup != null)
        {
            destructibleGroup.StopDynamicChildren();
        }
    }

    /// <summary>
    /// Midpoint on x and z with destination's height: (0, 0, 0) to (10, 5, 4) gives (5, 5, 2).
    /// </summary>
    public Vector3 FindHalfWayPoint(Vector3 origin, Vector3 destination)
    {
        float x = origin.x + (destination.x - origin.x) / 2f;
        float z = origin.z + (destination.z - origin.z) / 2f;
        Vector3 result = new Vector3(x, destination.y, z);
        return result;
    }

    /// <summary>
    /// Plays the impact and initial collapse sounds and a pooled medium concrete burst midway
    /// between the building and the hit.
    /// </summary>
    public void BuildingCollideDustTrigger(Vector3 damageLocation, Vector3 damageForce, float forceMagnitude)
    {
        Vector3 halfWayPoint = FindHalfWayPoint(base.gameObject.transform.position, damageLocation);
        AudioEventManager.SpawnAudioEmitter(flimsyStructInitialImpact, halfWayPoint);
        AudioEventManager.SpawnAudioEmitter(flimsyStructInitialCollapse, halfWayPoint);
        if (destructionConstantsComponent != null)
        {
            destructionConstantsComponent.PlayPooledDestructionVFX(DestructionConstants.DestructionPooledParticle.concreteBurstMedium, halfWayPoint, null);
        }
    }

    /// <summary>
    /// Brings down a flimsy structure that depends on a collapsing one: hides its renderers, breaks
    /// glass, hides shell and split, fully collapses the damaged instance downward and then its own
    /// dependents. isCollapsed is set first, so the recursive walk in CollapseStructureDependencies
    /// never revisits it.
    /// </summary>
    public void InstantCollapseDependentFlimsyStructure(Vector3 impactPoint, float forceMagnitude, float explodeRadius = 50f)
    {
        isCollapsed = true;
        DisableRenderers();
        DestroyGlass(forceMagnitude);
        if (shellInstance != null)
        {
            shellInstance.SetActive(value: false);
        }
        if (shellSplitInstance != null)
        {
            shellSplitInstance.gameObject.SetActive(value: false);
        }
        if (damagedInstance != null)
        {
            damagedInstance.gameObject.SetActive(value: true);
            damagedInstance.FullCollapse(Vector3.down, 100f, false);
        }
        CollapseStructureDependencies(impactPoint, forceMagnitude);
    }

    /// <summary>
    /// Collapses each not-yet-collapsed flimsy child of the StructureGroup; nested flimsy
    /// structures recurse through InstantCollapseDependentFlimsyStructure, other children use
    /// SimpleFlimsyCollapse.
    /// </summary>
    public void CollapseStructureDependencies(Vector3 impactPoint, float forceMagnitude, float explodeRadius = 50f)
    {
        if (!(structureGroup == null) && structureGroup.flimsyChildren != null)
        {
            for (int i = 0; i < structureGroup.flimsyChildren.Length; i++)
            {
                DestructibleObject destructibleObject = structureGroup.flimsyChildren[i];
                if (!(destructibleObject == null) && !destructibleObject.isCollapsed)
                {
                    if (destructibleObject.destructType == DestructType.flimsyStruct)
                    {
                        destructibleObject.InstantCollapseDependentFlimsyStructure(impactPoint, forceMagnitude, 50f);
                    }
                    else
                    {
                        destructibleObject.SimpleFlimsyCollapse(impactPoint, forceMagnitude, explodeRadius);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Delayed second stage of a flimsy structure's instant kill: after collapseWaitTime it knocks
    /// down group children, plays a size-based collapse sound, zeroes health, spawns full damage
    /// FX, fully collapses the damaged instance and releases dependents.
    /// </summary>
    public IEnumerator WaitToCollapseFlimsy(Vector3 impactPoint, Vector3 impactDirection, float impactMagnitude)
    {
        if (instantCollapseStructure)
        {
            // This overwrites the field, so the zero delay persists for later calls.
            collapseWaitTime = 0f;
        }
        yield return new WaitForSeconds(collapseWaitTime);
        if (structureGroup != null)
        {
            DestructibleObject[] flimsyChildren = structureGroup.flimsyChildren;
            foreach (DestructibleObject destructibleObject in flimsyChildren)
            {
                destructibleObject.SimpleFlimsyCollapse(destructibleObject.gameObject.transform.position, impactMagnitude);
            }
        }
        // Unset and huge sizes keep the previously set collapse sound.
        if (structSize == DestructibleSize.small)
        {
            collapseSmallAudioEvent = AudioEventList_small.small_building_collapse_small;
        }
        else if (structSize == DestructibleSize.medium)
        {
            collapseSmallAudioEvent = AudioEventList_small.small_building_collapse_med;
        }
        else if (structSize == DestructibleSize.large)
        {
            collapseSmallAudioEvent = AudioEventList_small.small_building_collapse_large;
        }
        AudioEventManager.SpawnAudioEmitter(collapseSmallAudioEvent, base.gameObject.transform.position);
        health = 0f;
        SpawnDamageFX(0f);
        if (damagedInstance != null)
        {
            damagedInstance.FullCollapse(Vector3.down, 1f, true);
        }
        if (structureGroup != null)
        {
            CollapseStructureDependencies(impactPoint, impactMagnitude);
        }
        else if (!flimsyChildrenReleased)
        {
            ExplodeFlimsyChildrenInstant(base.gameObject.transform.position, base.gameObject, impactMagnitude);
        }
        if (shellInstance != null && currentDestructionQuality == DestructibleQuality.low)
        {
            StartCoroutine(FadeRoutine(shellInstance));
        }
        structureCollapsed = true;
    }

    /// <summary>
    /// Hides every persistent effect tied to this object; each entry is expected to be non-null.
    /// </summary>
    public void DisableDependentPersistentFX()
    {
        foreach (GameObject item in dependentPersistentFX)
        {
            item.SetActive(value: false);
        }
    }

    /// <summary>
    /// One-shot instant kill: marks the object damaged and collapsed, hides its renderers and swaps
    /// in the damaged assets. Flimsy groups break apart into their original pieces, instant-kill
    /// flimsy children just play a burst, and flimsy structures trigger dust, dependents and the
    /// delayed collapse.
    /// </summary>
    public void ToggleInstantKillFlimsy(Vector3 damageLocation, Vector3 damageForce, float forceMagnitude)
    {
        if (instantKillDamaged)
        {
            return;
        }
        instantKillDamaged = true;
        isCollapsed = true;
        DisableDependentPersistentFX();
        // At low or medium quality a flimsy shell just fades out, skipping everything below.
        if ((currentDestructionQuality == DestructibleQuality.low || currentDestructionQuality == DestructibleQuality.medium) && destructType == DestructType.flimsyShell)
        {
            StartCoroutine(FadeRoutine(base.gameObject));
            return;
        }
        DisableRenderers();
        DisableSetDynamicChildren();
        // A flimsy group replaces its merged mesh with the original pieces, knocks each over at
        // ten times the force and fades it out; with no merged mesh it stops after the vehicle
        // sound.
        if (destructType == DestructType.flimsyGroup)
        {
            if (base.gameObject.name.Contains("envPrfVhcl"))
            {
                AudioEventManager.SpawnAudioEmitter(AudioEventList_breakable.breakable_vehicle, damageLocation);
            }
            if (mergedFlimsyChild == null)
            {
                return;
            }
            mergedFlimsyChild.SetActive(value: false);
            flimsyChild.SetActive(value: true);
            for (int i = 0; i < embeddedFlimsyChildren.Count; i++)
            {
                DestructibleObject destructibleObject = embeddedFlimsyChildren[i];
                destructibleObject.ToggleStaticChild();
                destructibleObject.SimpleFlimsyCollapse(damageLocation, forceMagnitude * 10f);
                StartCoroutine(FadeRoutine(destructibleObject.gameObject));
            }
        }
        // Instant-kill flimsy children end with a pooled burst and a sound; their renderers were
        // already hidden.
        if (destructType == DestructType.flimsyChild && instantKillFlimsy)
        {
            if (destructionConstantsComponent != null)
            {
                destructionConstantsComponent.PlayPooledDestructionVFX(DestructionConstants.DestructionPooledParticle.concreteBurstMedium, base.gameObject.transform.position, null);
            }
            AudioEventManager.SpawnAudioEmitter(AudioEventList_breakable.breakable_concrete_medium, damageLocation);
            return;
        }
        if (damagedInstance != null && !damagedInstance.Equals(null))
        {
            damagedInstance.gameObject.SetActive(value: true);
        }
        if (structureFlimsyParent != null)
        {
            structureFlimsyParent.SetActive(value: true);
        }
        if (shellInstance != null && !shellInstance.Equals(null))
        {
            shellInstance.SetActive(value: true);
        }
        if (flimsyParent != null && !flimsyParent.Equals(null))
        {
            flimsyParent.SetActive(value: true);
        }
        // Shells stop after their damaged assets are shown.
        if (destructType == DestructType.flimsyShell)
        {
            return;
        }
        forceMagnitude = Mathf.Min(forceMagnitude, maxForceMagnitude);
        DestroyGlass(forceMagnitude);
        // The full collapse waits in WaitToCollapseFlimsy, while the dust, sounds and dependents
        // react at once.
        if (destructType == DestructType.flimsyStruct)
        {
            BuildingCollideDustTrigger(damageLocation, damageForce, forceMagnitude);
            CollapseStructureDependencies(base.gameObject.transform.position, forceMagnitude);
            StartCoroutine(WaitToCollapseFlimsy(damageLocation, damageForce, forceMagnitude));
        }
    }

    /// <summary>
    /// Trigger hits from anything but debris layers knock over a standing flimsy: the static copy
    /// is removed, then the piece collapses along the path its type selects.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (isFlimsy && !isCollapsed)
        {
            // Debris on the VFX physics layers is ignored, so falling pieces do not set off other
            // flimsies.
            if (other.gameObject.layer == LayerMask.NameToLayer("VFXPhysics") || other.gameObject.layer == LayerMask.NameToLayer("VFXPhysicsActive"))
            {
                return;
            }
            ToggleStaticChild();
            DisableSetDynamicChildren();
            // The push comes from above the intruder's position by the tipping height, applied to
            // this object.
            Vector3 impactPoint = new Vector3(other.transform.position.x, other.transform.position.y + flimsyTippingPoint, other.transform.position.z);
            Vector3 forceDirection = (other.transform.position - base.transform.position).normalized;
            // Example with defaults: a flimsyObj gets 3000 to 6000 force, a non-instant flimsy
            // child 250 to 500.
            float randomScale = UnityEngine.Random.Range(0.5f, 1f);
            if (destructType == DestructType.flimsyObj)
            {
                SimpleFlimsyCollapse(impactPoint, randomScale * flimsyObjectForce);
            }
            else if (destructType == DestructType.flimsyChild && !instantKillFlimsy)
            {
                SimpleFlimsyCollapse(impactPoint, randomScale * flimsyStructureChildForce);
            }
            else if (instantKillFlimsy && !instantKillDamaged)
            {
                ToggleInstantKillFlimsy(impactPoint, forceDirection, randomScale);
            }
            else
            {
                Collapse(forceDirection, randomScale * flimsyObjectForce);
            }
        }
    }

    /// <summary>
    /// Same dispatch as OnTriggerEnter for particle hits, except the hit point is the particle
    /// object's position and non-instant flimsy children go through TakeDamage with
    /// flimsyStructureChildForce.
    /// </summary>
    private void OnParticleCollision(GameObject other)
    {
        if (isFlimsy && !isCollapsed)
        {
            ToggleStaticChild();
            DisableSetDynamicChildren();
            Vector3 position = other.transform.position;
            Vector3 forceDirection = (other.transform.position - base.transform.position).normalized;
            float randomScale = UnityEngine.Random.Range(1, 2);
            if (destructType == DestructType.flimsyObj)
            {
                SimpleFlimsyCollapse(position, randomScale * flimsyObjectForce);
            }
            else if (destructType == DestructType.flimsyChild && !instantKillFlimsy)
            {
                TakeDamage(position, forceDirection, flimsyStructureChildForce);
            }
            else if (instantKillFlimsy && !instantKillDamaged)
            {
                ToggleInstantKillFlimsy(position, forceDirection, randomScale);
            }
            else
            {
                Collapse(forceDirection, randomScale * flimsyObjectForce);
            }
        }
    }

    /// <summary>
    /// Selects the destruction path; flimsyStruct and targetStruct get the full structure setup
    /// with destruction parents, shells, decals and damage FX.
    /// </summary>
    public enum DestructType
    {
        flimsyChild = 0,
        flimsyObj = 1,
        flimsyStruct = 2,
        flimsyShell = 3,
        targetStruct = 4,
        flimsyGroup = 5,
        structureChild = 6,
        BreakApart = 7
    }

    public enum DestructibleMaterial
    {
        unset = 0,
        mixed = 1,
        stone = 2,
        metal = 3,
        glass = 4,
        fence = 5,
        radiotower = 6,
        vehicle = 7
    }

    /// <summary>
    /// Low and medium change how shells react; see ToggleInstantKillFlimsy and Collapse.
    /// </summary>
    public enum DestructibleQuality
    {
        low = 0,
        medium = 1,
        high = 2
    }

    /// <summary>
    /// Small, medium and large select prefab slots 0, 1 and 2; unset and huge have no per-size
    /// prefab.
    /// </summary>
    public enum DestructibleSize
    {
        unset = 0,
        small = 1,
        medium = 2,
        large = 3,
        huge = 4
    }

    public enum FlimsyBurstParticleSize
    {
        small = 0,
        medium = 1,
        large = 2
    }

    /// <summary>
    /// Small to huge pick the pooled concrete burst for large pieces; tiny matches none.
    /// </summary>
    public enum PieceSize
    {
        tiny = 0,
        small = 1,
        medium = 2,
        large = 3,
        huge = 4
    }

    public enum RubbleImpactParticleSize
    {
        small = 0,
        medium = 1,
        large = 2
    }
}
