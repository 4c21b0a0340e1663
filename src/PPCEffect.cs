using BattleTech;
using UnityEngine;

/// <summary>
/// A single bolt that moves in a straight line from startPos to endPos.
/// </summary>
public class PPCEffect : WeaponEffect
{
	public PPCEffect()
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
			return 3;
		}
	}

	protected override void Awake()
	{
		base.Awake();
	}

	protected override void Start()
	{
		base.Start();
	}

	/// <summary>
	/// Called from outside this script to turn the effect 'on'.  This can be called when the parent component is inactive,
	/// so functions tied to coroutines would get confused if called in an inactive component..
	/// </summary>
	public override void Fire(WeaponHitInfo hitInfo, int hitIndex = 0, int emitterIndex = 0)
	{
		base.Fire(hitInfo, hitIndex, emitterIndex);
		// Duration is distance / speed, capped at 4 s, or 1 s when speed is 0 or less. For
		// example, 500 units at 100/s is capped to 4 s, giving rate 0.25.
		float num = Vector3.Distance(this.startingTransform.position, this.endPos);
		if (this.projectileSpeed > 0f)
		{
			this.duration = num / this.projectileSpeed;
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
		this.PlayPreFire();
	}

	protected override void PlayPreFire()
	{
		base.PlayPreFire();
		// The shot sound plays at pre-fire, before the bolt moves.
		WwiseManager.PostEvent<AudioEventList_ppc>(AudioEventList_ppc.ppc_shoot, this.parentAudioObject, null, null);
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
		base.PlayProjectile();
	}

	protected override void PlayImpact()
	{
		base.PlayImpactAudio();
		base.PlayImpact();
		if (this.projectileParticles != null)
		{
			// The trail is stopped after the base impact has played.
			this.projectileParticles.Stop(true);
		}
	}

	protected override void Update()
	{
		base.Update();
		if (this.currentState == WeaponEffect.WeaponEffectState.Firing)
		{
			if (this.t < 1f)
			{
				this.currentPos = Vector3.Lerp(this.startPos, this.endPos, this.t);
				this.projectileTransform.position = this.currentPos;
			}
			// Impact and completion happen in the same frame that t reaches 1.
			if (this.t >= 1f)
			{
				this.PlayImpact();
				this.OnComplete();
			}
		}
	}

	protected override void OnPreFireComplete()
	{
		base.OnPreFireComplete();
		this.PlayProjectile();
	}

	protected override void OnImpact(float hitDamage = 0f)
	{
		// Always passes per-shot damage, whatever was passed in.
		base.OnImpact(this.weapon.DamagePerShotAdjusted(this.weapon.parent.occupiedDesignMask));
	}

	protected override void OnComplete()
	{
		base.OnComplete();
	}

	/// <summary>
	/// Reset method to get us back to an unused state so we can fire again.
	/// </summary>
	public override void Reset()
	{
		base.Reset();
	}
}
