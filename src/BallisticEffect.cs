using UnityEngine;
using System.Collections.Generic;
using BattleTech;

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

public class BallisticEffect : WeaponEffect {

    public float shotDelay; // Delay between bullets being fired
    public float spreadAngle; //spread multiplier for bullets
    public GameObject bulletPrefab;

    protected override int ImpactPrecacheCount {
        get { return 5; }
    }

    /// <summary>
    /// Index into bullets of the next bullet to fire; equal to bullets.Count once all have fired.
    /// </summary>
    private int currentBullet; // Number of the bullet we are currently firing

    private List<BulletEffect> bullets = new List<BulletEffect>();
    public string firstShotSFX;
    public string middleShotSFX;
    public string lastShotSFX;

    protected override void Awake() {
        base.Awake();

        // By default yous cant skip bullets since you can miss more than once
        this.AllowMissSkipping = false;
    }

    protected override void Start() {
        base.Start();
    }

    public override void Init(Weapon weapon) {
        base.Init(weapon);

        // Bullet prefab instantiation
        if (this.bulletPrefab != null) {
            // Precaches one bullet per projectile so SetupBullets can draw them all from the pool.
            this.Combat.DataManager.PrecachePrefabAsync(bulletPrefab.name, BattleTechResourceType.Prefab,
                weapon.ProjectilesPerShot);
        }
    }

    /// <summary>
    /// Rebuilds the bullet list for one shot. Bullets come from the pool under bulletPrefab.name,
    /// so bulletPrefab must be set.
    /// </summary>
    protected void SetupBullets() {
        this.currentBullet = 0;
        // A delay of zero or less falls back to 0.5. The rate is its inverse, e.g. 0.25 gives 4.
        if (shotDelay <= 0) {
            shotDelay = .5f;
        }
        rate = 1 / shotDelay;

        // Hands the previous shot's bullets back to the pool before new ones are drawn.
        ClearBullets();

        // Create new projectiles
        for (int i = 0; i < weapon.ProjectilesPerShot; i++) {
            GameObject newProjectile = this.Combat.DataManager.PooledInstantiate(bulletPrefab.name, BattleTechResourceType.Prefab);
            if (newProjectile == null) {
                logger.LogError("Error instantiating BulletObject " + bulletPrefab.name, this);
                // Stops here, leaving fewer bullets than ProjectilesPerShot. FireNextBullet is
                // bounded by bullets.Count, not by ProjectilesPerShot.
                return;
            }

            newProjectile.transform.parent = null;

            // Use the GO to instantiate the controlling class
            BulletEffect newBulletEffect = newProjectile.GetComponent<BulletEffect>();
            if (newBulletEffect == null) {
                logger.LogError("Error finding BulletEffect on GO " + bulletPrefab.name, this);
                return;
            }

            // Add to array
            bullets.Add(newBulletEffect);

            // Init the projectile
            newBulletEffect.Init(weapon, this);
        }
    }

    protected void ClearBullets() {
        for (int i = 0; i < bullets.Count; i++) {
            BulletEffect bullet = bullets[i];
            GameObject gO = bullet.gameObject;
            AutoPoolObject autoPoolObject = gO.GetComponent<AutoPoolObject>();
            if (autoPoolObject == null) {
                autoPoolObject = gO.AddComponent<AutoPoolObject>();
            }
            // The AutoPoolObject returns the bullet to the pool under the same name it was drawn
            // with.
            autoPoolObject.Init(weapon.parent.Combat.DataManager, bulletPrefab.name, 4f);
        }
        bullets.Clear();
    }

    /// <summary>
    /// Only true while Firing or WaitingForImpact. In those states an empty list counts as
    /// complete.
    /// </summary>
    protected bool AllBulletsComplete() {
        if (currentState != WeaponEffectState.Firing && currentState != WeaponEffectState.WaitingForImpact) {
            return false;
        }
        for (int i = 0; i < bullets.Count; i++) {
            BulletEffect bullet = bullets[i];
            if (!bullet.FiringComplete) {
                return false;
            }
        }
        return true;
    }

    public override void Fire(WeaponHitInfo hitInfo, int hitIndex = 0, int emitterIndex = 0) {
        base.Fire(hitInfo, hitIndex, emitterIndex);
        this.SetupBullets();

        // Immediately do a pre fire
        this.PlayPreFire();
    }

    protected override void PlayPreFire() {
        base.PlayPreFire();
    }

    protected override void PlayMuzzleFlash() {
        base.PlayMuzzleFlash();
    }

    protected override void PlayProjectile() {
        base.PlayProjectile();
        this.FireNextBullet();

    }

    protected void FireNextBullet() {
        if (currentBullet >= 0 && currentBullet < bullets.Count) {
            BulletEffect bullet = bullets[currentBullet];
            bullet.bulletIdx = currentBullet;
            // Bullets fire with their own hit index 0; OnBulletImpact reads this effect's hitIndex
            // instead.
            bullet.Fire(this.hitInfo, 0, 0);
            this.PlayMuzzleFlash();
            string soundToPlay = string.Empty;
            // Index 0 always takes firstShotSFX, even when it is also the last projectile. With 3
            // projectiles: first, middle, last.
            if (this.currentBullet == 0) {
                soundToPlay = this.firstShotSFX;
            }
            else if (this.currentBullet == this.weapon.ProjectilesPerShot - 1) {
                soundToPlay = this.lastShotSFX;
            }
            else {
                soundToPlay = this.middleShotSFX;
            }
            if (!string.IsNullOrEmpty(soundToPlay)) {
                WwiseManager.PostEvent(soundToPlay, this.parentAudioObject, null, null);
            }
            this.currentBullet++;
            // Restarts the timer, so Update fires the next bullet when t reaches 1 again.
            t = 0;

            if (currentBullet >= bullets.Count) {
                // After the last bullet, no more are fired; Update then waits for every bullet's
                // FiringComplete.
                currentState = WeaponEffectState.WaitingForImpact;
            }
        }
    }

    protected override void PlayImpact() {
        base.PlayImpact();
    }

    protected override void Update() {
        base.Update();

        // Periodically fire the next bullet
        if (currentState == WeaponEffectState.Firing && t >= 1.0f) {
            // Runs before the completion check, so completion can be detected in the same frame
            // the last bullet fires.
            FireNextBullet();
        }

        // Check for end of the effect
        if(currentState == WeaponEffectState.WaitingForImpact && AllBulletsComplete()) {
            OnComplete();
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

    public void OnBulletImpact(BulletEffect bullet) {
        OnImpact();
        // Location 0 and ArmorLocation.None both count as a miss. The bullet at index
        // ProjectilesPerShot - 1 plays no hit animation.
        if (this.hitInfo.hitLocations[this.hitIndex] != 0 && this.hitInfo.hitLocations[this.hitIndex] != (int)ArmorLocation.None && 
            bullet.bulletIdx < this.weapon.ProjectilesPerShot - 1) {
            ICombatant combatant = this.Combat.FindCombatantByGUID(this.hitInfo.targetId);
            AbstractActor abstractActor = combatant as AbstractActor;

            if (abstractActor != null && abstractActor.GameRep != null) {
                abstractActor.GameRep.PlayImpactAnim(this.hitInfo, this.hitIndex, this.weapon, MeleeAttackType.NotSet, 0);
            }
        }
    }

    protected override void OnComplete() {
        // Apply the impact damage to the target
        OnImpact(weapon.DamagePerShotAdjusted(weapon.parent.occupiedDesignMask));
        base.OnComplete();

    }

    public override void Reset() {
        base.Reset();
    }

}
