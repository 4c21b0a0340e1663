/*
 * Runs a salvo of missiles for one attack. Fire creates one pooled MissileEffect per shot and
 * starts the pre-fire. After that, each time t reaches 1 the next missile is launched from the
 * next emitter. When all emitters have fired, the emitter index wraps and the volley interval is
 * waited. After the last shot the launcher waits until every missile reports FiringComplete, then
 * completes and hands the missiles back to the pool.
 */
using System.Collections.Generic;
using BattleTech;
using UnityEngine;

public class MissileLauncherEffect : WeaponEffect
{
	public MissileLauncherEffect()
	{
	}

	/// <summary>
	/// Number of times we're going to play the Impact method, somewhat arbitrary
	/// </summary>
	/// <remarks>
	/// We need to cache Impact to reduce runtime hitching.</remarks>
	protected override int ImpactPrecacheCount
	{
		get
		{
			return 14;
		}
	}

	protected override void Awake()
	{
		base.Awake();
		// Miss skipping is turned off so every missile, hit or miss, is launched.
		this.AllowMissSkipping = false;
	}

	protected override void Start()
	{
		base.Start();
	}

	public override void Init(Weapon weapon)
	{
		base.Init(weapon);
		if (this.MissilePrefab != null)
		{
			// The missile prefab is loaded ahead of time so SetupMissiles can instantiate from the
			// pool.
			base.Combat.DataManager.PrecachePrefabAsync(this.MissilePrefab.name, BattleTechResourceType.Prefab, 1);
		}
	}

	/// <summary>
	/// Setup all the missiles for firing
	/// </summary>
	private void SetupMissiles()
	{
		this.emitterIndex = 0;
		// A zero firing interval gives rate 0, which LaunchMissile treats as "fire the next one
		// now". For example, 0.25 s gives rate 4. A volley interval of zero or less falls back to
		// the firing rate.
		if (this.firingInterval > 0f)
		{
			this.firingIntervalRate = 1f / this.firingInterval;
		}
		else
		{
			this.firingIntervalRate = 0f;
		}
		if (this.volleyInterval > 0f)
		{
			this.volleyIntervalRate = 1f / this.volleyInterval;
		}
		else
		{
			this.volleyIntervalRate = this.firingIntervalRate;
		}
		this.isIndirect = base.Combat.AttackDirector.GetAttackSequence(this.hitInfo.attackSequenceId).indirectFire;
		this.ClearMissiles();
		// Creates one missile per shot, indexed by hitIndex. On a failed instantiation or missing
		// component it logs and stops, so the list can hold fewer missiles than shots.
		for (int i = 0; i < this.hitInfo.numberOfShots; i++)
		{
			GameObject gameObject = base.Combat.DataManager.PooledInstantiate(this.MissilePrefab.name, BattleTechResourceType.Prefab, null, null, null);
			if (gameObject == null)
			{
				WeaponEffect.logger.LogError("Error instantiating MissileObject " + this.MissilePrefab.name, this);
				return;
			}
			gameObject.transform.parent = null;
			MissileEffect component = gameObject.GetComponent<MissileEffect>();
			if (component == null)
			{
				WeaponEffect.logger.LogError("Error finding MissileEffect on GO " + this.MissilePrefab.name, this);
				return;
			}
			this.missiles.Add(component);
			component.Init(base.weapon, this);
		}
	}

	private void ClearMissiles()
	{
		// Each missile is given an AutoPoolObject so it returns to the pool under the prefab name,
		// then the list is emptied.
		for (int i = 0; i < this.missiles.Count; i++)
		{
			MissileEffect missileEffect = this.missiles[i];
			GameObject gameObject = missileEffect.gameObject;
			AutoPoolObject autoPoolObject = gameObject.GetComponent<AutoPoolObject>();
			if (autoPoolObject == null)
			{
				autoPoolObject = gameObject.AddComponent<AutoPoolObject>();
			}
			autoPoolObject.Init(base.weapon.parent.Combat.DataManager, this.MissilePrefab.name, 4f);
		}
		this.missiles.Clear();
	}

	private bool AllMissilesComplete()
	{
		// Returns false outside Firing and WaitingForImpact, and true for an empty list.
		if (this.currentState != WeaponEffect.WeaponEffectState.Firing && this.currentState != WeaponEffect.WeaponEffectState.WaitingForImpact)
		{
			return false;
		}
		for (int i = 0; i < this.missiles.Count; i++)
		{
			MissileEffect missileEffect = this.missiles[i];
			if (!missileEffect.FiringComplete)
			{
				return false;
			}
		}
		return true;
	}

	public override void Fire(WeaponHitInfo hitInfo, int hitIndex = 0, int emitterIndex = 0)
	{
		base.Fire(hitInfo, hitIndex, emitterIndex);
		this.SetupMissiles();
		this.PlayPreFire();
	}

