using System;
using BattleTech;
using BattleTech.Rendering;
using UnityEngine;
using ZENVORIA.Extensions;
using ZENVORIA.Logging;

/// <summary>
/// Base of every weapon-fire effect. Fire takes one shot of an attack (hitInfo, hitIndex) and runs
/// it through its states over the frames: PreFiring (t counts up to 1 at 1 / preFireDuration),
/// then Firing (t counts at rate, which the subclass sets from its duration), then the subclass
/// moves to WaitingForImpact or straight to Complete. OnImpact reports the damage of the shot to
/// the attack sequence (AttackSequenceImpactMessage) and OnComplete reports the weapon done
/// (AttackSequenceWeaponPreFireCompleteMessage and AttackSequenceWeaponCompleteMessage).
/// </summary>
public class WeaponEffect : MonoBehaviour
{
    public enum WeaponEffectState
    {
        NotStarted,
        PreFiring,
        Firing,
        WaitingForImpact,
        Complete
    }

    protected static readonly ILog logger = ZENVORIA.Logging.Logger.GetLogger(LoggerNames.COMBATLOG_ATTACKING);

    public GameObject projectilePrefab;

    public float projectileSpeed;

    public float preFireDuration;

    public string impactVFXBase;

    public string[] impactVFXVariations;

    public string terrainHitVFXBase;

    /// <summary>
    /// Value of the weapon_type switch set before the impact sound is posted.
    /// </summary>
    public string weaponImpactType;

    public string impactSFX = "impact_weapon";

    public bool shotsDestroyFlimsyObjects;

    protected Weapon weapon;

    protected WeaponRepresentation weaponRep;

    protected WeaponHitInfo hitInfo;

    protected int hitIndex;

    protected int emitterIndex;

    protected int numberOfEmitters;

    protected WeaponEffectState currentState = WeaponEffectState.NotStarted;

    protected float t;

    protected float rate;

    protected float duration;

    protected Vector3 startPos;

    protected Vector3 endPos;

    protected Vector3 currentPos;

    protected Transform startingTransform;

    protected GameObject projectile;

    protected Transform projectileTransform;

    protected ParticleSystem projectileParticles;

    protected GameObject projectileMeshObject;

    protected GameObject projectileLightObject;

    protected AkGameObj parentAudioObject;

    protected AkGameObj projectileAudioObject;

    private GameObject spawnedFrom;

    public bool FiringComplete { get; protected set; }

    /// <summary>
    /// A miss can be skipped by the attack sequence when this is true.
    /// </summary>
    public bool AllowMissSkipping { get; protected set; }

    public bool Active
    {
        get { return this.currentState != WeaponEffectState.NotStarted && this.currentState != WeaponEffectState.Complete; }
    }

    public WeaponEffectState CurrentState
    {
        get { return this.currentState; }
    }

    protected CombatGameState Combat
    {
        get { return this.weapon != null ? this.weapon.parent.Combat : null; }
    }

    /// <summary>
    /// Impact prefabs warmed in the pool by Init.
    /// </summary>
    protected virtual int ImpactPrecacheCount
    {
        get { return 1; }
    }

    protected virtual void Awake()
    {
        this.AllowMissSkipping = true;
    }

    protected virtual void Start()
    {
    }

    public virtual void Init(Weapon weapon)
    {
        this.weapon = weapon;
        this.weaponRep = weapon.weaponRep;
        this.numberOfEmitters = 1;
        if (this.weaponRep != null && this.weaponRep.vfxTransforms != null && this.weaponRep.vfxTransforms.Length > 0)
        {
            this.numberOfEmitters = this.weaponRep.vfxTransforms.Length;
        }
        GameObject audioHost = this.weaponRep != null ? this.weaponRep.gameObject : base.gameObject;
        this.parentAudioObject = audioHost.GetOrAddComponent<AkGameObj>();
        if (!string.IsNullOrEmpty(this.impactVFXBase) && this.Combat != null && this.Combat.DataManager != null)
        {
            this.Combat.DataManager.PrecachePrefabAsync(this.impactVFXBase, BattleTechResourceType.Prefab, this.ImpactPrecacheCount);
        }
    }

