using BattleTech;
using UnityEngine;

/// <summary>
/// One bullet of a BallisticEffect: flies from the emitter to the shot's end point in a straight
/// line at projectileSpeed (at most 4 s, 1 s without a speed), plays its impact and tells its
/// launcher, which reports the damage.
/// </summary>
public class BulletEffect : WeaponEffect
{
    public int bulletIdx;

    private BallisticEffect parentLauncher;

    protected override int ImpactPrecacheCount
    {
        get { return 1; }
    }

    public void Init(Weapon weapon, BallisticEffect parentLauncher)
    {
        this.parentLauncher = parentLauncher;
        this.impactVFXBase = parentLauncher.impactVFXBase;
        this.impactVFXVariations = parentLauncher.impactVFXVariations;
        this.weaponImpactType = parentLauncher.weaponImpactType;
        this.shotsDestroyFlimsyObjects = parentLauncher.shotsDestroyFlimsyObjects;
        if (this.projectileSpeed <= 0f)
        {
            this.projectileSpeed = parentLauncher.projectileSpeed;
        }
        base.Init(weapon);
        this.Reset();
    }

    public override void Fire(WeaponHitInfo hitInfo, int hitIndex = 0, int emitterIndex = 0)
    {
        base.Fire(hitInfo, hitIndex, emitterIndex);
        float distance = Vector3.Distance(this.startPos, this.endPos);
        this.duration = this.projectileSpeed > 0f ? distance / this.projectileSpeed : 1f;
        if (this.duration > 4f)
        {
            this.duration = 4f;
        }
        if (this.duration <= 0f)
        {
            this.duration = 0.01f;
        }
        this.rate = 1f / this.duration;
        this.PlayProjectile();
    }

    protected override void Update()
    {
        base.Update();
        if (this.currentState == WeaponEffectState.Firing)
        {
            this.currentPos = Vector3.Lerp(this.startPos, this.endPos, Mathf.Clamp01(this.t));
            this.projectileTransform.position = this.currentPos;
            if (this.t >= 1f)
            {
                this.PlayImpactAudio();
                this.PlayImpact();
                this.OnComplete();
            }
        }
    }

    /// <summary>
    /// The launcher reports the damage, so a bullet only tells it that it landed.
    /// </summary>
    protected override void OnImpact(float hitDamage = 0f)
    {
        if (this.parentLauncher != null)
        {
            this.parentLauncher.OnBulletImpact(this);
        }
    }

    protected override void PlayImpactDamageOverlay()
    {
    }

    /// <summary>
    /// A bullet is done when it lands; the launcher sends the weapon-complete messages.
    /// </summary>
    protected override void OnComplete()
    {
        this.currentState = WeaponEffectState.Complete;
        this.FiringComplete = true;
        if (this.projectileParticles != null)
        {
            this.projectileParticles.Stop(true);
        }
    }
}