	protected override void PlayPreFire()
	{
		base.PlayPreFire();
	}

	protected override void PlayMuzzleFlash()
	{
		base.PlayMuzzleFlash();
	}

	protected override void PlayProjectile()
	{
		base.PlayProjectile();
		this.FireNextMissile();
	}

	protected override void PlayImpact()
	{
		base.PlayImpact();
	}

	protected override void Update()
	{
		base.Update();
		// The launcher's own t times the gap between launches. It is reset to 0 after each missile
		// or volley.
		if (this.currentState == WeaponEffect.WeaponEffectState.Firing && this.t >= 1f)
		{
			this.FireNextMissile();
		}
		if (this.currentState == WeaponEffect.WeaponEffectState.WaitingForImpact && this.AllMissilesComplete())
		{
			this.OnComplete();
		}
	}

	/// <summary>
	/// Prepare and fire the next missile
	/// </summary>
	private void FireNextMissile()
	{
		// Example with 6 shots and 4 emitters: missiles 0 to 3 go out as one volley. When
		// emitterIndex reaches 4, a new volley starts and missiles 4 and 5 follow. Once hitIndex
		// is 6, the end event is posted and the state becomes WaitingForImpact.
		if (this.hitIndex < this.hitInfo.numberOfShots && this.emitterIndex < this.numberOfEmitters)
		{
			this.LaunchMissile();
		}
		if (this.hitIndex >= this.hitInfo.numberOfShots)
		{
			if (this.isSRM)
			{
				WwiseManager.PostEvent<AudioEventList_srm>(AudioEventList_srm.srm_launcher_end, this.parentAudioObject, null, null);
			}
			else
			{
				WwiseManager.PostEvent<AudioEventList_lrm>(AudioEventList_lrm.lrm_launcher_end, this.parentAudioObject, null, null);
			}
			this.currentState = WeaponEffect.WeaponEffectState.WaitingForImpact;
			return;
		}
		if (this.emitterIndex >= this.numberOfEmitters)
		{
			this.FireNextVolley();
		}
	}

	/// <summary>
	/// Resets the emitter index and t and uses the volley rate. A rate below 0.01 (no interval)
	/// launches straight away through recursion.
	/// </summary>
	private void FireNextVolley()
	{
		this.t = 0f;
		this.rate = this.volleyIntervalRate;
		this.emitterIndex = 0;
		if (this.rate < 0.01f)
		{
			this.FireNextMissile();
		}
	}

	private void LaunchMissile()
	{
		// missiles[hitIndex] is the missile built for this shot, and its tube is the emitter's VFX
		// transform.
		MissileEffect missileEffect = this.missiles[this.hitIndex];
		missileEffect.tubeTransform = this.weaponRep.vfxTransforms[this.emitterIndex];
		missileEffect.Fire(this.hitInfo, this.hitIndex, this.emitterIndex, this.isIndirect);
		// The launcher start event is posted only with the first missile.
		if (this.hitIndex == 0)
		{
			if (this.isSRM)
			{
				WwiseManager.PostEvent<AudioEventList_srm>(AudioEventList_srm.srm_launcher_start, this.parentAudioObject, null, null);
			}
			else
			{
				WwiseManager.PostEvent<AudioEventList_lrm>(AudioEventList_lrm.lrm_launcher_start, this.parentAudioObject, null, null);
			}
		}
		this.hitIndex++;
		this.emitterIndex++;
		this.t = 0f;
		this.rate = this.firingIntervalRate;
		// With no firing interval, this recursion launches every remaining missile of the volley
		// in the same frame.
		if (this.rate < 0.01f)
		{
			this.FireNextMissile();
		}
	}

	protected override void OnPreFireComplete()
	{
		base.OnPreFireComplete();
		this.PlayProjectile();
	}

	protected override void OnImpact(float hitDamage = 0f)
	{
		// The launcher reports zero damage; each MissileEffect reports its own per-shot damage on
		// impact.
		base.OnImpact(0f);
	}

	protected override void OnComplete()
	{
		base.OnComplete();
		// Missiles are handed back to the pool only once the whole salvo has completed.
		this.ClearMissiles();
	}

	/// <summary>
	/// Reset method to get us back to an unused state so we can fire again.
	/// </summary>
	public override void Reset()
	{
		base.Reset();
	}

	public GameObject MissilePrefab;

	public float firingInterval;

	private float firingIntervalRate;

	public float volleyInterval;

	private float volleyIntervalRate;

	public float missileSpreadAngle;

	/// <summary>
	/// missileCurveStrength and missileCurveFrequency are read by each MissileEffect when building
	/// its spline.
	/// </summary>
	public float missileCurveStrength;

	public int missileCurveFrequency;

	public bool isSRM;

	private bool isIndirect;

	public List<MissileEffect> missiles = new List<MissileEffect>();
}
