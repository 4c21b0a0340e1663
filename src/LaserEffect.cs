/*
 * Draws a laser as a line from the start to the end position, fades it by a curve, repeats pulse
 * sounds and plays one impact as soon as the beam appears. Fire converts projectileSpeed into a
 * duration and starts the pre-fire stage. OnPreFireComplete then calls PlayProjectile, which sets
 * up the beam, light and sound and then resolves the impact at endPos. Update drives the beam's
 * alpha and pulses while Firing, and OnComplete hides the beam when t reaches 1. A second
 * WaitingForImpact pass then advances t from 0 to 1 again before the base completion runs.
 */
using System;
using BattleTech;
using BattleTech.Rendering;
using UnityEngine;

[Serializable]
public class LaserEffect : WeaponEffect
{
    public string beamStartSFX;

    public string beamStopSFX;

    public string pulseSFX;

    /// <summary>
    /// Spacing, in normalized t, between repeated pulse sounds during Firing; zero or less turns
    /// the repeats off.
    /// </summary>
    public float pulseDelay;

    /// <summary>
    /// Next t at which a pulse sound plays; SetupLaser sets it to pulseDelay, and each pulse moves
    /// it on by pulseDelay.
    /// </summary>
    protected float pulseTime;

    /// <summary>
    /// Maps t to the alpha of both beam ends and to the light's intensity factor; when null, the
    /// beam and light are left as they are.
    /// </summary>
    public AnimationCurve laserAnim;

    /// <summary>
    /// Peak light intensity, scaled each frame by the current beam alpha.
    /// </summary>
    public float lightIntensity = 3.5E+06f;

    public float lightRadius = 100f;

    protected MaterialPropertyBlock mpb;

    protected LineRenderer beamRenderer;

    protected BTLight laserLight;

    protected ParticleSystem impactParticles;

    protected float laserAlpha;

    /// <summary>
    /// Start and end colours of the beam; only their alpha is changed, so the RGB stays white.
    /// </summary>
    protected Color[] laserColor = new Color[]
    {
        Color.white,
        Color.white
    };