    /// <summary>
    /// Starts one shot: the start point is the emitter's transform, the end point the impact
    /// position on the target for the shot's hit location (the target's own position rules).
    /// </summary>
    public virtual void Fire(WeaponHitInfo hitInfo, int hitIndex = 0, int emitterIndex = 0)
    {
        this.hitInfo = hitInfo;
        this.hitIndex = hitIndex;
        this.emitterIndex = emitterIndex;
        this.FiringComplete = false;
        this.t = 0f;
        this.startingTransform = base.transform;
        if (this.weaponRep != null && this.weaponRep.vfxTransforms != null && this.weaponRep.vfxTransforms.Length > 0)
        {
            this.startingTransform = this.weaponRep.vfxTransforms[emitterIndex % this.weaponRep.vfxTransforms.Length];
        }
        this.startPos = this.startingTransform.position;
        this.currentPos = this.startPos;
        this.endPos = this.ComputeEndPosition();
        this.SetupProjectile();
        this.projectileTransform.position = this.startPos;
    }

    private Vector3 ComputeEndPosition()
    {
        ICombatant target = this.Combat != null ? this.Combat.FindCombatantByGUID(this.hitInfo.targetId) : null;
        if (target == null)
        {
            return this.startPos + this.startingTransform.forward * 100f;
        }
        int location = this.CurrentHitLocation;
        return target.GetImpactPosition(this.weapon.parent, this.startPos, this.weapon, ref location);
    }

    /// <summary>
    /// The projectile is an instance of projectilePrefab (a new one when the prefab changed, as a
    /// burst switches between its accurate and inaccurate prefabs), or a bare object without one.
    /// </summary>
    private void SetupProjectile()
    {
        if (this.projectile != null && this.spawnedFrom == this.projectilePrefab)
        {
            this.projectile.SetActive(true);
            return;
        }
        if (this.projectile != null)
        {
            UnityEngine.Object.Destroy(this.projectile);
        }
        this.projectile = this.projectilePrefab != null ? UnityEngine.Object.Instantiate<GameObject>(this.projectilePrefab) : new GameObject(base.name + "_projectile");
        this.spawnedFrom = this.projectilePrefab;
        this.projectileTransform = this.projectile.transform;
        this.projectileParticles = this.projectile.GetComponentInChildren<ParticleSystem>(true);
        this.projectileAudioObject = this.projectile.GetOrAddComponent<AkGameObj>();
        MeshRenderer mesh = this.projectile.GetComponentInChildren<MeshRenderer>(true);
        this.projectileMeshObject = mesh != null ? mesh.gameObject : null;
        Light light = this.projectile.GetComponentInChildren<Light>(true);
        this.projectileLightObject = light != null ? light.gameObject : null;
    }

    protected virtual void PlayPreFire()
    {
        this.t = 0f;
        this.currentState = WeaponEffectState.PreFiring;
    }

    protected virtual void OnPreFireComplete()
    {
    }

    protected virtual void PlayMuzzleFlash()
    {
    }

    protected virtual void PlayProjectile()
    {
        this.t = 0f;
        this.currentState = WeaponEffectState.Firing;
        if (this.projectileMeshObject != null)
        {
            this.projectileMeshObject.SetActive(true);
        }
        if (this.projectileLightObject != null)
        {
            this.projectileLightObject.SetActive(true);
        }
        if (this.projectileParticles != null)
        {
            this.projectileParticles.Stop(true);
            this.projectileParticles.Clear(true);
            BTCustomRenderer.SetVFXMultiplier(this.projectileParticles);
            this.projectileParticles.Play(true);
        }
    }

    protected int CurrentHitLocation
    {
        get
        {
            if (this.hitInfo.hitLocations == null || this.hitIndex < 0 || this.hitIndex >= this.hitInfo.hitLocations.Length)
            {
                return 0;
            }
            return this.hitInfo.hitLocations[this.hitIndex];
        }
    }

