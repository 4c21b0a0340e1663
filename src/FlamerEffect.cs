using UnityEngine;
using BattleTech;
using BattleTech.Rendering;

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

public class FlamerEffect : WeaponEffect {

    // An alternate projectile prefab to show when jump planting
    //  in the UWB. In other maps, this variable is ignored.
    public GameObject alternateProjectilePrefab;

    /// <summary>
    /// Set in Fire and cleared on the first PlayImpact, so the impact effect and overlay play once
    /// per Fire.
    /// </summary>
    private bool playImpactVFX;
    public float impactTime = 0.35f;

    protected override int ImpactPrecacheCount {
        get { return 1; }
    }

    protected override void Awake() {
        base.Awake();
    }

    protected override void Start() {
        base.Start();

        // We aren't doing a normal parabola, so we'll store off the move speed for later re-use
        duration = this.projectileSpeed;
        if (duration <= 0) {
            // Default if not specified
            duration = 1;
        }

        // Timer rate for both phases, e.g. a projectileSpeed of 2 gives 0.5.
        rate = 1 / duration;

    }

    public override void Fire(WeaponHitInfo hitInfo, int hitIndex = 0, int emitterIndex = 0) {
        base.Fire(hitInfo, hitIndex, emitterIndex);

        playImpactVFX = true;

        // Immediately do a pre fire
        PlayPreFire();
    }

    protected override void PlayPreFire() {
        base.PlayPreFire();
    }

    protected override void PlayMuzzleFlash() {
        base.PlayMuzzleFlash();
    }

    protected override void PlayProjectile() {
        base.PlayProjectile();
        this.PlayMuzzleFlash();

        WwiseManager.PostEvent<AudioEventList_flamer>(AudioEventList_flamer.flamer_start, this.projectileAudioObject, null, null);
    }

    protected override void PlayImpact() {
        if (this.playImpactVFX) {
            this.playImpactVFX = false;
            if (this.hitInfo.hitLocations[this.hitIndex] != 0 && this.hitInfo.hitLocations[this.hitIndex] != (int)ArmorLocation.None && !string.IsNullOrEmpty(this.impactVFXBase)) {
                string arg = string.Empty;
                ICombatant combatant = this.Combat.FindCombatantByGUID(this.hitInfo.targetId);
                if (this.hitInfo.hitLocations[this.hitIndex] != (int)ArmorLocation.None) {
                    // A hit whose per-shot damage exceeds the location's armor uses the "_crit"
                    // variant. Otherwise a random variation is used, or the bare base name if
                    // there are no variations.
                    if (combatant != null && weapon.DamagePerShotAdjusted(this.weapon.parent.occupiedDesignMask) > combatant.ArmorForLocation(this.hitInfo.hitLocations[this.hitIndex])) {
                        arg = "_crit";
                    }
                    else if (this.impactVFXVariations != null && this.impactVFXVariations.Length > 0) {
                        int num = UnityEngine.Random.Range(0, this.impactVFXVariations.Length);
                        arg = "_" + this.impactVFXVariations[num];
                    }
                }
                string text = string.Format("{0}{1}", this.impactVFXBase, arg);

                GameObject gameObject = this.weapon.parent.Combat.DataManager.PooledInstantiate(text, BattleTechResourceType.Prefab);
                if (gameObject == null) {
                    // With no effect instance, the damage overlay and OnImpact still run.
                    logger.LogError("WeaponEffect.PlayImpact had an invalid VFX name: " + text);
                }
                else {
                    var particleSystem = gameObject.GetComponent<ParticleSystem>();
                    // Stopped and cleared before moving, so a pooled instance shows no particles
                    // left from its earlier use.
                    particleSystem.Stop(true);
                    particleSystem.Clear(true);
                    particleSystem.transform.position = this.endPos;
                    // The effect is turned to face the shooter.
                    particleSystem.transform.LookAt(this.startingTransform.position);
                    BTCustomRenderer.SetVFXMultiplier(particleSystem);
                    particleSystem.Play(true);
                    var component = gameObject.GetComponent<AutoPoolObject>();
                    if (component == null) {
                        component = gameObject.AddComponent<AutoPoolObject>();
                    }
                    component.Init(this.weapon.parent.Combat.DataManager, text, particleSystem);
                }
            }
            this.PlayImpactDamageOverlay();
        }
        // Runs on every call; the override below ignores the 0 passed here.
        this.OnImpact(0f);
    }

    protected override void Update() {
        base.Update();

        if (currentState == WeaponEffectState.Firing) {
            // Flamers sweep as they fire, which is really just them looking at the impact spot
            this.projectileTransform.LookAt(this.endPos);

            if (t >= 1.0f) {
                // Applies one shot's damage before the state is switched to WaitingForImpact.
                OnImpact();
                OnComplete();
            }
        }

        // For some reason, doing damage at the end of the animation lines up better than at the OnImpact moment.
        if(currentState == WeaponEffectState.WaitingForImpact) {

            if (t <= 1.0f) {
                // The base Update is not relied on here; this phase advances t itself using the
                // stack manager's progressive delta time.
                t += rate * Combat.StackManager.GetProgressiveAttackDeltaTime(t);
            }

            if (t >= 1.0f) {
                // The effect only truly finishes here, after a second timer run of the same
                // length.
                base.OnComplete();
            }

        }
    }

    protected override void OnPreFireComplete() {
        base.OnPreFireComplete();
        PlayProjectile();
    }

    protected override void OnImpact(float hitDamage = 0) {
        // Ignores hitDamage: every call applies one shot's adjusted damage.
        float shellImpactDamage = weapon.DamagePerShotAdjusted(weapon.parent.occupiedDesignMask);
        base.OnImpact(shellImpactDamage);
    }

    /// <summary>
    /// Does not call base.OnComplete. It resets t and switches to WaitingForImpact, and Update
    /// finishes the effect later.
    /// </summary>
    protected override void OnComplete() {
        if (this.projectileParticles != null) {
            // Stop logic for this effect to prevent particle residue from being cut off when a explosion particle is being overwritten
            projectileParticles.Stop(true);
        }
        WwiseManager.PostEvent<AudioEventList_flamer>(AudioEventList_flamer.flamer_stop, this.projectileAudioObject, null, null);
        this.t = 0f;
        this.currentState = WeaponEffectState.WaitingForImpact;
    }

    public override void Reset() {
        if (this.Active) {
            WwiseManager.PostEvent<AudioEventList_flamer>(AudioEventList_flamer.flamer_stop, this.projectileAudioObject, null, null);
        }
        base.Reset();
    }

}
