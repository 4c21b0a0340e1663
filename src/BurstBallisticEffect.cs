using BattleTech;
using BattleTech.Rendering;
using System.Linq;
using UnityEngine;

// Manages the core timing of a ballistic effect. The
// life cycle is as follows:
//
// - PrefireVFX: Provides prewarning of the shot to the player.
// - MuzzleFlash: You can't have a gun effect without one!
// - ProjectileVFX: A graphical representation of a projectile, 
//     from one part of the map to another.
// - ImpactVFX: Something happens to a target at the conclusion
//     of a shot.
//
// This class is designed simply to supply a timer for the main
// actions (none of which will be physics-dependent), as well as 
// support a variable number of volleys with delays in between each 
//
// To use this class, create a child class, override
// Awake(), then set the prefable members equal to whatever VFX
// prefabs are desired for the weapon.

public class BurstBallisticEffect : WeaponEffect {
    public float impactTime = 0.5f;
    private int bulletsFired;
    public GameObject accurateProjectilePrefab;
    public GameObject inaccurateProjectilePrefab;
    public string preFireSoundEvent;
    public string projectileSoundEvent;
    public string fireCompleteStopEvent;
    /// <summary>
    /// 1 / ProjectilesPerShot: e.g. 5 projectiles give 0.2, so impacts fall at t = impactTime,
    /// +0.2, +0.4 and so on.
    /// </summary>
    private float floatieInterval;
    private float nextFloatie;
    protected override int ImpactPrecacheCount {
        get { return 5; }
    }

    protected override void Awake() {
        base.Awake();
    }

    protected override void Start() {
        base.Start();
        this.floatieInterval = 1f / weapon.ProjectilesPerShot;
    }

    public override void Fire(WeaponHitInfo hitInfo, int hitIndex = 0, int emitterIndex = 0) {
        // The accurate prefab is used only when this hit index lands on a location other than 0 or
        // None.
        if (hitInfo.hitLocations[hitIndex] != 0 && hitInfo.hitLocations[hitIndex] != (int)ArmorLocation.None) {
            this.projectilePrefab = this.accurateProjectilePrefab;
        }
        else {
            this.projectilePrefab = this.inaccurateProjectilePrefab;
        }
        // Reset before firing so PlayImpact counts from zero for this burst.
        this.bulletsFired = 0;
        base.Fire(hitInfo, hitIndex, emitterIndex);
        this.nextFloatie = 0f;
        // impactTime is compared against t, which runs from 0 to 1, so it is clamped to that
        // range.
        this.impactTime = Mathf.Clamp01(this.impactTime);
        base.duration = this.projectileSpeed;
        // Clamp duration at 4. Anything above this will make duration non-linear, which breaks 5 round ACs
        if (duration > 4) {
            duration = 4;
        }

        // E.g. a projectileSpeed of 6 is clamped to a duration of 4, giving a rate of 0.25.
        base.rate = 1f / base.duration;
        // Immediately do a pre fire
        this.PlayPreFire();
    }

    protected override void PlayPreFire() {
        base.PlayPreFire();
        // The timer is restarted after the base pre-fire has run.
        t = 0;

        // In this case, for now at least, the pre-fire SFX is just an audio cue
        //    to let the player know that there's a projectile on the way. I'm handling
        //    this by playing a second sound that only the projectile object plays.
        if (!string.IsNullOrEmpty(this.preFireSoundEvent)) {
            WwiseManager.PostEvent(this.preFireSoundEvent, projectileAudioObject, null, null);
        }
    }

    protected override void PlayMuzzleFlash() {
        base.PlayMuzzleFlash();
    }

    protected override void PlayProjectile() {
        // For a burst ballistic, we're going to only display a single muzzle flash
        this.PlayMuzzleFlash();
        // Restarts t so the firing phase, and the impactTime threshold, count from 0.
        t = 0;

        if (!string.IsNullOrEmpty(this.projectileSoundEvent)) {
            WwiseManager.PostEvent(this.projectileSoundEvent, projectileAudioObject, null, null);
        }

        base.PlayProjectile();
    }

    protected override void PlayImpact() {
        bulletsFired++;
        base.PlayImpactAudio();
        base.PlayImpact();
    }

    protected override void Update() {
        base.Update();

        if (currentState == WeaponEffectState.Firing) {
            // Impact effects play only when hitIndex is a hit, and no more often than every
            // floatieInterval.
            if (t >= this.impactTime && t >= this.nextFloatie && this.hitInfo.hitLocations[this.hitIndex] != 0 && this.hitInfo.hitLocations[this.hitIndex] != (int)ArmorLocation.None) {
                this.nextFloatie = t + this.floatieInterval;
                this.PlayImpact();
            }
            if (t >= 1) {
                float damagePerShot = weapon.DamagePerShotAdjusted(weapon.parent.occupiedDesignMask);
                // Applies one shot's damage for each hit among the first ShotsWhenFired locations,
                // e.g. 5 shots with 3 hits gives 3 calls. hitLocations needs at least
                // ShotsWhenFired entries.
                for (int i = 0; i < weapon.ShotsWhenFired; i++) {
                    int hitLocation = this.hitInfo.hitLocations[i];
                    if (hitLocation != 0 && hitLocation != (int)ArmorLocation.None) {
                        // hitIndex is moved to each hit so OnImpact reports that hit.
                        this.hitIndex = i;
                        this.OnImpact(damagePerShot);
                    }
                }
                this.OnComplete();
            }
        }
    }

    protected override void OnPreFireComplete() {
        base.OnPreFireComplete();
        PlayProjectile();
    }

    protected override void OnImpact(float hitDamage = 0) {
        // Prevents misses from adding damage
        if (hitDamage > 0.001f) {
            base.OnImpact(hitDamage);
        }
    }

    protected override void OnComplete() {
        base.OnComplete();

        if (this.projectileParticles != null) {
            // Stop logic for this effect to prevent particle residue from being cut off when a explosion particle is being overwritten
            projectileParticles.Stop(true);
        }

        if (!string.IsNullOrEmpty(this.fireCompleteStopEvent)) {
            WwiseManager.PostEvent(this.fireCompleteStopEvent, projectileAudioObject, null, null);
        }
    }

    public override void Reset() {
        // The stop event is posted only while the effect is active, before the base reset runs.
        if (this.Active && !string.IsNullOrEmpty(this.fireCompleteStopEvent)) {
            WwiseManager.PostEvent(this.fireCompleteStopEvent, projectileAudioObject, null, null);
        }
        base.Reset();
    }

}