    protected override int ImpactPrecacheCount
    {
        get
        {
            return 1;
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

    public override void Fire(WeaponHitInfo hitInfo, int hitIndex = 0, int emitterIndex = 0)
    {
        base.Fire(hitInfo, hitIndex, emitterIndex);
        // projectileSpeed is used as a duration here, and rate is its inverse: 0.5 gives duration
        // 0.5 and rate 2, while 0 or less falls back to duration 1 and rate 1.
        this.duration = this.projectileSpeed;
        if (this.duration <= 0f)
        {
            this.duration = 1f;
        }
        this.rate = 1f / this.duration;
        this.PlayPreFire();
    }

    protected void SetupLaser()
    {
        this.beamRenderer = this.projectile.GetComponent<LineRenderer>();
        // Point 0 is the start of the beam and point 1 its end; OnComplete later moves both to
        // startPos.
        this.beamRenderer.SetPosition(0, this.startPos);
        this.beamRenderer.SetPosition(1, this.endPos);
        this.beamRenderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        this.beamRenderer.lightProbeUsage = UnityEngine.Rendering.LightProbeUsage.Off;
        // The Contains guard keeps a reused renderer from being added twice; the "Reflector" layer
        // is set only on registration, and OnComplete undoes both.
        if (VFXRenderer.HasInstance && !VFXRenderer.Instance.laserRenderers.Contains(this.beamRenderer))
        {
            VFXRenderer.Instance.laserRenderers.Add(this.beamRenderer);
            this.beamRenderer.gameObject.layer = LayerMask.NameToLayer("Reflector");
        }
        // Passing true also finds an inactive light, which the next steps switch back on.
        this.laserLight = this.beamRenderer.GetComponentInChildren<BTLight>(true);
        if (this.laserLight != null)
        {
            if (!this.laserLight.gameObject.activeSelf)
            {
                this.laserLight.gameObject.SetActive(true);
            }
            if (!this.laserLight.enabled)
            {
                this.laserLight.enabled = true;
            }
            float d = Vector3.Distance(this.startPos, this.endPos);
            // The light sits half the beam length back along local z, and its length is the full
            // distance: a 200-unit beam gives z = -100 and length 200.
            this.laserLight.transform.localPosition = new Vector3(0f, 0f, -d / 2f);
            this.laserLight.transform.localRotation = Quaternion.identity;
            this.laserLight.length = Vector3.Distance(this.startPos, this.endPos);
            this.laserLight.RefreshLightSettings(true);
        }
        // Snaps the projectile to this effect's own origin before base.PlayProjectile runs.
        this.projectileTransform.parent = base.transform;
        this.projectileTransform.localPosition = Vector3.zero;
        this.projectileTransform.localRotation = Quaternion.identity;
        // Restarts the pulse schedule for this shot.
        this.pulseTime = this.pulseDelay;
    }

    protected override void PlayPreFire()
    {
        base.PlayPreFire();
        if (!string.IsNullOrEmpty(this.beamStartSFX))
        {
            WwiseManager.PostEvent(this.beamStartSFX, this.parentAudioObject, null, null);
        }
    }

    protected override void PlayMuzzleFlash()
    {
        base.PlayMuzzleFlash();
    }

    protected override void PlayProjectile()
    {
        this.SetupLaser();
        this.PlayMuzzleFlash();
        if (!string.IsNullOrEmpty(this.pulseSFX))
        {
            WwiseManager.PostEvent(this.pulseSFX, this.parentAudioObject, null, null);
        }
        base.PlayProjectile();
        // After the base call, the projectile is unparented and parked at endPos, so it stays at
        // the hit point.
        this.projectileTransform.parent = null;
        this.projectileTransform.position = this.endPos;
        this.PlayImpact();
    }

    protected override void PlayImpact()
    {
        base.PlayImpactAudio();
        // A hit location of 65536 adds terrain VFX; a location of 0 skips the impact VFX, but the
        // audio, overlay, flimsy-object pass and OnImpact still run.
        if (this.hitInfo.hitLocations[this.hitIndex] == 65536)
        {
            base.PlayTerrainImpactVFX();
        }
        if (!string.IsNullOrEmpty(this.impactVFXBase) && this.hitInfo.hitLocations[this.hitIndex] != 0)
        {
            if (this.impactParticles != null)
            {
                // Stops the previous impact's particles, so only the newest one keeps playing.
                this.impactParticles.Stop(true);
            }
            string text = string.Empty;
            ICombatant combatant = Combat.FindCombatantByGUID(this.hitInfo.targetId);
            // The "_crit" suffix wins when the adjusted damage per shot exceeds the armor at a
            // non-65536 location; otherwise a random variation is picked if any exist, and with
            // neither the bare base name is used.
            if (this.hitInfo.hitLocations[this.hitIndex] != 65536 && combatant != null && this.weapon.DamagePerShotAdjusted(this.weapon.parent.occupiedDesignMask) > combatant.ArmorForLocation(this.hitInfo.hitLocations[this.hitIndex]))
            {
                text = "_crit";
            }
            else if (this.impactVFXVariations != null && this.impactVFXVariations.Length > 0)
            {
                // The integer Range excludes its upper bound, so any array index can be picked:
                // with 3 variations the index is 0, 1 or 2.
                int num = UnityEngine.Random.Range(0, this.impactVFXVariations.Length);
                text = "_" + this.impactVFXVariations[num];
            }
            string name = string.Format("{0}{1}", this.impactVFXBase, text);
            // A null instance means no prefab had that name; this is logged, and the rest of the
            // impact still runs.
            GameObject gameObject = this.weapon.parent.Combat.DataManager.PooledInstantiate(name, BattleTechResourceType.Prefab, null, null, null);
            if (gameObject == null)
            {
                WeaponEffect.logger.LogError("WeaponEffect.PlayImpact had an invalid VFX name: " + name);
            }
            else
            {
                this.impactParticles = gameObject.GetComponent<ParticleSystem>();
                this.impactParticles.Stop(true);
                this.impactParticles.Clear(true);
                this.impactParticles.transform.position = this.endPos;
                // The particles sit at the hit point and face back toward the firing transform.
                this.impactParticles.transform.LookAt(this.startingTransform.position);
                BTCustomRenderer.SetVFXMultiplier(this.impactParticles);
                this.impactParticles.Play(true);
                // An AutoPoolObject is added if the pooled object lacks one, then initialised with
                // the data manager, prefab name and particle system.
                AutoPoolObject autoPoolObject = gameObject.GetComponent<AutoPoolObject>();
                if (autoPoolObject == null)
                {
                    autoPoolObject = gameObject.AddComponent<AutoPoolObject>();
                }
                autoPoolObject.Init(this.weapon.parent.Combat.DataManager, name, this.impactParticles);
            }
        }
        this.PlayImpactDamageOverlay();
        this.DestroyFlimsyObjects();
        // The override of OnImpact ignores this argument and passes the weapon's adjusted damage
        // instead.
        this.OnImpact(0f);
    }

    protected override void DestroyFlimsyObjects()
    {
        if (!this.shotsDestroyFlimsyObjects)
        {
            return;
        }
        Vector3 direction = (this.endPos - this.startPos).normalized;
        // Sweeps a sphere of radius 2 along the whole beam, ignoring trigger colliders, so objects
        // close beside the line are caught too.
        RaycastHit[] array = Physics.SphereCastAll(this.startPos, 2f, direction, Vector3.Distance(this.startPos, this.endPos), -5, QueryTriggerInteraction.Ignore);
        for (int i = 0; i < array.Length; i++)
        {
            DestructibleObject component = array[i].collider.gameObject.GetComponent<DestructibleObject>();
            if (component != null && component.isFlimsy)
            {
                // The force is damage plus the constant: for example, 20 damage and a constant of
                // 5 give 25.
                float forceMagnitude = this.weapon.DamagePerShot + Combat.Constants.ResolutionConstants.FlimsyDestructionForceMultiplier;
                component.TakeDamage(array[i].point, direction, forceMagnitude);
                component.Collapse(direction, forceMagnitude);
            }
        }
    }

    protected override void Update()
    {
        base.Update();
        if (this.currentState == WeaponEffectState.Firing)
        {
            // OnComplete sets t back to 0 and the state to WaitingForImpact, so the code below in
            // this frame sees the reset t.
            if (this.t >= 1f)
            {
                this.OnComplete();
            }
            if (this.laserAnim != null)
            {
                this.laserAlpha = this.laserAnim.Evaluate(this.t);
                this.laserColor[0].a = this.laserAlpha;
                this.laserColor[1].a = this.laserAlpha;
                this.beamRenderer.startColor = this.laserColor[0];
                this.beamRenderer.endColor = this.laserColor[1];
                if (this.laserLight != null)
                {
                    this.laserLight.intensity = this.laserAlpha * this.lightIntensity;
                    this.laserLight.radius = this.lightRadius;
                }
            }
            // At most one pulse per frame: with pulseDelay 0.25, pulses follow the initial one at
            // t = 0.25, 0.5 and 0.75.
            if (this.pulseDelay > 0f && this.t >= this.pulseTime)
            {
                this.pulseTime += this.pulseDelay;
                if (!string.IsNullOrEmpty(this.pulseSFX))
                {
                    WwiseManager.PostEvent(this.pulseSFX, this.parentAudioObject, null, null);
                }
            }
        }
        if (this.currentState == WeaponEffectState.WaitingForImpact)
        {
            // The progressive delta is scaled by rate, as in the Firing stage, and base.OnComplete
            // ends the effect once this second pass reaches 1.
            if (this.t <= 1f)
            {
                this.t += this.rate * base.Combat.StackManager.GetProgressiveAttackDeltaTime(this.t);
            }
            if (this.t >= 1f)
            {
                base.OnComplete();
            }
        }
    }

    protected override void LateUpdate()
    {
        base.LateUpdate();
    }

    protected override void OnPreFireComplete()
    {
        base.OnPreFireComplete();
        this.PlayProjectile();
    }

    protected override void OnImpact(float hitDamage = 0f)
    {
        // Damage reported for the impact is always the weapon's adjusted damage per shot for the
        // attacker's occupied design mask.
        base.OnImpact(this.weapon.DamagePerShotAdjusted(this.weapon.parent.occupiedDesignMask));
    }

    protected override void OnComplete()
    {
        if (!string.IsNullOrEmpty(this.beamStopSFX))
        {
            WwiseManager.PostEvent(this.beamStopSFX, this.parentAudioObject, null, null);
        }
        if (this.impactParticles != null)
        {
            this.impactParticles.Stop(true);
        }
        // Putting both points at startPos shrinks the beam to zero length without disabling the
        // renderer.
        this.beamRenderer.SetPosition(0, this.startPos);
        this.beamRenderer.SetPosition(1, this.startPos);
        if (VFXRenderer.HasInstance && VFXRenderer.Instance.laserRenderers.Contains(this.beamRenderer))
        {
            VFXRenderer.Instance.laserRenderers.Remove(this.beamRenderer);
            this.beamRenderer.gameObject.layer = LayerMask.NameToLayer("VFXOnly");
        }
        if (this.laserLight != null)
        {
            this.laserLight.intensity = 0f;
        }
        // Restarts t, so the WaitingForImpact stage in Update counts from 0 up to 1.
        this.t = 0f;
        this.currentState = WeaponEffectState.WaitingForImpact;
    }

    public override void Reset()
    {
        // The stop sound is posted only while the effect is Active, so a beam cut short still ends
        // its sound.
        if (this.Active && !string.IsNullOrEmpty(this.beamStopSFX))
        {
            WwiseManager.PostEvent(this.beamStopSFX, this.parentAudioObject, null, null);
        }
        base.Reset();
    }
}
