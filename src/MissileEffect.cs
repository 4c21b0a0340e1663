/*
 * Drives one missile of a salvo. The launcher calls Init, then Fire, which records the launch
 * point. The pre-fire phase moves the projectile there, and OnPreFireComplete then calls
 * PlayProjectile, which times the flight and builds a Bezier spline to endPos. Update moves the
 * projectile along that spline as t rises and calls PlayImpact at t = 1, which picks and spawns a
 * pooled explosion, may leave a scorch and reports the weapon's per-shot damage through OnImpact.
 * SRM and LRM differ only in audio events, path shape and scorch size.
 */
using System;
using BattleTech;
using BattleTech.Rendering;
using FluffyUnderware.Curvy;
using FluffyUnderware.Curvy.Controllers;
using UnityEngine;

public class MissileEffect : WeaponEffect
{
	public MissileEffect()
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
			// Fourteen impact instances are precached for each missile effect.
			return 14;
		}
	}

	protected override void Awake()
	{
		base.Awake();
	}

	/// <summary>
	/// Unity method, called 2nd (after Awake)
	/// </summary>
	protected override void Start()
	{
		base.Start();
	}

	/// <summary>
	/// weaponImpactType is copied before base.Init so the base setup already sees the launcher's
	/// impact type. Each missile's speed gets up to ±10% random jitter so a salvo does not fly in
	/// lockstep; for example, a launcher speed of 100 gives 90 to 110. The CurvySpline is added
	/// once and reused on later firings.
	/// </summary>
	public void Init(Weapon weapon, MissileLauncherEffect parentLauncher)
	{
		this.weaponImpactType = parentLauncher.weaponImpactType;
		base.Init(weapon);
		this.parentLauncher = parentLauncher;
		this.isSRM = parentLauncher.isSRM;
		this.projectileSpeed = parentLauncher.projectileSpeed;
		float speedJitter = this.projectileSpeed * 0.1f;
		speedJitter = UnityEngine.Random.Range(-speedJitter, speedJitter);
		this.projectileSpeed += speedJitter;
		if (this.spline == null)
		{
			this.spline = base.gameObject.AddComponent<CurvySpline>();
		}
	}

	/// <summary>
	/// Called from outside this script to turn the effect 'on'.  This can be called when the parent component is inactive,
	/// so functions tied to coroutines would get confused if called in an inactive component..
	/// </summary>
	public void Fire(WeaponHitInfo hitInfo, int hitIndex, int emitterIndex, bool isIndirect)
	{
		// preFireEndPos is the tube position at fire time. It is the end of the pre-fire move, the
		// start of the spline and the point the explosion later faces.
		base.Fire(hitInfo, hitIndex, emitterIndex);
		this.isIndirect = isIndirect;
		this.preFireEndPos = this.startingTransform.position;
		// The Doppler component is only added and started when the firing unit has a game
		// representation. It is created once and re-enabled on each shot, then disabled again in
		// OnImpact.
		if (base.weapon.parent.GameRep != null)
		{
			if (this.doppler == null)
			{
				this.doppler = base.gameObject.AddComponent<DopplerEffect>();
			}
			this.doppler.enabled = true;
			this.doppler.Init(this.projectileAudioObject, CameraControl.Instance.GetMainCamera().gameObject);
		}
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

	/// <summary>
	/// Projectile effect
	/// </summary>
	protected override void PlayProjectile()
	{
		this.PlayMuzzleFlash();
		this.startPos = this.preFireEndPos;
		this.currentPos = this.startPos;
		// Flight time is distance over speed, capped at 4 s, with 1 s used when speed is not
		// positive. For example, 300 units at speed 100 gives 3 s and rate 1/3. At 600 units the
		// time is capped to 4 s, giving rate 0.25.
		float distance = Vector3.Distance(this.startPos, this.endPos);
		if (this.projectileSpeed > 0f)
		{
			this.duration = distance / this.projectileSpeed;
		}
		else
		{
			this.duration = 1f;
		}
		if (this.duration > 4f)
		{
			this.duration = 4f;
		}
		this.rate = 1f / this.duration;
		// The path must exist before base.PlayProjectile, because Update starts sampling the
		// spline as soon as the state is Firing.
		if (this.isIndirect)
		{
			this.GenerateIndirectMissilePath();
		}
		else
		{
			this.GenerateMissilePath();
		}
		base.PlayProjectile();
		// startPos is set again after the base call, so the flight start stays at preFireEndPos
		// whatever the base call leaves in it.
		this.startPos = this.preFireEndPos;
		if (this.isSRM)
		{
			WwiseManager.PostEvent<AudioEventList_srm>(AudioEventList_srm.srm_projectile_start, this.projectileAudioObject, null, null);
			// The "last" launch event is chosen when hitIndex has reached numberOfShots; otherwise
			// the regular launch event is posted on the parent audio object.
			if (this.hitIndex >= this.hitInfo.numberOfShots)
			{
				WwiseManager.PostEvent<AudioEventList_srm>(AudioEventList_srm.srm_missile_launch_last, this.parentAudioObject, null, null);
				return;
			}
			WwiseManager.PostEvent<AudioEventList_srm>(AudioEventList_srm.srm_missile_launch, this.parentAudioObject, null, null);
			return;
		}
		else
		{
			WwiseManager.PostEvent<AudioEventList_lrm>(AudioEventList_lrm.lrm_projectile_start, this.projectileAudioObject, null, null);
			if (this.hitIndex >= this.hitInfo.numberOfShots)
			{
				WwiseManager.PostEvent<AudioEventList_lrm>(AudioEventList_lrm.lrm_missile_launch_last, this.parentAudioObject, null, null);
				return;
			}
			WwiseManager.PostEvent<AudioEventList_lrm>(AudioEventList_lrm.lrm_missile_launch, this.parentAudioObject, null, null);
			return;
		}
	}

	protected override void PlayImpact()
	{
		base.PlayImpactAudio();
		if (this.isSRM)
		{
			WwiseManager.PostEvent<AudioEventList_srm>(AudioEventList_srm.srm_projectile_stop, this.projectileAudioObject, null, null);
		}
		else
		{
			WwiseManager.PostEvent<AudioEventList_lrm>(AudioEventList_lrm.lrm_projectile_stop, this.projectileAudioObject, null, null);
		}
		// No explosion is spawned for a miss or when no base VFX name is set, but audio, the
		// damage overlay, hiding and OnImpact still run.
		if (!string.IsNullOrEmpty(this.impactVFXBase) && this.hitInfo.hitLocations[this.hitIndex] != WeaponHitInfo.MissLocation)
		{
			string suffix = string.Empty;
			bool isTerrainHit = false;
			ICombatant combatant = Combat.FindCombatantByGUID(this.hitInfo.targetId);
			// NoDamageLocation is treated as a ground hit. The suffix comes from the audio surface
			// type of the map cell at endPos. Both water types share "_water", and unknown types
			// use "_dirt". If no cell is found, the suffix stays empty and the base name is used
			// alone.
			if (this.hitInfo.hitLocations[this.hitIndex] == WeaponHitInfo.NoDamageLocation)
			{
				isTerrainHit = true;
				MapTerrainDataCell cell = this.weapon.parent.Combat.MapMetaData.GetCellAt(this.endPos);
				if (cell != null)
				{
					switch (cell.GetAudioSurfaceType())
					{
					case AudioSwitch_surface_type.brush:
						suffix = "_brush";
						break;
					case AudioSwitch_surface_type.concrete:
						suffix = "_concrete";
						break;
					case AudioSwitch_surface_type.debris_glass:
						suffix = "_debris_glass";
						break;
					case AudioSwitch_surface_type.dirt:
						suffix = "_dirt";
						break;
					case AudioSwitch_surface_type.gravel:
						suffix = "_gravel";
						break;
					case AudioSwitch_surface_type.ice:
						suffix = "_ice";
						break;
					case AudioSwitch_surface_type.lava:
						suffix = "_lava";
						break;
					case AudioSwitch_surface_type.metal:
						suffix = "_metal";
						break;
					case AudioSwitch_surface_type.mud:
						suffix = "_mud";
						break;
					case AudioSwitch_surface_type.sand:
						suffix = "_sand";
						break;
					case AudioSwitch_surface_type.snow:
						suffix = "_snow";
						break;
					case AudioSwitch_surface_type.water_deep:
					case AudioSwitch_surface_type.water_shallow:
						suffix = "_water";
						break;
					case AudioSwitch_surface_type.wood:
						suffix = "_wood";
						break;
					default:
						suffix = "_dirt";
						break;
					}
				}
			}
			else if (this.hitInfo.hitLocations[this.hitIndex] != WeaponHitInfo.NoDamageLocation && combatant != null && this.weapon.DamagePerShotAdjusted(this.weapon.parent.occupiedDesignMask) > combatant.ArmorForLocation(this.hitInfo.hitLocations[this.hitIndex]))
			{
				suffix = "_crit";
			}
			else if (this.impactVFXVariations != null && this.impactVFXVariations.Length > 0)
			{
				int variationIndex = UnityEngine.Random.Range(0, this.impactVFXVariations.Length);
				suffix = "_" + this.impactVFXVariations[variationIndex];
			}
			string explosionName = string.Format("{0}{1}", this.impactVFXBase, suffix);
			this.SpawnImpactExplosion(explosionName);
			if (isTerrainHit)
			{
				// Ground hits leave a scorch 20 to 25 units across, scaled by 0.75 for SRMs (15 to
				// 18.75). Its direction is a random normalized vector in the positive X/Z
				// quadrant.
				float scorchSize = UnityEngine.Random.Range(20f, 25f);
				scorchSize *= (this.isSRM ? 0.75f : 1f);
				Vector3 scorchDirection = new Vector3(UnityEngine.Random.Range(0f, 1f), 0f, UnityEngine.Random.Range(0f, 1f));
				FootstepManager.Instance.AddScorch(this.endPos, scorchDirection.normalized, new Vector3(scorchSize, scorchSize, scorchSize), false);
			}
		}
		this.PlayImpactDamageOverlay();
		// The mesh and light are hidden at impact because the GameObject itself stays alive until
		// the launcher pools it.
		if (this.projectileMeshObject != null)
		{
			this.projectileMeshObject.SetActive(false);
		}
		if (this.projectileLightObject != null)
		{
			this.projectileLightObject.SetActive(false);
		}
		// The argument is ignored; the OnImpact override below always reports the weapon's
		// adjusted per-shot damage.
		this.OnImpact(0f);
	}

	/// <summary>
	/// Pulls the named prefab from the pool and positions it at endPos facing back toward
	/// preFireEndPos. It then fires its particles, light and wind zone and tags it for return to
	/// the pool. If the prefab cannot be created, the error is logged and the explosion audio and
	/// flimsy-object destruction are skipped too.
	/// </summary>
	private void SpawnImpactExplosion(string explosionName)
	{
		GameObject explosion = base.weapon.parent.Combat.DataManager.PooledInstantiate(explosionName, BattleTechResourceType.Prefab, null, null, null);
		if (explosion == null)
		{
			WeaponEffect.logger.LogError("Missile impact had an invalid explosion prefab : " + explosionName);
			return;
		}
		ParticleSystem particles = explosion.GetComponent<ParticleSystem>();
		BTLight explosionLight = explosion.GetComponentInChildren<BTLight>(true);
		BTWindZone windZone = explosion.GetComponentInChildren<BTWindZone>(true);
		// A pooled instance may still hold particles from an earlier use, so it is stopped and
		// cleared before being moved and replayed.
		particles.Stop(true);
		particles.Clear(true);
		particles.transform.position = this.endPos;
		particles.transform.LookAt(this.preFireEndPos);
		BTCustomRenderer.SetVFXMultiplier(particles);
		particles.Play(true);
		if (explosionLight != null)
		{
			explosionLight.contributeVolumetrics = true;
			explosionLight.volumetricsMultiplier = 1000f;
			explosionLight.intensity = this.impactLightIntensity;
			// The explosion light starts at impactLightIntensity and fades to zero over 0.5 s.
			explosionLight.FadeIntensity(0f, 0.5f);
			explosionLight.RefreshLightSettings(true);
		}
		if (windZone != null)
		{
			windZone.PlayAnimCurve();
		}
		AutoPoolObject autoPoolObject = explosion.GetComponent<AutoPoolObject>();
		if (autoPoolObject == null)
		{
			autoPoolObject = explosion.AddComponent<AutoPoolObject>();
		}
		// AutoPoolObject returns the instance to the pool under the same name, keyed to its
		// particle system.
		autoPoolObject.Init(base.weapon.parent.Combat.DataManager, explosionName, particles);
		explosion.transform.rotation = UnityEngine.Random.rotationUniform;
		if (this.isSRM)
		{
			// SRM impacts post the large explosion event and LRM impacts the medium one.
			WwiseManager.PostEvent<AudioEventList_explosion>(AudioEventList_explosion.explosion_large, this.projectileAudioObject, null, null);
		}
		else
		{
			WwiseManager.PostEvent<AudioEventList_explosion>(AudioEventList_explosion.explosion_medium, this.projectileAudioObject, null, null);
		}
		this.DestroyFlimsyObjects();
	}

	protected override void Update()
	{
		base.Update();
		// During pre-fire the projectile slides linearly from startPos to the tube position.
		// LookAt is skipped once it arrives, since looking at its own position has no direction.
		if (this.currentState == WeaponEffect.WeaponEffectState.PreFiring && this.t < 1f)
		{
			this.currentPos = Vector3.Lerp(this.startPos, this.preFireEndPos, this.t);
			this.projectileTransform.position = this.currentPos;
			if (this.currentPos != this.preFireEndPos)
			{
				this.projectileTransform.LookAt(this.preFireEndPos);
			}
		}
		if (this.currentState == WeaponEffect.WeaponEffectState.Firing)
		{
			// Position is sampled by arc length (t times spline length), so speed along the curve
			// is even. Orientation uses the spline's own parameter t.
			if (this.t < 1f && this.spline.Count > 0)
			{
				float distance = this.spline.Length * this.t;
				this.currentPos = this.spline.InterpolateByDistance(distance);
				this.projectileTransform.position = this.currentPos;
				Quaternion orientation = this.spline.GetOrientationFast(this.t, false);
				this.projectileTransform.rotation = orientation;
			}
			// Impact and completion happen in the same frame that t reaches 1.
			if (this.t >= 1f)
			{
				this.PlayImpact();
				this.OnComplete();
			}
		}
	}

	private void ApplyDoppler(GameObject audioListener)
	{
	}

	/// <summary>
	/// Builds a path of segmentCount + 1 control points: straight-line points with random sideways
	/// offsets, kept above the terrain. For example, segmentCount 4 gives step 0.25, interior
	/// points at 25%, 50% and 75%, and 5 points in all.
	/// </summary>
	private void GenerateMissilePath()
	{
		float curveStrength = this.parentLauncher.missileCurveStrength;
		// The integer Random.Range excludes its upper bound. A curve strength below 0.1 or a
		// frequency below 1 gives a straight two-segment path.
		int segmentCount = UnityEngine.Random.Range(2, this.parentLauncher.missileCurveFrequency);
		if (curveStrength < 0.1 || this.parentLauncher.missileCurveFrequency < 1)
		{
			curveStrength = 0f;
			segmentCount = 2;
		}
		// SRMs that miss or hit the ground swerve more, adding 5 to 12 curve strength and 3 to 8
		// extra segments.
		if (this.isSRM && (this.hitInfo.hitLocations[this.hitIndex] == WeaponHitInfo.MissLocation || this.hitInfo.hitLocations[this.hitIndex] == WeaponHitInfo.NoDamageLocation))
		{
			curveStrength += UnityEngine.Random.Range(5f, 12f);
			segmentCount += UnityEngine.Random.Range(3, 9);
		}
		float step = 1f / segmentCount;
		Vector3 travel = this.endPos - this.startPos;
		Vector3[] points = new Vector3[segmentCount + 1];
		points[0] = this.startPos;
		float groundClearance = this.isSRM ? 0f : 25f;
		for (int i = 1; i < segmentCount; i++)
		{
			Vector3 basePoint = Vector3.Lerp(this.startPos, this.endPos, step * i);
			Vector3 offset = Vector3.up * UnityEngine.Random.Range(-curveStrength, curveStrength);
			// The offset is turned by a random angle around the flight direction. Any downward
			// part is then dropped, so offsets only push points up or sideways.
			offset = Quaternion.AngleAxis(UnityEngine.Random.Range(0, 360), travel) * offset;
			if (offset.y < 0f)
			{
				offset.y = 0f;
			}
			Vector3 point = basePoint + offset;
			float terrainHeight = Combat.MapMetaData.GetLerpedHeightAt(point);
			// Points under the terrain are lifted to the ground plus 25 units for LRMs, or onto
			// the ground for SRMs.
			if (point.y < terrainHeight)
			{
				point.y = terrainHeight + groundClearance;
			}
			points[i] = point;
		}
		points[segmentCount] = this.endPos;
		this.spline.Interpolation = CurvyInterpolation.Bezier;
		this.spline.Clear();
		this.spline.Closed = false;
		this.spline.Add(points);
	}

	/// <summary>
	/// Builds a lobbed arc of at least 9 points, or segmentCount if larger. Each interior point
	/// takes the straight-line position, plus an eased height bump, plus a random upward or
	/// sideways offset. For example, start y 0 and end y 10 give arcHeight 25 and peakHeight 5 + 25
	/// = 30.
	/// </summary>
	private void GenerateIndirectMissilePath()
	{
		float curveStrength = this.parentLauncher.missileCurveStrength;
		int segmentCount = UnityEngine.Random.Range(2, this.parentLauncher.missileCurveFrequency);
		if (curveStrength < 0.1 || this.parentLauncher.missileCurveFrequency < 1)
		{
			curveStrength = 0f;
			segmentCount = 2;
		}
		this.spline.Interpolation = CurvyInterpolation.Bezier;
		this.spline.Clear();
		this.spline.Closed = false;
		Vector3 travel = this.endPos - this.startPos;
		int pointCount = 9;
		if (segmentCount > pointCount)
		{
			pointCount = segmentCount;
		}
		float arcHeight = this.endPos.y - this.startPos.y + 15f;
		Vector3[] points = new Vector3[pointCount];
		float maxHeight = Mathf.Max(this.endPos.y, this.startPos.y);
		float minHeight = Mathf.Min(this.endPos.y, this.startPos.y);
		float peakHeight = (maxHeight - minHeight) * 0.5f + arcHeight;
		points[0] = this.startPos;
		for (int i = 1; i < pointCount - 1; i++)
		{
			// Progress is i / pointCount while the last interior index is pointCount - 2, so
			// interior points stop short of the target. nearMiddle rises from 0 at the ends to 1
			// at the midpoint, and arc eases it. With 9 points and i = 4: progress 0.444,
			// nearMiddle 0.889, arc 0.988.
			float progress = i / (float)pointCount;
			float nearMiddle = 1f - Mathf.Abs(progress - 0.5f) / 0.5f;
			float arc = 1f - (1f - nearMiddle) * (1f - nearMiddle);
			Vector3 point = travel * progress;
			float terrainHeight = Combat.MapMetaData.GetLerpedHeightAt(this.startPos + point);
			// Once raised above the terrain height here, peakHeight stays raised for all later
			// points.
			if (peakHeight < terrainHeight)
			{
				peakHeight = terrainHeight + 5f;
			}
			point.y += arc * peakHeight;
			point += this.startPos;
			Vector3 offset = Vector3.up * UnityEngine.Random.Range(-curveStrength, curveStrength);
			offset = Quaternion.AngleAxis(UnityEngine.Random.Range(0, 360), travel) * offset;
			if (offset.y < 0f)
			{
				offset.y = 0f;
			}
			point += offset;
			// After the random offset, each point is kept at least 5 units above the terrain.
			if (point.y < terrainHeight)
			{
				point.y = terrainHeight + 5f;
			}
			points[i] = point;
		}
		points[pointCount - 1] = this.endPos;
		this.spline.Add(points);
	}

	protected override void OnPreFireComplete()
	{
		base.OnPreFireComplete();
		this.PlayProjectile();
	}

	protected override void OnImpact(float hitDamage = 0f)
	{
		// The launcher's per-shot damage is passed whatever hitDamage was given. Projectile
		// particles and the Doppler effect stop at impact.
		base.OnImpact(this.weapon.DamagePerShotAdjusted(this.weapon.parent.occupiedDesignMask));
		if (this.projectileParticles != null)
		{
			this.projectileParticles.Stop(true);
		}
		if (this.doppler != null)
		{
			this.doppler.enabled = false;
		}
	}

	protected override void OnComplete()
	{
		base.OnComplete();
	}

	public void OnDisable()
	{
		// Stops every Wwise sound on the projectile audio object and unregisters it when this
		// object is disabled.
		if (this.projectileAudioObject != null)
		{
			AkSoundEngine.StopAll(this.projectileAudioObject.gameObject);
			AkSoundEngine.UnregisterGameObj(this.projectileAudioObject.gameObject);
		}
	}

	/// <summary>
	/// Reset method to get us back to an unused state so we can fire again.
	/// </summary>
	public override void Reset()
	{
		// A missile still active at reset has its flight loop stopped before the base reset.
		if (this.Active)
		{
			if (this.isSRM)
			{
				WwiseManager.PostEvent<AudioEventList_srm>(AudioEventList_srm.srm_projectile_stop, this.projectileAudioObject, null, null);
			}
			else
			{
				WwiseManager.PostEvent<AudioEventList_lrm>(AudioEventList_lrm.lrm_projectile_stop, this.projectileAudioObject, null, null);
			}
		}
		base.Reset();
	}

	/// <summary>
	/// The source of the speed, impact type and curve settings read in Init and the path builders.
	/// </summary>
	private MissileLauncherEffect parentLauncher;

	/// <summary>
	/// Assigned by the launcher to the emitter transform before each Fire.
	/// </summary>
	public Transform tubeTransform;

	private bool isSRM;

	private bool isIndirect;

	private Vector3 preFireEndPos;

	/// <summary>
	/// Reused across firings and cleared each time a path is built.
	/// </summary>
	private CurvySpline spline;

	public DopplerEffect doppler;

	/// <summary>
	/// Starting intensity of the explosion light before its fade.
	/// </summary>
	public float impactLightIntensity = 1000000f;
}