    /// <summary>
    /// Spawns the impact prefab at the end point (a random variation, or none), then the damage
    /// overlay, knocks flimsy objects over and reports the impact with no damage of its own.
    /// </summary>
    protected virtual void PlayImpact()
    {
        int location = this.CurrentHitLocation;
        if (location == WeaponHitInfo.NoDamageLocation)
        {
            this.PlayTerrainImpactVFX();
        }
        if (!string.IsNullOrEmpty(this.impactVFXBase) && location != 0)
        {
            string suffix = string.Empty;
            if (this.impactVFXVariations != null && this.impactVFXVariations.Length > 0)
            {
                suffix = "_" + this.impactVFXVariations[UnityEngine.Random.Range(0, this.impactVFXVariations.Length)];
            }
            this.SpawnImpactVFX(this.impactVFXBase + suffix);
        }
        this.PlayImpactDamageOverlay();
        this.DestroyFlimsyObjects();
        this.OnImpact(0f);
    }

    protected ParticleSystem SpawnImpactVFX(string vfxName)
    {
        if (this.Combat == null || this.Combat.DataManager == null)
        {
            return null;
        }
        GameObject go = this.Combat.DataManager.PooledInstantiate(vfxName, BattleTechResourceType.Prefab, null, null, null);
        if (go == null)
        {
            logger.LogError("WeaponEffect.PlayImpact had an invalid VFX name: " + vfxName);
            return null;
        }
        go.transform.position = this.endPos;
        go.transform.LookAt(this.startingTransform.position);
        ParticleSystem particles = go.GetComponent<ParticleSystem>();
        AutoPoolObject autoPoolObject = go.GetOrAddComponent<AutoPoolObject>();
        if (particles != null)
        {
            particles.Stop(true);
            particles.Clear(true);
            BTCustomRenderer.SetVFXMultiplier(particles);
            particles.Play(true);
            autoPoolObject.Init(this.Combat.DataManager, vfxName, particles);
        }
        else
        {
            autoPoolObject.Init(this.Combat.DataManager, vfxName, 4f);
        }
        return particles;
    }

    protected virtual void PlayTerrainImpactVFX()
    {
        if (!string.IsNullOrEmpty(this.terrainHitVFXBase))
        {
            this.SpawnImpactVFX(this.terrainHitVFXBase);
        }
    }

    /// <summary>
    /// On a unit hit, the target's damage reaction for the shot's hit location (PlayImpactAnim on
    /// its representation).
    /// </summary>
    protected virtual void PlayImpactDamageOverlay()
    {
        int location = this.CurrentHitLocation;
        if (!WeaponHitInfo.IsHit(location) || location == (int)ArmorLocation.None || this.Combat == null)
        {
            return;
        }
        AbstractActor target = this.Combat.FindCombatantByGUID(this.hitInfo.targetId) as AbstractActor;
        if (target != null && target.GameRep != null)
        {
            target.GameRep.PlayImpactAnim(this.hitInfo, this.hitIndex, this.weapon, MeleeAttackType.NotSet, 0);
        }
    }

    /// <summary>
    /// The impact sound at the end point: the surface is metal on a unit with armor left at the hit
    /// location, internal structure without.
    /// </summary>
    protected virtual void PlayImpactAudio()
    {
        if (this.projectileAudioObject == null)
        {
            return;
        }
        int location = this.CurrentHitLocation;
        this.projectileAudioObject.transform.position = this.endPos;
        if (WeaponHitInfo.IsHit(location) && this.Combat != null)
        {
            ICombatant target = this.Combat.FindCombatantByGUID(this.hitInfo.targetId);
            AudioSwitch_surface_type surface = AudioSwitch_surface_type.metal;
            if (target != null && target.ArmorForLocation(location) <= 0f)
            {
                surface = AudioSwitch_surface_type.mech_internal_structure;
            }
            WwiseManager.SetSwitch<AudioSwitch_surface_type>(surface, this.projectileAudioObject);
        }
        if (!string.IsNullOrEmpty(this.weaponImpactType))
        {
            WwiseManager.SetSwitch("AudioSwitchList_weapon_type", "AudioSwitch_weapon_type_" + this.weaponImpactType, this.projectileAudioObject);
        }
        if (!string.IsNullOrEmpty(this.impactSFX))
        {
            WwiseManager.PostEvent(this.impactSFX, this.projectileAudioObject, null, null);
        }
    }

