/*
 * Runs building destruction support for a scene. It holds tuning constants and pushes them to the
 * destructible types, and collects references to structure groups, destructibles and
 * explode-children, which it can bake into arrays. It registers fade groups, light-probe proxy
 * renderers and static batching for buildings, and keeps fixed-size pools of debris particle
 * systems. On the first frame after enable, LateUpdate runs one-time setup in this order: fade
 * groups, constants, static buildings, then terrain collider checks for unbaked scenes. Each live
 * list has a baked array twin, and sceneInstancesBaked decides which one most methods read.
 * DetermineStructureGroups casts rays downward to attach loose destructibles to the structure or
 * flimsy object underneath them.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using AK.Wwise;
using BattleTech;
using BattleTech.Rendering;
using UnityEngine.Rendering;

using Debug = UnityEngine.Debug;
using System.Linq;

#pragma warning disable 0168

/// <summary>
/// Unity drives this component through OnEnable, LateUpdate, OnDisable and OnDestroy. The
/// bake-related public methods, such as PushBakedListsToArrays and DetermineStructureGroups, are
/// not called from within this class.
/// </summary>
public class DestructionConstants : MonoBehaviour
{
	/// <summary>
	/// Parent of every pooled particle instance, created by SetUpVFXPrefabPool. Destroying it in
	/// OnDisable or OnDestroy also destroys every pooled instance beneath it.
	/// </summary>
	public GameObject pooledVFXParent;
	/// <summary>
	/// Incremented each time ActivateVFXInstance finds its next ring slot still within its lifetime
	/// and has to spawn an extra copy. OnEnable resets it to zero.
	/// </summary>
	public int numberOfVFXPoolOverruns;


	/// <summary>
	/// Serializable so the values show in the inspector and are saved with the component. Being a
	/// struct, it is copied by value into each UpdateDestructionConstants call.
	/// </summary>
	[System.Serializable]
	public struct DestructionConstantValues
	{
		public float destObjFlimsyStructureChildForce;
		public float destObjFlimsyObjectForce;
		public float destObjFlimsyEmbeddedForce;
		public float destObjEmbeddedExplodeForce;
		public float destObjFlimsyEmbeddedUpForce;
		public float destObjFlimsyDisableTime;
		public float destObjMaxFlimsyForce;
		public float destObjFlimsyMassBoost;
		public float destObjMaxForceMagnitude;
		public float destObjGrpSetFlimsyExplodeBaseForce;

		public float physExplodeBaseForce;
		public float physExplodeChildLifetime;
		public float physExplodeRotateMaxDegrees;
		public float physExplodeRotateDuration;
		public float physExplodeFullCollapseRotMult;
		public float physExplodeExplodeOutBaseForce;
		public float physExplodeFadeDelayMult;
		public float physExplodeDisableTimeBuffer;
		public float physExplodeMaxForceMagnitude;

		/// <summary>
		/// The argument is reassigned locally and never read, so every call sets the same field
		/// values. SetDefaults later writes the same numbers except physExplodeRotateDuration,
		/// which is 0.05 here and 0.25 there.
		/// </summary>
		public DestructionConstantValues(string n)
		{
			n = "Destruction Constants";
			destObjFlimsyStructureChildForce = 500f;
			destObjFlimsyObjectForce = 6000f;
			destObjFlimsyEmbeddedForce = 1f;
			destObjFlimsyEmbeddedUpForce = 0.5f;
			destObjMaxFlimsyForce = 7500f;
			destObjEmbeddedExplodeForce = 2f;
			destObjFlimsyDisableTime = 15f;
			destObjMaxForceMagnitude = 7500f;
			destObjFlimsyMassBoost = 0.0002f;
			destObjGrpSetFlimsyExplodeBaseForce = 750f;

			physExplodeChildLifetime = 15f;
			physExplodeRotateMaxDegrees = 10f;
			physExplodeRotateDuration = 0.05f;
			physExplodeFullCollapseRotMult = 0.3f;
			physExplodeBaseForce = 100f;
			physExplodeExplodeOutBaseForce = 250f;
			physExplodeFadeDelayMult = 0.85f;
			physExplodeDisableTimeBuffer = 15f;
			physExplodeMaxForceMagnitude = 7500f;
		}
	}
	/// <summary>
	/// On the first LateUpdate, SetDefaults overwrites every field of this struct before
	/// PushConstantsUpdate sends it out. Inspector values saved on the component therefore are not
	/// the ones first pushed to the destructible types.
	/// </summary>
	public DestructionConstantValues constants;

	/// <summary>
	/// Set once VerifyColliders has run, either from LateUpdate or at the end of a bake call.
	/// OnEnable clears it only for unbaked scenes, so only those repeat the terrain check after
	/// each enable.
	/// </summary>
	public bool collidersVerified = false;

	//mostly designed to exist on just one prefab to set all prefabs to the same value
	private bool valuesSet = false;
	/// <summary>
	/// Holds the result of the last CheckValues call.
	/// </summary>
	private bool valuesUpdated = false;
	/// <summary>
	/// Snapshot of the constants taken by UpdateValues. CheckValues compares it by position, so the
	/// field order in both methods must stay the same.
	/// </summary>
	float[] values;

	#region INTERNAL PARAMS
	//group references
	public StructureGroup[] bakedStructureGroups;
	/// <summary>
	/// These arrays, together with bakedStructureGroups above, are filled by PushBakedListsToArrays
	/// from the matching lists. They are read in place of the lists whenever sceneInstancesBaked is
	/// true.
	/// </summary>
	public DestructibleObject[] bakedDestructibles;
	public DestructibleObjectGroup[] bakedDestructibleGroups;
	public DestructibleFlimsyGroup[] bakedDestructibleFlimsyGroups;
	public PhysicsExplodeChildren[] bakedPhysicsExplodeChildren;
	public DestructibleObjectGroup[] bakedDropships;//should only need one right now, but worried about dynamic numbers
	public FacilityParent[] bakedFacilityParents;
	//independent destructibles that need to be in the manager for vfx tracking
	public DestructibleObject[] bakedIndependentFlimsies;

	/// <summary>
	/// staticDestructs collects destructibles that got a static child, and staticRoots collects the
	/// objects that receive LOD groups. StaticCombineBuildings creates both lists again each time
	/// it gets past its empty-input checks.
	/// </summary>
	public List<DestructibleObject> staticDestructs;
	public List<GameObject> staticGos;
	public List<GameObject> staticRoots;
	//These are all for the deferred parenting.  These should be run on OnEnable so that references stay live across scene reload
	private List<StructureGroup> _sceneStructureGroup;
	/// <summary>
	/// Each list property creates its backing list on first access, so callers never get null even
	/// when the private field starts out unset.
	/// </summary>
	public List<StructureGroup> sceneStructureGroup
	{
		get
		{
			if (_sceneStructureGroup == null)
				_sceneStructureGroup = new List<StructureGroup>();
			return _sceneStructureGroup;
		}
	}
	private List<DestructibleObject> _destructibles;
	public List<DestructibleObject> destructibles
	{
		get
		{
			if (_destructibles == null)
				_destructibles = new List<DestructibleObject>();
			return _destructibles;
		}
	}
	private List<DestructibleObjectGroup> _destructibleGroups;
	public List<DestructibleObjectGroup> destructibleGroups
	{
		get
		{
			if (_destructibleGroups == null)
				_destructibleGroups = new List<DestructibleObjectGroup>();
			return _destructibleGroups;
		}
	}
	private List<DestructibleObjectGroup> _dropships;
	public List<DestructibleObjectGroup> dropships
	{
		get
		{
			if (_dropships == null)
				_dropships = new List<DestructibleObjectGroup>();
			return _dropships;
		}
	}
	private List<DestructibleFlimsyGroup> _destructibleFlimsyGroups;
	public List<DestructibleFlimsyGroup> destructibleFlimsyGroups
	{
		get
		{
			if (_destructibleFlimsyGroups == null)
				_destructibleFlimsyGroups = new List<DestructibleFlimsyGroup>();
			return _destructibleFlimsyGroups;
		}
	}
	private List<PhysicsExplodeChildren> _physExplodeChildren;
	public List<PhysicsExplodeChildren> physExplodeChildren
	{
		get
		{
			if (_physExplodeChildren == null)
				_physExplodeChildren = new List<PhysicsExplodeChildren>();
			return _physExplodeChildren;
		}
	}
	private List<FacilityParent> _facilityParents;
	public List<FacilityParent> facilityParents
	{
		get
		{
			if (_facilityParents == null)
				_facilityParents = new List<FacilityParent>();
			return _facilityParents;
		}
	}

	//material instances
	public UnityEngine.Object[] glassBurstPrefabs;
	/// <summary>
	/// Filled by LoadInstantKillParticlePrefabs in small, medium, large order. An entry is null
	/// when its resource path does not load.
	/// </summary>
	public UnityEngine.Object[] instantKillParticlePrefabs;

	public UnityEngine.Object destructionDecalPrefab;

	//datablock version
	public int[] indices;
	/// <summary>
	/// vfxLifetimes holds, per pool, the seconds a started instance counts as busy. The indices
	/// array above holds, per pool, the ring slot handed out most recently.
	/// </summary>
	public float[] vfxLifetimes;
	/// <summary>
	/// The sound spawned with each activation of the pool at the same index.
	/// </summary>
	public AudioEventList_breakable[] pooledVfxAudioEvents;

	public UnityEngine.Object[] flimsyBurstParticlePrefabs;
	public List<ParticleSystem> flimsyBurstParticleInstancesSmall;
	public List<ParticleSystem> flimsyBurstParticleInstancesMedium;
	public List<ParticleSystem> flimsyBurstParticleInstancesLarge;

	/// <summary>
	/// Number of slots per pool. OnEnable resets it to the static default unless
	/// overridePoolCountForScene is set. SetUpVFXPrefabPool sizes both vfxStartTimes and
	/// destructionParticleInstances from it, and ActivateVFXInstance wraps indices with it, so
	/// change it only before the pool is rebuilt.
	/// </summary>
	public int maxPooledInstanceCount = 32;
	static int defaultDestructionVFXPoolCount = 32;

	/// <summary>
	/// One array per pool with one entry per slot, holding the timeSinceLevelLoad at which that
	/// slot last played. Entries start at zero.
	/// </summary>
	public List<float[]> vfxStartTimes;
	/// <summary>
	/// Per-pool lists of particle instances. A list comes up shorter than maxPooledInstanceCount
	/// when its prefab has no ParticleSystem component.
	/// </summary>
	public List<List<ParticleSystem>> destructionParticleInstances;
	public bool overridePoolCountForScene;
	/// <summary>
	/// Extra copies spawned when a pool slot is still busy. They sit at the scene root rather than
	/// under pooledVFXParent, and ClearOverrunParticles destroys them all together.
	/// </summary>
	List<ParticleSystem> overrunParticles;
	/// <summary>
	/// True while a TrackOverrunParticles coroutine is waiting, so ActivateVFXInstance starts at
	/// most one at a time. timeToClearOverrunParticles below is the level time at which that
	/// coroutine clears the copies.
	/// </summary>
	bool overrunParticlesPendingDelete = false;
	float timeToClearOverrunParticles;
	static UnityEngine.Object pooledParticlePrefabs;

	/// <summary>
	/// SetUpStaticBuildings replaces this list before each run, so renderers do not pile up across
	/// calls.
	/// </summary>
	private List<MeshRenderer> meshRendererList = new List<MeshRenderer>();
	#endregion

	/// <summary>
	/// Clears the fade and static-building flags so the next LateUpdate repeats that setup after
	/// every enable, then builds a fresh particle pool.
	/// </summary>
	void OnEnable()
	{
		fadeGroupsPushed = false;
		staticBuildingsSetup = false;

		// Baked scenes keep the collidersVerified value stored at bake time.
		if (sceneInstancesBaked == true)
		{
			Debug.Log("Scene destruction assets baked!");
		}
		else
		{
			collidersVerified = false;
		}

		if (overridePoolCountForScene == false)
		{
			maxPooledInstanceCount = defaultDestructionVFXPoolCount;
		}

		numberOfVFXPoolOverruns = 0;
		// Must come after the pool count reset, because the pool arrays are sized from
		// maxPooledInstanceCount.
		SetUpVFXPrefabPool();
	}

	/// <summary>
	/// Destroying the parent takes all pooled instances with it. OnEnable builds a new set.
	/// </summary>
	void OnDisable()
	{
		Destroy(pooledVFXParent);
	}

	void OnDestroy()
	{
		Destroy(pooledVFXParent);
		// Overrun copies are not children of pooledVFXParent, so they need their own cleanup.
		ClearOverrunParticles();
	}

	public bool fadeGroupsPushed = false;

	public bool staticBuildingsSetup = false;

	public bool sceneInstancesBaked = false;

	/// <summary>
	/// Each block runs once, guarded by its flag. The flag is set before the work, so a failing
	/// step is not retried every frame. The fade groups are pushed before static combining changes
	/// the renderers.
	/// </summary>
	void LateUpdate()
	{
		if (fadeGroupsPushed == false)
		{
			fadeGroupsPushed = true;
			// Unbaked scenes gather their fade renderers now, while baked scenes already store
			// them.
			if (sceneInstancesBaked == false)
				GatherFadeGroupRenderers();
			PushSceneFadeGroups();
		}

		if (valuesSet == false)
		{
			valuesSet = true;
			// Resets the constants, snapshots them for CheckValues, then sends them to
			// DestructibleObject, DestructibleObjectGroup and PhysicsExplodeChildren.
			SetDefaults();
			UpdateValues();
			PushConstantsUpdate();
		}

		if (staticBuildingsSetup == false)
		{
			staticBuildingsSetup = true;
			SetUpStaticBuildings(false);
		}

		// Baked scenes return before the terrain check, relying on the flag saved when the scene
		// was baked.
		if (sceneInstancesBaked == true)
			return;

		if (collidersVerified == false)
		{
			collidersVerified = true;
			VerifyColliders();
		}
	}

	/// <summary>
	/// Picks its source in priority order: the explicit array, then the baked array, then the live
	/// list. For each group it initializes, gathers mesh renderers, and then gathers fade
	/// renderers, passing bake through. A null entry in the source would throw.
	/// </summary>
	public void GatherFadeGroupRenderers(StructureGroup[] inStructures = null, bool bake = false)
	{
		StructureGroup[] structureConfigs = null;
		if (inStructures != null)
		{
			structureConfigs = inStructures;
		}
		else if (sceneInstancesBaked == true)
		{
			structureConfigs = bakedStructureGroups;
		}
		else
		{
			structureConfigs = sceneStructureGroup.ToArray();
		}

		for (int i = 0; i < structureConfigs.Length; i++)
		{
			StructureGroup sg = structureConfigs[i];
			sg.Initialize();
			//check for meshrenderers being loaded already
			sg.GatherMeshRenderers();
			sg.GatherFadeGroupRenderers(bake);
		}
	}

	/// <summary>
	/// In baked scenes a group is registered only when it has a destructible, at least one fade
	/// renderer and an LOD size above zero. If the fade manager returns null for any group, the
	/// method returns at once, so later groups stay unregistered and the log line is skipped. In
	/// unbaked scenes the renderers come straight from each group's destructible.
	/// </summary>
	public void PushSceneFadeGroups()
	{
		if (sceneInstancesBaked)
		{
			for (int i = 0; i < bakedStructureGroups.Length; i++)
			{
				StructureGroup group = bakedStructureGroups[i];
				if (group == null)
				{
					continue;
				}

				DestructibleObject d = bakedStructureGroups[i].destructibleObject;
				if (d != null && group.fadeGroupRenderers.Length > 0 && group.lodGroup.size > 0f)
				{
					CameraFadeManager.FadeGroup fadeGroup = CameraFadeManager.Instance.Add(group.lodGroup, group.fadeGroupRenderers);
					if (fadeGroup == null)
					{
						return;
					}
					d.AddChildrenToFadeManager(fadeGroup);
				}
			}
		}
		else
		{
			for (int i = 0; i < sceneStructureGroup.Count; i++)
			{
				StructureGroup group = sceneStructureGroup[i];
				if (group.destructibleObject != null && group.lodGroup != null)
				{
					CameraFadeManager.FadeGroup fadeGroup = CameraFadeManager.Instance.Add(sceneStructureGroup[i].lodGroup, group.destructibleObject.GetFadeGroupRenderers(false));
					group.destructibleObject.AddChildrenToFadeManager(fadeGroup);
				}
			}
		}

		Debug.Log("Finished pushing fade groups!");
	}

	/// <summary>
	/// Copies every live list into its baked array and then empties the list. This method does not
	/// set sceneInstancesBaked, yet readers choose lists or arrays by that flag.
	/// </summary>
	public void PushBakedListsToArrays()
	{
		bakedStructureGroups = sceneStructureGroup.ToArray();
		bakedDestructibles = destructibles.ToArray();
		bakedDestructibleGroups = destructibleGroups.ToArray();
		bakedDestructibleFlimsyGroups = destructibleFlimsyGroups.ToArray();
		bakedPhysicsExplodeChildren = physExplodeChildren.ToArray();
		bakedDropships = dropships.ToArray();
		bakedFacilityParents = facilityParents.ToArray();

		sceneStructureGroup.Clear();
		destructibles.Clear();
		destructibleGroups.Clear();
		destructibleFlimsyGroups.Clear();
		physExplodeChildren.Clear();
		dropships.Clear();
		facilityParents.Clear();
	}

	public void ClearBakedData()
	{
	}

	/// <summary>
	/// Makes two passes. First, every renderer under each explode-child is added to the light-probe
	/// proxy subproxy covering that child. Second, structure renderers that count as static join
	/// their subproxy, while the rest have light probes turned off.
	/// </summary>
	private void SetupProxyVolume()
	{

		// When nothing is baked, it falls back to a scene-wide search and stores the result in the
		// baked array for later calls.
		if (bakedPhysicsExplodeChildren == null || bakedPhysicsExplodeChildren.Length == 0)
		{
			bakedPhysicsExplodeChildren = UnityEngine.Object.FindObjectsOfType<PhysicsExplodeChildren>();
		}

		foreach (PhysicsExplodeChildren pec in bakedPhysicsExplodeChildren)
		{
			if (pec == null)
			{
				continue;
			}

			foreach (PhysicsExplodeChild child in pec.children)
			{

				LPPVManager.SubProxy findSP = LPPVManager.Instance.FindSubproxy(child.transform);

				if (findSP != null)
				{
					MeshRenderer[] childRenderers = child.GetComponentsInChildren<MeshRenderer>();
					foreach (MeshRenderer renderer in childRenderers)
					{
						findSP.AddRenderer(renderer);
					}
				}
			}
		}

		meshRendererList.AddRange(GetStructureMeshRenderers());

		foreach (MeshRenderer renderer in meshRendererList)
		{
			string name = renderer.gameObject.name.ToLower();
			Rigidbody rb = renderer.GetComponent<Rigidbody>();
			Rigidbody parentRb = renderer.transform.parent.GetComponent<Rigidbody>();
			bool lodCheck = name.Contains("lod");
			bool mergedCheck = name.Contains("merged");
			bool terrainChunkCheck = name.Contains("terrainChunk");

			// A renderer counts as static when neither it nor its parent has a Rigidbody, or when
			// its lowercased name contains "lod" or "merged". For example, "Wall_LOD1" joins a
			// subproxy even if it has a Rigidbody.
			if ((rb == null && parentRb == null) || (lodCheck || (mergedCheck && !terrainChunkCheck)))
			{
				LPPVManager.SubProxy findSP = LPPVManager.Instance.FindSubproxy(renderer.transform);

				if (findSP == null)
				{
					string msg = string.Format("Renderer attached to [{0}] could not find a Subproxy, so we're skipping it.", name);
					Debug.LogWarning(msg, renderer.gameObject);

					// With no subproxy to light it, the renderer stops using light probes rather
					// than keeping its previous lighting setting.
					TurnOffLightProbe(renderer);

					continue;
				}
				findSP.AddRenderer(renderer);
			}
			else
			{
				// Renderers that move with a Rigidbody and are not named as static geometry get
				// light probes turned off.
				TurnOffLightProbe(renderer);
			}
		}
	}

	private void TurnOffLightProbe(MeshRenderer renderer)
	{
		renderer.lightProbeUsage = LightProbeUsage.Off;
	}

	/// <summary>
	/// Adds a renderer to the static batch list when it passes the same static test as
	/// SetupProxyVolume. It must also have no decal, no EnvironmentAnimation on itself or its
	/// parent, no ExcludeStaticCombine marker, and not already be in a static batch. Such renderers
	/// also get a non-instanced material.
	/// </summary>
	private void DoRendererThing(MeshRenderer renderer, List<GameObject> gameObjectList)
	{
		string name = renderer.gameObject.name.ToLower();
		Rigidbody rb = renderer.GetComponent<Rigidbody>();
		Rigidbody parentRb = renderer.transform.parent.GetComponent<Rigidbody>();
		bool lodCheck = name.Contains("lod");
		bool mergedCheck = name.Contains("merged");
		BTDecal ds = renderer.GetComponent<BTDecal>();
		EnvironmentAnimation eac = renderer.GetComponent<EnvironmentAnimation>();
		EnvironmentAnimation eaparent = renderer.transform.parent.GetComponent<EnvironmentAnimation>();
		ExcludeStaticCombine excludeCombine = renderer.GetComponent<ExcludeStaticCombine>();
		//get size
		float size = renderer.bounds.size.magnitude;
		// Shadow culling is separate from batching. Names containing "grbl", or bounds whose
		// diagonal is under 2 units, lose shadows either way; a 1×1×1 box has a diagonal of about
		// 1.73, so it loses them.
		bool setShadows = name.Contains("grbl") || size < 2.0f;
		if ((rb == null && parentRb == null) || (lodCheck || mergedCheck))
		{
			if (ds == null && eac == null && eaparent == null && excludeCombine == null && renderer.isPartOfStaticBatch == false)
			{
				LPPVManager.Instance.SetNonInstanceMaterial(renderer);
				gameObjectList.Add(renderer.gameObject);
			}
		}

		//working in bulk here, so I'm on the lookout for exceptions
		if (setShadows)
		{
			renderer.shadowCastingMode = ShadowCastingMode.Off;
		}

	}
	/// <summary>
	/// Concatenates the mesh renderers of every non-null structure group, gathering them first
	/// where not yet loaded. It returns null when the source array is null and an empty array when
	/// there are no groups. The same renderer can appear under more than one group, which callers
	/// must tolerate.
	/// </summary>
	public MeshRenderer[] GetStructureMeshRenderers()
	{
		StructureGroup[] parentConfigs = null;

		if (sceneInstancesBaked == true)
		{
			parentConfigs = bakedStructureGroups;
		}
		else
		{
			parentConfigs = sceneStructureGroup.ToArray();
		}
		if (parentConfigs == null)
		{
			return null;
		}

		if (parentConfigs.Length == 0)
		{
			return new MeshRenderer[0];
		}
		List<MeshRenderer> returnList = new List<MeshRenderer>();
		for (int i = 0; i < parentConfigs.Length; i++)
		{
			StructureGroup config = parentConfigs[i];
			if (config == null)
			{
				continue;
			}
			//check for having renderers gathered first
			if (config.meshRenderersLoaded == false)
			{
				config.GatherMeshRenderers();
			}
			//hopefully fewer collisions by this point
			if (config.meshRenderers.Length > 0)
			{
				returnList.AddRange(config.meshRenderers);
			}
		}
		return returnList.ToArray();
	}


	/// <summary>
	/// First removes duplicate renderers and static-batches the eligible ones. It then creates
	/// static children for the qualifying destructibles and batches those as well. Finally it gives
	/// each static root a two-level LOD group.
	/// </summary>
	public void StaticCombineBuildings()
	{

		MeshRenderer[] allRenderers = GetStructureMeshRenderers();




		List<GameObject> gameObjectList = new List<GameObject>();


		// Both Combine calls below use this parent, and every run of the method creates another
		// object with this name.
		GameObject parent = new GameObject("Static_Combine_Parent");
		//sanity clean to keep proxy from lighting static geo
		List<MeshRenderer> rendererListSanitized = new List<MeshRenderer>();
		MeshRenderer lc_rend = null;
		// Keeps the first occurrence of each renderer, in order, so DoRendererThing sees each one
		// once.
		for (int i = 0; i < allRenderers.Length; i++)
		{
			lc_rend = allRenderers[i];
			if (rendererListSanitized.Contains(lc_rend))
			{
				continue;
			}
			rendererListSanitized.Add(lc_rend);
		}
		allRenderers = rendererListSanitized.ToArray();

		for (int i = 0; i < allRenderers.Length; i++)
		{
			MeshRenderer renderer = allRenderers[i];

			DoRendererThing(renderer, gameObjectList);
		}

		StaticBatchingUtility.Combine(gameObjectList.ToArray(), parent);

		DestructibleObject[] static_destructs = null;
		if (sceneInstancesBaked == true)
		{
			static_destructs = bakedDestructibles;
		}
		else
		{
			static_destructs = destructibles.ToArray();
		}


		if (static_destructs == null)
		{
			return;
		}

		if (static_destructs.Length == 0)
		{
			return;
		}
		staticDestructs = new List<DestructibleObject>();
		staticRoots = new List<GameObject>();
		List<GameObject> localstaticGos = new List<GameObject>();
		foreach (DestructibleObject d in static_destructs)
		{
			if (d == null)
			{
				Debug.LogError("Found missing destruct in destruct list when combining buildings!");
				continue;
			}

			if (d.mergedGlassChild != null)
			{
				localstaticGos.Add(d.mergedGlassChild);
			}

			GameObject sceneGO = null;
			// Only destructibles that are neither a flimsy structure child nor a flimsy group
			// child get a static child. A null result means no static child was created, so that
			// destructible is left out.
			if (d.flimsyStructureChild == false && d.flimsyGroupChild == false)
			{
				sceneGO = d.SetupStaticChild();
			}

			if (sceneGO != null)
			{
				Mesh thy_mesh = d.mesh;

				if (thy_mesh == null)
				{
					Debug.LogError(String.Format("Null mesh found on destructibleObject [{0}]", d.name), d);
					continue;
				}

				staticDestructs.Add(d);

				// The root is the destructible's parent unless the destructible's own name
				// contains "destruct", in which case the destructible itself becomes the root. The
				// animation check on the root uses the original parent, read before this
				// replacement. Roots whose parent is named "Debris" are never added.
				GameObject grandpa = d.transform.parent.gameObject;

				EnvironmentAnimation eaCheckD = d.gameObject.GetComponent<EnvironmentAnimation>();
				EnvironmentAnimation eaCheckGrandpa = grandpa.GetComponent<EnvironmentAnimation>();

				if (d.name.Contains("destruct"))
				{
					grandpa = d.gameObject;
				}

				//This was a HACK to fix the sorting glitches and combine glitches that occured with the art set using meshes with bottoms separate from tops and a top and bottom with different materials
				//Now that we don't have to use that method, remove the string "_split" when we need to kill this HACK
				if (grandpa.transform.parent == null || grandpa.transform.parent.name != "Debris")
				{
					if (!staticRoots.Contains(grandpa))
					{
						if (eaCheckD == null && eaCheckGrandpa == null)
						{
							staticRoots.Add(grandpa);
						}
					}
				}
			}
		}

		// Each static child gets a non-instanced material and joins the second batch, along with
		// its shadowcaster copy when there is one.
		foreach (DestructibleObject s in staticDestructs)
		{

			Mesh thy_mesh = s.mesh;

			LPPVManager.Instance.SetNonInstanceMaterial(s.staticChild.GetComponent<Renderer>());
			localstaticGos.Add(s.staticChild);
			if (s.staticChildShadowcaster != null)
			{
				localstaticGos.Add(s.staticChildShadowcaster);
			}
		}
		StaticBatchingUtility.Combine(localstaticGos.ToArray(), parent);

		foreach (GameObject go in staticRoots)
		{
			// Roots whose names contain "_split" are left without an LOD group.
			if (go.name.Contains("_split"))
			{
				continue;
			}

			Renderer[] renders = go.GetComponentsInChildren<Renderer>();
			List<Renderer> renderList = new List<Renderer>();
			for (int i = 0; i < renders.Length; i++)
			{
				//This if check could easily be done at spawn time, so I had no problem running it at build/bake
				if (renders[i].shadowCastingMode != ShadowCastingMode.Off && renders[i].name.Contains("staticCombine"))
				{
					continue;
				}
				renderList.Add(renders[i]);
			}

			LODGroup lodGroup = go.GetComponent<LODGroup>();
			if (lodGroup == null)
			{
				lodGroup = go.AddComponent<LODGroup>();
			}
			LOD[] lods = new LOD[2];
			lods[0] = new LOD();
			lods[0].renderers = renders;

			// Names containing "light" divide both transition heights by 4, giving 0.0125 and
			// 0.005 of screen height instead of 0.05 and 0.02, so they stay visible at a smaller
			// screen size.
			float sizeScalar = (go.name.Contains("light")) ? 4.0f : 1.0f;

			lods[0].screenRelativeTransitionHeight = (0.05f / sizeScalar);

			lods[1] = new LOD();
			lods[1].renderers = renderList.ToArray();
			lods[1].screenRelativeTransitionHeight = (0.02f / sizeScalar);

			lodGroup.SetLODs(lods);


			lodGroup.RecalculateBounds();

			lodGroup.fadeMode = LODFadeMode.CrossFade;
			lodGroup.animateCrossFading = true;
			// Overrides the size that RecalculateBounds just computed with 6 divided by the
			// largest world scale axis. A lossyScale of (2, 3, 1) gives 6 / 3 = 2.
			lodGroup.size = 6f / Mathf.Max(Mathf.Max(go.transform.lossyScale.x, go.transform.lossyScale.y), go.transform.lossyScale.z);
		}


	}



	/// <summary>
	/// Sets the flag even when it does nothing else. Outside play mode it only combines when bake
	/// is true.
	/// </summary>
	public void SetUpStaticBuildings(bool bake = false)
	{
		staticBuildingsSetup = true;

		//use early exit if not playing and not baking the scene
		if (Application.isPlaying || bake)
		{
			meshRendererList = new List<MeshRenderer>();

			SetupProxyVolume();

			StaticCombineBuildings();
		}
	}



	/// <summary>
	/// Resources.Load returns null for a missing path, so the array keeps a null at that size slot.
	/// </summary>
	public void LoadInstantKillParticlePrefabs()
	{
		UnityEngine.Object smallInstKill = Resources.Load("Vfx/vfxPrfPrtl_flimsyStructureCollapse_small");
		UnityEngine.Object mediumInstKill = Resources.Load("Vfx/vfxPrfPrtl_flimsyStructureCollapse_medium");
		UnityEngine.Object largeInstKill = Resources.Load("Vfx/vfxPrfPrtl_flimsyStructureCollapse_large");
		instantKillParticlePrefabs = new UnityEngine.Object[] { smallInstKill, mediumInstKill, largeInstKill };
	}

	public void LoadGlassBurstPrefabs()
	{
		UnityEngine.Object smallPrefab = Resources.Load(
			"Vfx/vfxPrfPrtl_buildingGlassShatter_sml");
		UnityEngine.Object mediumPrefab = Resources.Load(
			"Vfx/vfxPrfPrtl_buildingGlassShatter_med");
		UnityEngine.Object largePrefab = Resources.Load(
			"Vfx/vfxPrfPrtl_buildingGlassShatter_lrg");
		glassBurstPrefabs = new UnityEngine.Object[]
			{smallPrefab, mediumPrefab, largePrefab};
	}

	/// <summary>
	/// Returns the stored prefab, or logs an error and returns null when the resource is missing.
	/// </summary>
	public UnityEngine.Object LoadDestructionDecal()
	{
		destructionDecalPrefab = Resources.Load("Vfx/vfxPrfDecl_structureDestructionDecal");
		if (destructionDecalPrefab != null)
		{
			return destructionDecalPrefab;
		}
		Debug.LogError("Unable to load destruction decal prefab from resources!");
		return null;
	}

	/// <summary>
	/// Builds four pools, indexed 0 to 3 to match DetermineVFXPool. Pool 0 loads the _sml fragments
	/// prefab, pool 1 _med, pool 2 _lrg and pool 3 _huge. Pool i also uses audio event i and
	/// lifetime i. At the default of 32 slots, that makes 128 instances.
	/// </summary>
	public void SetUpVFXPrefabPool()
	{
		LoadGlassBurstPrefabs();

		UnityEngine.Object bigBurstParticlePrefab = Resources.Load(
			"Vfx/vfxPrfPrtl_structureFragments_sml");
		UnityEngine.Object mediumBurstParticlePrefab = Resources.Load(
			"Vfx/vfxPrfPrtl_structureFragments_med");
		UnityEngine.Object smallBurstParticlePrefab = Resources.Load(
			"Vfx/vfxPrfPrtl_structureFragments_lrg");

		UnityEngine.Object hugeBurstBuildingPrefab = Resources.Load(
			"Vfx/vfxPrfPrtl_structureFragments_huge");

		// The cast yields null when a load fails, and Instantiate below then throws for that pool.
		GameObject[] burstPrefabs = new GameObject[]
		{
			bigBurstParticlePrefab as GameObject,
			mediumBurstParticlePrefab as GameObject,
			smallBurstParticlePrefab as GameObject,
			hugeBurstBuildingPrefab as GameObject
		};

		// Pools 2 and 3 share the large concrete sound.
		pooledVfxAudioEvents = new AudioEventList_breakable[]
		{
			AudioEventList_breakable.breakable_concrete_small,
			AudioEventList_breakable.breakable_concrete_medium,
			AudioEventList_breakable.breakable_concrete_large,
			AudioEventList_breakable.breakable_concrete_large
		};


		vfxLifetimes = new float[]
		{
			6.0f,
			6.0f,
			6.0f,
			6.0f
		};


		pooledVFXParent = new GameObject("Pooled_VFX_Parent");
		indices = new int[burstPrefabs.Length];

		vfxStartTimes = new List<float[]>();

		// Start times begin at zero. During the first six seconds after level load, the busy test
		// 0 > now - 6 holds, so every request in that window goes to an overrun copy.
		for (int i = 0; i < burstPrefabs.Length; i++)
		{
			vfxStartTimes.Add(new float[maxPooledInstanceCount]);
		}

		destructionParticleInstances = new List<List<ParticleSystem>>();
		for (int i = 0; i < burstPrefabs.Length; i++)
		{
			destructionParticleInstances.Add(new List<ParticleSystem>());
			for (int j = 0; j < maxPooledInstanceCount; j++)
			{

				GameObject instanceGO = Instantiate(burstPrefabs[i]);
				instanceGO.transform.parent = pooledVFXParent.transform;

				ParticleSystem ps = instanceGO.GetComponent<ParticleSystem>();
				if (ps != null)
				{
					destructionParticleInstances[i].Add(ps);
					// Stopped right away so a pooled copy does not play when it is spawned.
					ps.Stop();
				}
				else
				{
					Debug.LogError("Failed to load particle prefab on desruction constants component.");
				}
			}
		}

		// Overrun copies left from a previous pool are destroyed before the list is replaced.
		if (overrunParticles != null)
		{
			ClearOverrunParticles();
		}
		overrunParticles = new List<ParticleSystem>();
	}

	/// <summary>
	/// Walks the list backwards, nulls each entry and destroys its GameObject immediately. The null
	/// entries stay in the list until SetUpVFXPrefabPool replaces it. Finally it clears the pending
	/// flag so the next overrun starts a new timer.
	/// </summary>
	void ClearOverrunParticles()
	{
		ParticleSystem thyParticle = null;
		GameObject particleParent = null;
		for (int i = overrunParticles.Count - 1; i >= 0; i--)
		{
			thyParticle = overrunParticles[i];
			if (thyParticle == null)
			{
				continue;
			}

			particleParent = thyParticle.gameObject;
			overrunParticles[i] = null;
			DestroyImmediate(particleParent);
		}

		overrunParticlesPendingDelete = false;
	}

	/// <summary>
	/// Reads timeToClearOverrunParticles every frame, so changes made while it waits take effect.
	/// At that time it destroys all overrun copies, including recent ones. For example, a copy made
	/// at t=5 under a timer set at t=1 is gone at t=7.
	/// </summary>
	IEnumerator TrackOverrunParticles()
	{
		while (UnityEngine.Time.timeSinceLevelLoad < timeToClearOverrunParticles)
		{
			yield return null;
		}

		ClearOverrunParticles();
	}

	//datablock version
	public bool ActivateVFXInstance(int poolID, Vector3 position, UnityEngine.MeshRenderer meshRenderer = null)
	{
		bool defaultPool = true;
		var previousIndex = indices[poolID];
		var index = previousIndex + 1;
		if (index >= maxPooledInstanceCount)
		{
			index = 0;
		}
		indices[poolID] = index;

		var pooledAE = pooledVfxAudioEvents[poolID];

		// A busy slot keeps the index on the previous value, so the next request tests the same
		// slot again.
		if (vfxStartTimes[poolID][index] > (UnityEngine.Time.timeSinceLevelLoad - vfxLifetimes[poolID]))
		{
			indices[poolID] = previousIndex;
			numberOfVFXPoolOverruns += 1;
			defaultPool = false;

			if (!overrunParticlesPendingDelete)
			{
				overrunParticlesPendingDelete = true;
				timeToClearOverrunParticles = UnityEngine.Time.timeSinceLevelLoad + vfxLifetimes[poolID];
				StartCoroutine(TrackOverrunParticles());
			}
		}
		ParticleSystem thyParticle = null;
		if (defaultPool)
		{
			thyParticle = destructionParticleInstances[poolID][index];
		}
		else
		{
			// The copy is cloned from slot 0 of the same pool and tracked for timed cleanup.
			thyParticle = Instantiate(destructionParticleInstances[poolID][0]);
			indices[poolID] = previousIndex;
			overrunParticles.Add(thyParticle);

			// Moves the clear time earlier only if it lies past now plus this pool's lifetime.
			if (timeToClearOverrunParticles > (UnityEngine.Time.timeSinceLevelLoad + vfxLifetimes[poolID]))
			{
				timeToClearOverrunParticles = UnityEngine.Time.timeSinceLevelLoad + vfxLifetimes[poolID];
			}
		}

		if (thyParticle != null)
		{
			BTCustomRenderer.SetVFXMultiplier(thyParticle);
			thyParticle.gameObject.transform.position = position;
			thyParticle.Play();

			AudioEventManager.SpawnAudioEmitter(pooledAE, position, false);

			// Overrun copies leave the slot's start time unchanged, so the ring's busy state is
			// unaffected.
			if (defaultPool)
			{
				vfxStartTimes[poolID][index] = UnityEngine.Time.timeSinceLevelLoad;
			}
			return true;
		}

		// Reached only when the chosen instance is null. The index is restored and the caller gets
		// false.
		indices[poolID] = previousIndex;
		return false;
	}

	public enum DestructionPooledParticle
	{
		concreteBurstSmall,
		concreteBurstMedium,
		concreteBurstLarge,
		concreteBurstHuge,
	}

	/// <summary>
	/// Maps the enum to pool indices in declaration order. It returns -1 for any other value, which
	/// PlayPooledDestructionVFX treats as failure.
	/// </summary>
	public int DetermineVFXPool(DestructionPooledParticle type)
	{
		int index = -1;
		switch (type)
		{
			case DestructionPooledParticle.concreteBurstSmall:
				{
					index = 0;
					break;
				}

			case DestructionPooledParticle.concreteBurstMedium:
				{
					index = 1;
					break;
				}

			case DestructionPooledParticle.concreteBurstLarge:
				{
					index = 2;
					break;
				}

			case DestructionPooledParticle.concreteBurstHuge:
				{
					index = 3;
					break;
				}
		}
		return index;
	}

	/// <summary>
	/// Returns false for an unknown type or a failed activation, and true once an instance plays.
	/// </summary>
	public bool PlayPooledDestructionVFX(DestructionPooledParticle type, Vector3 location, MeshRenderer meshRenderer = null)
	{
		var instanceIndex = DetermineVFXPool(type);

		if (instanceIndex >= 0)
		{
			if (ActivateVFXInstance(instanceIndex, location, meshRenderer))
			{
				return true;
			}
			return false;
		}

		return false;
	}

	/// <summary>
	/// Takes the four bottom corners and the bottom-face centre in the collider's local space,
	/// moves them to world space, and returns true as soon as one lies below the active terrain's
	/// sampled height. For example, a corner at world y 4.8 over terrain sampled at 5.0 passes.
	/// </summary>
	public bool CheckBoxCollisionWithTerrain(BoxCollider col, bool bake = false)
	{
		bool passed = false;

		//find downward corners
		Vector3 center = col.center;
		Vector3 extents = col.size * 0.5f;

		Vector3 corner0 = new Vector3(center.x - extents.x, center.y - extents.y, center.z - extents.z);
		Vector3 corner1 = new Vector3(center.x - extents.x, center.y - extents.y, center.z + extents.z);
		Vector3 corner2 = new Vector3(center.x + extents.x, center.y - extents.y, center.z - extents.z);
		Vector3 corner3 = new Vector3(center.x + extents.x, center.y - extents.y, center.z + extents.z);
		Vector3 corner4 = new Vector3(center.x, center.y - extents.y, center.z);

		Vector3[] sampleCoords = new Vector3[]
		{
			corner0,
			corner1,
			corner2,
			corner3,
			corner4
		};

		foreach (Vector3 localLoc in sampleCoords)
		{
			Vector3 loc = col.transform.TransformPoint(localLoc);
			float terrainY = Terrain.activeTerrain.SampleHeight(loc);
			if (loc.y < terrainY)
			{
				passed = true;
				break;
			}
		}

		return passed;
	}

	/// <summary>
	/// Marks explode-children and destructibles whose box colliders dip below the terrain. It reads
	/// the live lists, not the baked arrays, and does nothing without an active terrain collider.
	/// </summary>
	public void VerifyColliders(bool bake = false)
	{
		if (sceneInstancesBaked == true && bake == false)
		{
			return;
		}

		TerrainCollider terrainCol = Terrain.activeTerrain.gameObject.GetComponent<TerrainCollider>();

		if (terrainCol == null)
		{
			return;
		}

		for (int i = 0; i < physExplodeChildren.Count; i++)
		{
			if (physExplodeChildren[i] == null)
			{
				continue;
			}

			// Snapshots are refreshed before the children array is read.
			physExplodeChildren[i].UpdateSnapshots();
			if (physExplodeChildren[i].children.Length > 0)
			{
				for (int j = 0; j < physExplodeChildren[i].children.Length; j++)
				{
					if (physExplodeChildren[i].children[j] == null)
					{
						continue;
					}

					BoxCollider childCol = physExplodeChildren[i].children[j].childCollider;

					if (childCol == null)
					{
						continue;
					}

					if (CheckBoxCollisionWithTerrain(childCol))
					{
						// Both the child and its destructible, when present, are flagged.
						physExplodeChildren[i].children[j].rsIsInTerrain = true;

						if (physExplodeChildren[i].children[j].destructibleObj != null)
						{
							physExplodeChildren[i].children[j].destructibleObj.isInTerrain = true;
						}
					}
				}
			}
		}

		for (int i = 0; i < destructibles.Count; i++)
		{
			if (destructibles[i] == null)
			{
				continue;
			}

			// Structure children are skipped here; they are covered through their explode-children
			// above.
			if (destructibles[i].destructType == DestructibleObject.DestructType.structureChild)
			{
				continue;
			}

			BoxCollider thyCol = destructibles[i].gameObject.GetComponent<BoxCollider>();

			if (thyCol == null)
			{
				continue;
			}

			if (CheckBoxCollisionWithTerrain(thyCol))
			{
				destructibles[i].isInTerrain = true;
			}
		}

		// Only bake calls set the flag here, because LateUpdate sets it itself before calling.
		if (bake == true)
		{
			collidersVerified = true;
		}
	}

	/// <summary>
	/// Writes the runtime defaults that LateUpdate pushes on the first frame, overwriting any
	/// serialized values.
	/// </summary>
	public void SetDefaults()
	{
		constants.destObjFlimsyStructureChildForce = 500f;

		constants.destObjFlimsyObjectForce = 6000f;

		constants.destObjFlimsyEmbeddedForce = 1f;

		constants.destObjFlimsyEmbeddedUpForce = 0.5f;

		constants.destObjMaxFlimsyForce = 7500f;

		constants.destObjEmbeddedExplodeForce = 2f;

		constants.destObjFlimsyDisableTime = 15f;

		constants.destObjMaxForceMagnitude = 7500f;

		constants.destObjFlimsyMassBoost = 0.0002f;

		constants.destObjGrpSetFlimsyExplodeBaseForce = 750;



		constants.physExplodeChildLifetime = 15f;

		constants.physExplodeRotateMaxDegrees = 10f;

		constants.physExplodeRotateDuration = 0.25f;

		constants.physExplodeFullCollapseRotMult = 0.3f;

		constants.physExplodeBaseForce = 100;

		constants.physExplodeExplodeOutBaseForce = 250;

		constants.physExplodeFadeDelayMult = 0.85f;

		constants.physExplodeDisableTimeBuffer = 15;

		constants.physExplodeMaxForceMagnitude = 7500;
	}

	/// <summary>
	/// The snapshot order must match the indices used in CheckValues.
	/// </summary>
	public void UpdateValues()
	{
		values = new float[]{
			constants.destObjFlimsyStructureChildForce,
						constants.destObjFlimsyObjectForce,
						constants.destObjFlimsyEmbeddedForce,
						constants.destObjFlimsyEmbeddedUpForce,
						constants.destObjEmbeddedExplodeForce,
						constants.destObjFlimsyDisableTime,
						constants.destObjMaxFlimsyForce,
						constants.destObjMaxForceMagnitude,
						constants.destObjFlimsyMassBoost,
						constants.destObjGrpSetFlimsyExplodeBaseForce,

						constants.physExplodeChildLifetime,
						constants.physExplodeRotateMaxDegrees,
						constants.physExplodeRotateDuration,
						constants.physExplodeFullCollapseRotMult,
						constants.physExplodeBaseForce,
						constants.physExplodeExplodeOutBaseForce,
						constants.physExplodeFadeDelayMult,
						constants.physExplodeDisableTimeBuffer,
						constants.physExplodeMaxForceMagnitude };
	}

	/// <summary>
	/// Returns true when any constant differs exactly from the snapshot. Every pass of the loop
	/// tests the same nineteen fields, so the first pass settles the result. UpdateValues must have
	/// run first, or values is null and reading Length throws. A NaN field always counts as
	/// changed.
	/// </summary>
	public bool CheckValues()
	{
		valuesUpdated = false;

		for (int i = 0; i < values.Length; i++)
		{
			if (constants.destObjFlimsyStructureChildForce != values[0])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.destObjFlimsyObjectForce != values[1])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.destObjFlimsyEmbeddedForce != values[2])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.destObjFlimsyEmbeddedUpForce != values[3])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.destObjEmbeddedExplodeForce != values[4])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.destObjFlimsyDisableTime != values[5])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.destObjMaxFlimsyForce != values[6])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.destObjMaxForceMagnitude != values[7])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.destObjFlimsyMassBoost != values[8])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.destObjGrpSetFlimsyExplodeBaseForce != values[9])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.physExplodeChildLifetime != values[10])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.physExplodeRotateMaxDegrees != values[11])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.physExplodeRotateDuration != values[12])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.physExplodeFullCollapseRotMult != values[13])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.physExplodeBaseForce != values[14])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.physExplodeExplodeOutBaseForce != values[15])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.physExplodeFadeDelayMult != values[16])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.physExplodeDisableTimeBuffer != values[17])
			{
				valuesUpdated = true;
				break;
			}
			else if (constants.physExplodeMaxForceMagnitude != values[18])
			{
				valuesUpdated = true;
				break;
			}
		}

		return valuesUpdated;
	}

	/// <summary>
	/// All three types receive the same copy of the struct, so later edits to constants reach them
	/// only through another call.
	/// </summary>
	public void PushConstantsUpdate()
	{
		DestructibleObject.UpdateDestructionConstants(constants);
		DestructibleObjectGroup.UpdateDestructionConstants(constants);
		PhysicsExplodeChildren.UpdateDestructionConstants(constants);
	}

	/// <summary>
	/// Prefers a collider on the object itself, then a single child collider. With several
	/// children, it returns the first whose lowercased name contains "_col", or otherwise logs an
	/// error and returns the first one. With none, it logs an error and adds a BoxCollider, so it
	/// never returns null.
	/// </summary>
	public Collider FindCollider(GameObject obj)
	{
		Collider tempCollider = obj.gameObject.GetComponent<Collider>();

		if (tempCollider != null)
		{
			return tempCollider;
		}

		Collider[] childColliders = obj.gameObject.GetComponentsInChildren<Collider>();
		if (childColliders.Length == 1)
		{
			return childColliders[0];
		}
		else if (childColliders.Length > 1)
		{
			bool foundNamedCollider = false;

			int dupeCounter = 0;
			for (int j = 0; j < childColliders.Length; j++)
			{
				if (childColliders[j].gameObject.name.ToLower().Contains("_col"))
				{
					if (foundNamedCollider)
					{
						dupeCounter++;
					}
					foundNamedCollider = true;
					return childColliders[j];
				}
			}

			if (!foundNamedCollider || dupeCounter > 0)
			{
				Debug.LogError("Found more than one collider for structure. " + obj.gameObject.name);
				return childColliders[0];
			}
			else
			{
				return childColliders[0];
			}
		}
		else
		{
			Debug.LogError("Found no collider for structure: " + obj.gameObject.name);
			var tempCol = (Collider)obj.gameObject.AddComponent<BoxCollider>();
			return tempCol;
		}
	}

	/// <summary>
	/// Finds the registered structure or flimsy collider underneath a destructible, or returns
	/// null. First it casts one ray straight down from three quarters of the way up inside the
	/// destructible's own collider. If that fails, it casts five rays from 100 units above and
	/// collects every registered collider hit. The rays have unlimited length and use the default
	/// layers.
	/// </summary>
	public Collider FindUnderlyingCollider(DestructibleObject destructible, ref Dictionary<Collider, StructureGroup> structDictionary, ref Dictionary<Collider, DestructibleObject> flimsyDictionary)
	{
		//This loop should be hit only by objects parented to structure groups
		Collider thyCol = FindCollider(destructible.gameObject);

		if (thyCol == null)
		{
			return null;
		}


		//check for colliders instead of structure groups. This should be first because varying root heights cause more issues than the hits issue
		bool found = false;
		bool foundFlimsy = false;
		RaycastHit[] hits = new RaycastHit[0];
		RaycastHit hit = new RaycastHit();
		List<Collider> checkHits = new List<Collider>();
		List<Collider> checkHitsFlimsies = new List<Collider>();

		RaycastHit verticalHit = new RaycastHit();

		float checkCenterX = thyCol.bounds.center.x;
		float checkLeft = thyCol.bounds.center.x - thyCol.bounds.extents.x;
		float checkRight = thyCol.bounds.center.x + thyCol.bounds.extents.x;

		float checkCenterZ = thyCol.bounds.center.z;
		float checkBack = thyCol.bounds.center.z - thyCol.bounds.extents.z;
		float checkForward = thyCol.bounds.center.z + thyCol.bounds.extents.z;

		//single cast from inside the upper part of the collider straight down
		Vector3 verticalStart = new Vector3(checkCenterX, thyCol.bounds.center.y + thyCol.bounds.extents.y * 0.75f, checkCenterZ);
		// A ray that hits nothing leaves verticalHit.collider null, which the check below handles.
		Physics.Raycast(new Ray(verticalStart, Vector3.down), out verticalHit);
		if (verticalHit.collider != null)
		{
			if (structDictionary.ContainsKey(verticalHit.collider) || flimsyDictionary.ContainsKey(verticalHit.collider))
			{
				if (verticalHit.collider != thyCol)
				{
					return verticalHit.collider;
				}
			}
		}

		// The five starts are the bounds centre, the min-x and max-x edges at centre z, and the
		// max-z and min-z edges at centre x.
		float checkYspawn = thyCol.bounds.center.y + 100f;//outside of the collider in case there is clipping with terrain because it's never going to reach upward anyway

		Vector3 centerTop = new Vector3(checkLeft, checkYspawn, checkCenterZ);
		Vector3 centerBottom = new Vector3(checkRight, checkYspawn, checkCenterZ);
		Vector3 sharpCorner = new Vector3(checkCenterX, checkYspawn, checkForward);

		Vector3 diagonalLeftRight = new Vector3(checkCenterX, checkYspawn, checkBack);

		Vector3 onTop = new Vector3(checkCenterX, checkYspawn, checkCenterZ);

		//5 check points around middle X/Z values of collider at the edge of the collider extents
		Vector3[] hitChecks = new Vector3[]{
			onTop,
			centerTop,
			centerBottom,
			sharpCorner,
			diagonalLeftRight
		};

		for (int i = 0; i < hitChecks.Length; i++)
		{
			hits = Physics.RaycastAll(new Ray(hitChecks[i], Vector3.down));
			for (int j = 0; j < hits.Length; j++)
			{
				if (hits[j].collider == null)
				{
					continue;
				}

				if (hits[j].collider == thyCol)
				{
					continue;
				}

				// Structure hits are collected apart from flimsy hits. The same collider can be
				// added once per ray that reaches it.
				if (structDictionary.ContainsKey(hits[j].collider))
				{
					hit = hits[j];
					checkHits.Add(hits[j].collider);
					found = true;
				}
				else if (flimsyDictionary.ContainsKey(hits[j].collider))
				{
					hit = hits[j];
					checkHitsFlimsies.Add(hits[j].collider);
					foundFlimsy = true;
				}
			}
		}

		// A structure hit always wins over a flimsy one. With only flimsy hits, the result is the
		// last flimsy hit recorded across all rays.
		if (!found && !foundFlimsy)
		{
			return null;
		}

		var structHitCollider = hit.collider;

		if (found)
		{
			if (checkHits.Count > 1)
			{
				// Among several structure hits, the winner is the one whose transform position
				// lies closest to the destructible's transform position, not the closest hit
				// point. Ties keep the earliest entry.
				List<float> distances = new List<float>();
				float smallestDist = 0f;

				for (int i = 0; i < checkHits.Count; i++)
				{
					float hitDistance = Vector3.Distance(destructible.gameObject.transform.position, checkHits[i].gameObject.transform.position);
					distances.Add(hitDistance);
				}

				int smallestIndex = 0;
				smallestDist = distances[0];
				for (int i = 0; i < distances.Count; i++)
				{
					if (distances[i] < smallestDist)
					{
						smallestIndex = i;
						smallestDist = distances[i];
					}
				}

				structHitCollider = checkHits[smallestIndex];

			}
			else
			{
				structHitCollider = checkHits[0];
			}

			if (structDictionary.ContainsKey(structHitCollider))
			{
				return structHitCollider;
			}
			else
			{
				Debug.LogError("Collider not set up properly for " + structHitCollider.gameObject.name);
				return null;
			}
		}
		else
		{
			if (flimsyDictionary.ContainsKey(structHitCollider))
			{
				return structHitCollider;
			}
			else
			{
				Debug.LogError("Hit collider not associated with a destructible object: " + structHitCollider.gameObject.name);
				return null;
			}
		}
	}

	/// <summary>
	/// For each active caster, it finds the collider underneath and appends the caster to that
	/// owner's child list, indexed by setStructID or destructibleSetId. It marks the caster as a
	/// dependent flimsy and nulls its entry in allCasters. A nulled entry is skipped on later
	/// calls, so each caster is assigned at most once across encounter layers.
	/// </summary>
	private void CheckStructureGroupCasters(List<DestructibleObject> allCasters,
										ref Dictionary<Collider, StructureGroup> structColliderPairs,
										ref Dictionary<Collider, DestructibleObject> flimsyColliderPairs,
										ref List<DestructibleObject>[] childStructLists,
										ref List<DestructibleObject>[] childFlimsyLists)
	{
		for (int i = 0; i < allCasters.Count; i++)
		{
			DestructibleObject destructible = allCasters[i];
			if (destructible == null)
			{
				continue;
			}

			if (!destructible.gameObject.activeInHierarchy)
			{
				continue;
			}

			Collider underlyingCollider = FindUnderlyingCollider(destructible, ref structColliderPairs, ref flimsyColliderPairs);

			if (underlyingCollider == null)
			{
				continue;
			}

			bool isStruct = false;
			bool isFlimsy = false;

			if (structColliderPairs.ContainsKey(underlyingCollider))
			{
				isStruct = true;
			}
			else if (flimsyColliderPairs.ContainsKey(underlyingCollider))
			{
				isFlimsy = true;
			}

			if (!isStruct && !isFlimsy)
			{
				continue;
			}

			var underlyingDestructible = underlyingCollider.gameObject.GetComponent<DestructibleObject>();

			if (isStruct)
			{
				if (structColliderPairs.ContainsKey(underlyingCollider))
				{
					StructureGroup underlyingConfig = structColliderPairs[underlyingCollider];
					if (underlyingConfig != null)
					{
						if (underlyingConfig.setStructID > childStructLists.Length)
						{
							Debug.LogError("Found out of range child!");
						}
						else
						{
							childStructLists[underlyingConfig.setStructID].Add(destructible);
							// Only structure parents are linked back on the child; flimsy parents
							// get the child only in their list.
							destructible.structureGroupParent = underlyingConfig;
							destructible.isDependentFlimsy = true;
							allCasters[i] = null;
						}
					}
					else
					{
						Debug.LogError("Cannot find structure component on hit structure when setting up structure groups! " + underlyingCollider.gameObject.name);
					}
				}
				else
				{
					Debug.LogError("Collider not set up properly for " + underlyingCollider.gameObject.name);
				}
			}
			else if (isFlimsy)
			{
				if (flimsyColliderPairs.ContainsKey(underlyingCollider))
				{
					DestructibleObject underlyingDest = flimsyColliderPairs[underlyingCollider];
					if (underlyingDest != null)
					{
						// A fence standing on a fence is left unassigned and remains in
						// allCasters.
						if (underlyingDest.gameObject.name.ToLower().Contains("fence") && allCasters[i].gameObject.name.ToLower().Contains("fence"))
						{
							continue;
						}

						if (underlyingDest.destructibleSetId > childFlimsyLists.Length)
						{
							Debug.LogError("Found out of range child!");
						}
						else
						{
							childFlimsyLists[underlyingDest.destructibleSetId].Add(destructible);
							destructible.isDependentFlimsy = true;
							allCasters[i] = null;
						}
					}
					else
					{
						Debug.LogError("Couldn't find destructible object associated with collider: " + underlyingCollider.gameObject);
					}
				}
				else
				{
					Debug.LogError("Hit collider not associated with a destructible object: " + underlyingCollider.gameObject.name);
				}
			}
		}
	}

	/// <summary>
	/// Links loose destructibles to the structures or flimsy objects under them. It classifies the
	/// destructibles, gives each possible parent an index and a collider entry, runs the raycast
	/// assignment, then writes each parent's child array. Input comes from parent's children or,
	/// when baking, from inDestructibles; with neither it warns and returns.
	/// </summary>
	public void DetermineStructureGroups(GameObject parent = null, bool bake = false, DestructibleObject[] inDestructibles = null)
	{
		DestructibleObject[] destructibles = null;
		if (parent != null)
		{
			destructibles = parent.GetComponentsInChildren<DestructibleObject>();
		}
		else if (bake && inDestructibles != null)
		{
			destructibles = inDestructibles;
		}

		if (destructibles == null || destructibles.Length == 0)
		{
			Debug.LogWarning("No destructibles found in scene when baking structure group dependencies!");
			return;
		}

		//Structure Groups
		List<DestructibleObject> targetedStructureGroups = new List<DestructibleObject>();
		List<DestructibleObject> flimsyGroups = new List<DestructibleObject>();
		List<DestructibleObject> flimsyObjects = new List<DestructibleObject>();
		List<DestructibleObject> ignoredObjects = new List<DestructibleObject>();

		//Create colliders according to type and assign container
		for (int i = 0; i < destructibles.Length; i++)
		{
			DestructibleObject thyDest = destructibles[i];

			// Already-parented destructibles drop out entirely, both as casters and as parents.
			if (thyDest.structureGroupParent != null)
			{
				continue;
			}

			// Flimsy objects, and structure children that are not flimsy, become casters and
			// flimsy parents. Flimsy structure children are ignored. Flimsy structures act as
			// structure parents, flimsy parents and casters, and target structures act only as
			// parents. Any other type is dropped.
			if (thyDest.destructType == DestructibleObject.DestructType.flimsyObj || (thyDest.destructType == DestructibleObject.DestructType.structureChild && !thyDest.flimsyStructureChild))
			{
				flimsyObjects.Add(thyDest);
			}
			else if (thyDest.destructType == DestructibleObject.DestructType.structureChild)
			{
				ignoredObjects.Add(thyDest);
			}
			else if (thyDest.destructType == DestructibleObject.DestructType.flimsyStruct)
			{
				flimsyGroups.Add(thyDest);
			}
			else if (thyDest.destructType == DestructibleObject.DestructType.targetStruct)
			{
				targetedStructureGroups.Add(thyDest);
			}
		}

		//Create index colliders
		List<DestructibleObject> structureConfigType = new List<DestructibleObject>();
		List<DestructibleObject> flimsyConfigType = new List<DestructibleObject>();
		List<DestructibleObject> allCasters = new List<DestructibleObject>();

		//This list will account for redundancy and exclude flimsy structures based on whether they're close enough to be parented to a structure or not
		structureConfigType.AddRange(targetedStructureGroups.ToArray());
		structureConfigType.AddRange(flimsyGroups.ToArray());

		flimsyConfigType.AddRange(flimsyObjects.ToArray());
		flimsyConfigType.AddRange(flimsyGroups.ToArray());

		//Structure check only needs to use objects that are free to be parented
		allCasters.AddRange(flimsyGroups.ToArray());
		allCasters.AddRange(flimsyObjects.ToArray());

		List<DestructibleObject>[] childStructLists = new List<DestructibleObject>[structureConfigType.Count];
		for (int i = 0; i < childStructLists.Length; i++)
		{
			childStructLists[i] = new List<DestructibleObject>();
		}
		List<DestructibleObject>[] childFlimsyLists = new List<DestructibleObject>[flimsyConfigType.Count];
		for (int i = 0; i < childFlimsyLists.Length; i++)
		{
			childFlimsyLists[i] = new List<DestructibleObject>();
		}


		//Create lists of colliders for parenting just to the structure collider types
		//Flimsy colliders can parent themselves and need full parenting list of the individual objects that they're disabling
		Dictionary<Collider, StructureGroup> structureColliderPairs = new Dictionary<Collider, StructureGroup>();
		Dictionary<Collider, DestructibleObject> flimsyColliderPairs = new Dictionary<Collider, DestructibleObject>();

		//Go through the structure config types and find what the collider for each is and add it to the dictionary
		for (int s = 0; s < structureConfigType.Count; s++)
		{
			GameObject go = structureConfigType[s].gameObject;

			Collider structCol = FindCollider(go);

			if (structCol == null)
			{
				Debug.LogError("Failed to find or add collider for " + go + " in " + gameObject.name);
				structCol = go.AddComponent<BoxCollider>();
			}

			// When two parents resolve to the same collider, only the first is registered and
			// given an ID. The second gets no children.
			if (!structureColliderPairs.ContainsKey(structCol))
			{
				StructureGroup structGroup = go.GetComponent<StructureGroup>();

				if (structGroup == null)
				{
					structGroup = go.AddComponent<StructureGroup>();
				}
				structGroup.Initialize();
				structGroup.setStructID = s;
				structureColliderPairs.Add(structCol, structGroup);
			}
		}

		//Go through flimsy colliders and add their corresponding destructible to the flimsy dictionary
		for (int f = 0; f < flimsyConfigType.Count; f++)
		{
			DestructibleObject dest = flimsyConfigType[f];
			Collider flimsCol = FindCollider(dest.gameObject);

			if (flimsCol == null)
			{
				Debug.LogError("Failed to find or add collider for " + dest.gameObject + " in " + gameObject.name);
				flimsCol = dest.gameObject.AddComponent<BoxCollider>();
			}

			if (!flimsyColliderPairs.ContainsKey(flimsCol))
			{
				// destructibleSetId is the flimsy parent's position in flimsyConfigType and
				// indexes childFlimsyLists.
				dest.destructibleSetId = f;
				flimsyColliderPairs.Add(flimsCol, dest);
			}
		}

		//Try to set up references in an encounter layer friendly way
		EncounterLayerParent layerParentCheck = UnityEngine.Object.FindObjectOfType<EncounterLayerParent>();

		if (layerParentCheck != null)
		{
			if (layerParentCheck.EncounterLayerList.Length > 0)
			{
				int saveIndex = layerParentCheck.SelectedEncounterLayerIndex;

				for (int s = 0; s < layerParentCheck.EncounterLayerList.Length; s++)
				{
					EncounterLayerData layer = layerParentCheck.SelectEncounterLayerByIndex(s);
					CheckStructureGroupCasters(allCasters, ref structureColliderPairs, ref flimsyColliderPairs, ref childStructLists, ref childFlimsyLists);
				}

				EncounterLayerData reSelected = layerParentCheck.SelectEncounterLayerByIndex(saveIndex);

			}
			else
			{
				CheckStructureGroupCasters(allCasters, ref structureColliderPairs, ref flimsyColliderPairs, ref childStructLists, ref childFlimsyLists);
			}
		}
		else
		{
			CheckStructureGroupCasters(allCasters, ref structureColliderPairs, ref flimsyColliderPairs, ref childStructLists, ref childFlimsyLists);
		}



		//Sets up the structure parents' dependency list
		for (int i = 0; i < structureConfigType.Count; i++)
		{
			if (childStructLists[i].Count > 0)
			{
				StructureGroup groupParent = structureConfigType[i].gameObject.GetComponent<StructureGroup>();
				groupParent.flimsyChildren = childStructLists[i].ToArray();
			}
		}

		//Sets up the flimsy parents dependency lists
		for (int i = 0; i < flimsyConfigType.Count; i++)
		{
			if (childFlimsyLists[i].Count > 0)
			{
				DestructibleObject flimsyParent = flimsyConfigType[i];
				flimsyParent.dependentFlimsies = childFlimsyLists[i].ToArray();
			}
		}

	}

	/// <summary>
	/// Returns the flimsy and target structures from the baked or live source, skipping nulls. A
	/// null source gives an empty array.
	/// </summary>
	private DestructibleObject[] FindStructures()
	{
		DestructibleObject[] destructibles = null;

		if (sceneInstancesBaked == true)
		{
			destructibles = bakedDestructibles;
		}
		else
		{
			destructibles = this.destructibles.ToArray();
		}

		if (destructibles == null)
		{
			return new DestructibleObject[0];
		}

		if (destructibles.Length == 0)
		{
			return destructibles;
		}

		List<DestructibleObject> structures = new List<DestructibleObject>();

		for (int i = 0; i < destructibles.Length; i++)
		{
			if (destructibles[i] == null)
			{
				continue;
			}

			if (destructibles[i].destructType == DestructibleObject.DestructType.flimsyStruct || destructibles[i].destructType == DestructibleObject.DestructType.targetStruct)
			{
				structures.Add(destructibles[i]);
			}
		}

		return structures.ToArray();
	}

	private void SetGroupFlimsyVisibility(bool state)
	{
	}

	public void SetDamageVisibilityState(bool[] flags, bool showRubble, bool showDecals)
	{
	}

	public void SetDamageState(string state, bool showRubble, bool showDecals)
	{
	}

	/// <summary>
	/// Quality 1 maps to low, 2 to medium and 3 to high, and any other value falls back to medium.
	/// The result is applied to every destructible in the baked array or the live list.
	/// </summary>
	public void SetDestructionQuality(int quality)
	{
		DestructibleObject.DestructibleQuality destructionQuality = DestructibleObject.DestructibleQuality.medium;
		switch (quality)
		{
			case 1:
				{
					destructionQuality = DestructibleObject.DestructibleQuality.low;
					break;
				}

			case 2:
				{
					destructionQuality = DestructibleObject.DestructibleQuality.medium;
					break;
				}

			case 3:
				{
					destructionQuality = DestructibleObject.DestructibleQuality.high;
					break;
				}
		}

		if (sceneInstancesBaked == true)
		{
			for (int i = 0; i < bakedDestructibles.Length; i++)
			{
				bakedDestructibles[i].currentDestructionQuality = destructionQuality;
			}
		}
		else
		{
			for (int i = 0; i < destructibles.Count; i++)
			{
				destructibles[i].currentDestructionQuality = destructionQuality;
			}
		}
	}

}