    /// <summary>
    /// Flimsy objects within 2 m of the end point (a 2 m sphere swept 2 m either side of it along
    /// the shot) are pushed over along the shot.
    /// </summary>
    protected virtual void DestroyFlimsyObjects()
    {
        if (!this.shotsDestroyFlimsyObjects)
        {
            return;
        }
        Vector3 direction = (this.endPos - this.startPos).normalized;
        RaycastHit[] hits = Physics.SphereCastAll(this.endPos - direction * 2f, 2f, direction, 4f, -5, QueryTriggerInteraction.Ignore);
        for (int i = 0; i < hits.Length; i++)
        {
            DestructibleObject destructible = hits[i].collider.gameObject.GetComponent<DestructibleObject>();
            if (destructible != null && destructible.isFlimsy)
            {
                float forceMagnitude = this.weapon.DamagePerShot + this.Combat.Constants.ResolutionConstants.FlimsyDestructionForceMultiplier;
                destructible.TakeDamage(this.endPos, direction, forceMagnitude);
                destructible.Collapse(direction, forceMagnitude);
            }
        }
    }

    /// <summary>
    /// Reports the shot's damage to the attack sequence.
    /// </summary>
    protected virtual void OnImpact(float hitDamage = 0f)
    {
        if (this.Combat == null)
        {
            return;
        }
        this.Combat.MessageCenter.PublishMessage(new AttackSequenceImpactMessage(this.hitInfo, this.hitIndex, hitDamage));
    }

    /// <summary>
    /// Ends the effect and tells the attack sequence that this weapon is done.
    /// </summary>
    protected virtual void OnComplete()
    {
        if (this.currentState == WeaponEffectState.Complete)
        {
            return;
        }
        this.currentState = WeaponEffectState.Complete;
        this.FiringComplete = true;
        if (this.projectileMeshObject != null)
        {
            this.projectileMeshObject.SetActive(false);
        }
        if (this.projectileLightObject != null)
        {
            this.projectileLightObject.SetActive(false);
        }
        if (this.Combat == null)
        {
            return;
        }
        this.Combat.MessageCenter.PublishMessage(new AttackSequenceWeaponPreFireCompleteMessage(this.hitInfo.stackItemUID, this.hitInfo.attackSequenceId, this.hitInfo.attackGroupIndex, this.hitInfo.attackWeaponIndex));
        this.Combat.MessageCenter.PublishMessage(new AttackSequenceWeaponCompleteMessage(this.hitInfo.stackItemUID, this.hitInfo.attackSequenceId, this.hitInfo.attackGroupIndex, this.hitInfo.attackWeaponIndex));
    }

    /// <summary>
    /// Back to the unused state so the effect can fire again.
    /// </summary>
    public virtual void Reset()
    {
        this.currentState = WeaponEffectState.NotStarted;
        this.t = 0f;
        this.FiringComplete = false;
        if (this.projectileParticles != null)
        {
            this.projectileParticles.Stop(true);
        }
        if (this.projectile != null)
        {
            this.projectile.SetActive(false);
        }
    }

    /// <summary>
    /// The timer counts in attack time: the stack manager's progressive delta time.
    /// </summary>
    protected virtual void Update()
    {
        if (this.currentState == WeaponEffectState.PreFiring)
        {
            if (this.preFireDuration <= 0f)
            {
                this.t = 1f;
            }
            else
            {
                this.t += (1f / this.preFireDuration) * this.Combat.StackManager.GetProgressiveAttackDeltaTime(this.t);
            }
            if (this.t >= 1f)
            {
                this.OnPreFireComplete();
            }
        }
        else if (this.currentState == WeaponEffectState.Firing && this.t < 1f)
        {
            this.t += this.rate * this.Combat.StackManager.GetProgressiveAttackDeltaTime(this.t);
        }
    }

    protected virtual void LateUpdate()
    {
    }
}
