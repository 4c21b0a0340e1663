/*
 * Drives the visible side of a turret in combat: it picks world points for hits and misses, routes
 * visual effects to attach points, and plays the destruction sequence. Init collects the mesh
 * renderers and builds a damaged copy of their first material, which PlayDeathVFX later puts on
 * every renderer. HandleDeath runs base handling and a floating message, then, unless the actor
 * was despawned, posts music, triggers the Death animation, plays death effects and a ground
 * scorch, marks the turret dead and replaces persistent effects with a looping wreck effect.
 * Effects pass through PlayVFX, which skips local spawning while a sensor blip is shown.
 */
using System;
using System.Collections.Generic;
using BattleTech.Rendering;
using UnityEngine;

namespace BattleTech
{
    public class TurretRepresentation : PilotableActorRepresentation
    {
        /// <summary>
        /// Scene anchors: TurretLOS is the aim point for hits and misses, TurretAttach anchors
        /// effects for every location except 8, and BodyAttach anchors location 8.
        /// </summary>
        public Transform TurretAttach;
        public Transform BodyAttach;
        public Transform TurretLOS;
        public Transform LeftSideLOS;
        public Transform RightSideLOS;

        public Transform leftVFXTransform;
        private string leftMovementParticleName;

        public Transform rightVFXTransform;
        private string rightMovementParticleName;
        public Transform rearVFXTransform;

        /// <summary>
        /// Returned by GetDestructibleObject for every location and collapsed in PlayDeathVFX when
        /// not null.
        /// </summary>
        public MechDestructibleObject turretDestructible;

        /// <summary>
        /// Damaged clone of the first renderer's material, built once by InitDestructMaterial and
        /// shared by all renderers after death.
        /// </summary>
        private Material destructMaterial;

        public TurretRepresentation()
        {
        }

        /// <summary>
        /// The as-cast yields null when the parent combatant is not a Turret.
        /// </summary>
        public Turret parentTurret
        {
            get { return this._parentCombatant as Turret; }
        }

        public void Init(Turret turret, Transform parentTransform, bool isParented)
        {
            base.Init(turret, parentTransform, isParented);

            InitHighlighting();
            RefreshSurfaceType(true);
            // Renderers are gathered from VisibleObject, inactive children included, before
            // InitDestructMaterial reads renderers[0], so this order has to stay.
            this.renderers = new List<Renderer>(this.VisibleObject.GetComponentsInChildren<MeshRenderer>(true));
            InitDestructMaterial();
        }

        private void OnDestroy()
        {
            // Clears the cached clone so a later InitDestructMaterial call would build a fresh
            // one.
            destructMaterial = null;
        }

        protected override void Update()
        {
            base.Update();
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
        }

        /// <summary>
        /// Structure, None and Invalid all resolve to TurretLOS; any other value logs an error and
        /// falls back to the combatant's current position.
        /// </summary>
        public override Vector3 GetHitPosition(int location)
        {
            BuildingLocation buildingLocation = (BuildingLocation) location;
            switch (buildingLocation)
            {
                case BuildingLocation.Structure:
                    return this.TurretLOS.position;
                case BuildingLocation.None:
                case BuildingLocation.Invalid:
                    return this.TurretLOS.position;
                default:
                    Debug.LogError("GetHitPosition had an invalid BuildingLocation: " + buildingLocation);
                    break;
            }

            return this.parentCombatant.CurrentPosition;
        }

        public override Vector3 GetMissPosition(Vector3 attackOrigin, Weapon weapon)
        {
            Vector3 result = this.TurretLOS.position;
            float yaw = 0f;
            if (weapon.Type == WeaponType.LRM)
            {
                // The unit-circle sample is normalized to a horizontal direction and scaled to
                // 5–15 units, so LRM misses land in a ring around TurretLOS with the height
                // unchanged.
                Vector2 random = UnityEngine.Random.insideUnitCircle.normalized * UnityEngine.Random.Range(5f, 15f);
                result.x += random.x;
                result.z += random.y;
                return result;
            }

            // Energy weapons scatter tighter: yaw 6–9° and pitch ±5°; every other non-LRM weapon
            // uses yaw 5–15° and pitch ±15°.
            bool isEnergy = weapon.Category == WeaponCategory.Energy;
            float minYaw = isEnergy ? 6f : 5f;
            float maxYaw = isEnergy ? 9f : 15f;
            float lowerPitchSpread = isEnergy ? 5f : 15f;
            float upperPitchSpread = isEnergy ? 5f : 15f;
            float pitch = UnityEngine.Random.Range(-lowerPitchSpread, upperPitchSpread);
            // Int Random.Range excludes its upper bound, so this is an even pick between a
            // positive and a negative yaw; both branches start from TurretLOS.
            if (UnityEngine.Random.Range(0, 2) == 0)
            {
                result = this.TurretLOS.position;
                yaw = UnityEngine.Random.Range(minYaw, maxYaw);
            }
            else
            {
                result = this.TurretLOS.position;
                yaw = UnityEngine.Random.Range(-maxYaw, -minYaw);
            }

            // Rotating the attacker-to-target vector about the attacker keeps its length, so the
            // miss stays at the target's distance but swings aside; with the target 100 units away
            // and a 10° yaw it shifts about 17 units.
            Vector3 shotVector = result - attackOrigin;
            shotVector = Quaternion.Euler(pitch, yaw, 0f) * shotVector;
            result = shotVector + attackOrigin;
            // Editor-only marker: a green ray 2 units up from the miss point, shown for 3 seconds.
            Debug.DrawRay(result, Vector3.up * 2f, Color.green, 3f);
            return result;
        }

        public override void PlayFireAnim(AttackSourceLimb sourceLimb, int recoilStrength)
        {
            base.PlayFireAnim(sourceLimb, recoilStrength);
        }

        public override void PlayImpactAnim(WeaponHitInfo hitInfo, int hitIndex, Weapon weapon, MeleeAttackType meleeType, float cumulativeDamage)
        {
            base.PlayImpactAnim(hitInfo, hitIndex, weapon, meleeType, cumulativeDamage);
        }

        public override void HandleDeath(DeathMethod deathMethod, int location)
        {
            base.HandleDeath(deathMethod, location);
            // The floatie is posted before the despawn check but returns on its own when the actor
            // was despawned.
            PlayDeathFloatie(deathMethod);

            // Despawned actors skip the music, animation, effects, scorch and the IsDead flag
            // below.
            if (this.parentActor.WasDespawned)
            {
                return;
            }

            AudioEventManager.PlayAudioEvent("audioeventdef_musictriggers_combat", "turret_destroyed", null);

            this.thisAnimator.SetTrigger("Death");

            PlayDeathVFX(deathMethod, location);

            // Play Scorch
            float scorchSize = UnityEngine.Random.Range(25f, 30f);
            // Both horizontal parts are drawn from 0 to 1, so the normalized direction always
            // points into the +x/+z quadrant; one size of 25–30 is used on all three axes.
            Vector3 scorchDirection = new Vector3(UnityEngine.Random.Range(0f, 1f), 0.0f, UnityEngine.Random.Range(0f, 1f));
            FootstepManager.Instance.AddScorch(this.transform.position, scorchDirection.normalized, new Vector3(scorchSize, scorchSize, scorchSize), true);

            this.IsDead = true;

            // Keys are copied into a list first so the dictionary itself is not enumerated while
            // its entries are stopped.
            List<string> activeVFXList = new List<string>(this.persistentVFXParticles.Keys);
            for (int i = activeVFXList.Count - 1; i >= 0; i--)
            {
                string vfxKey = activeVFXList[i];
                StopManualPersistentVFX(vfxKey);
            }
            // Location 8 resolves to BodyAttach in GetVFXTransform, so the attached wreck loop
            // sits on the body.
            PlayVFX(8, this.parentCombatant.Combat.Constants.VFXNames.deadMechLoop, true, Vector3.zero);
        }

        public override MechDestructibleObject GetDestructibleObject(int location)
        {
            return turretDestructible;
        }

        /// <summary>
        /// Location 8 maps to BodyAttach; every other value, valid or not, maps to TurretAttach.
        /// </summary>
        public override Transform GetVFXTransform(int location)
        {
            if (location == 8)
            {
                return this.BodyAttach;
            }

            return this.TurretAttach;
        }

        /// <summary>
        /// base.PlayVFX runs even for blips; only the local spawn at the location's anchor is
        /// skipped while BlipDisplayed is set.
        /// </summary>
        public override void PlayVFX(int location, string vfxName, bool attached, Vector3 lookAtPos, bool oneShot = false, float duration = -1f)
        {
            base.PlayVFX(location, vfxName, attached, lookAtPos, oneShot, duration);

            if (this.BlipDisplayed)
            {
                return;
            }

            this.PlayVFXAt(this.GetVFXTransform(location), Vector3.zero, vfxName, attached, lookAtPos, oneShot, duration);
        }

        /// <summary>
        /// Picks a random remaining entry and removes it, so each name in persistentDmgList is
        /// played at most once; an empty list leaves the name empty and it is still passed on.
        /// </summary>
        public override void PlayPersistentDamageVFX(int location)
        {
            string vfxName = string.Empty;
            if (persistentDmgList.Count > 0)
            {
                int index = UnityEngine.Random.Range(0, persistentDmgList.Count);
                vfxName = persistentDmgList[index];
                persistentDmgList.RemoveAt(index); //remove after we grab this persistent vfx so we dont keep re-using it
            }

            PlayVFX(location, vfxName, true, Vector3.zero);
        }

        /// <summary>
        /// Int Random.Range(0, 4) gives 0–3 with equal odds: 0 plays A with explosion_a, 1 B with
        /// explosion_b, 2 C with explosion_a, 3 D with explosion_b.
        /// </summary>
        public override void PlayComponentDestroyedVFX(int location, Vector3 attackDirection)
        {
            string componentDestructVFX = string.Empty;
            AudioEventList_vehicle componentDestructAudio = AudioEventList_vehicle.vehicle_explosion_a;
            int randomComponentPop = UnityEngine.Random.Range(0, 4);
            if (randomComponentPop == 0)
            {
                componentDestructVFX =  this.parentCombatant.Combat.Constants.VFXNames.componentDestruction_A;
                componentDestructAudio = AudioEventList_vehicle.vehicle_explosion_a;
            }
            else if (randomComponentPop == 1)
            {
                componentDestructVFX = this.parentCombatant.Combat.Constants.VFXNames.componentDestruction_B;
                componentDestructAudio = AudioEventList_vehicle.vehicle_explosion_b;
            }
            else if (randomComponentPop == 2)
            {
                componentDestructVFX = this.parentCombatant.Combat.Constants.VFXNames.componentDestruction_C;
                componentDestructAudio = AudioEventList_vehicle.vehicle_explosion_a;
            }
            else
            {
                componentDestructVFX = this.parentCombatant.Combat.Constants.VFXNames.componentDestruction_D;
                componentDestructAudio = AudioEventList_vehicle.vehicle_explosion_b;
            }

            this.PlayVFX(location, componentDestructVFX, false, Vector3.zero, true);

            // While loading from a save the effect still plays but the explosion sound is
            // withheld.
            if (this.parentActor.Combat.IsLoadingFromSave)
            {
                return;
            }

            WwiseManager.PostEvent<AudioEventList_vehicle>(componentDestructAudio, this.audioObject);
        }

        public override void PlayDeathVFX(DeathMethod deathMethod, int location)
        {
            // select model
            string deathParticleName = this.parentCombatant.Combat.Constants.VFXNames.vehicleDeath_A;
            AudioEventList_vehicle componentDeathAudio = AudioEventList_vehicle.vehicle_explosion_a;
            // Random.Range(0, 2) yields 0 or 1: 0 picks vehicleDeath_A with explosion_a, 1 picks
            // vehicleDeath_B with explosion_b.
            int randomDeathMesh = UnityEngine.Random.Range(0, 2);
            if (randomDeathMesh == 0)
            {
                deathParticleName = this.parentCombatant.Combat.Constants.VFXNames.vehicleDeath_A;
                componentDeathAudio = AudioEventList_vehicle.vehicle_explosion_a;
            }
            else
            {
                deathParticleName = this.parentCombatant.Combat.Constants.VFXNames.vehicleDeath_B;
                componentDeathAudio = AudioEventList_vehicle.vehicle_explosion_b;
            }

            // set death material
            InitDestructMaterial();
            // InitDestructMaterial returns at once when Init already built the clone, so every
            // renderer ends up sharing that one damaged material.
            foreach (var render in renderers)
            {
                render.sharedMaterial = destructMaterial;
            }

            // death VFX
            MechDestructibleObject destructible = GetDestructibleObject(location);
            if (destructible != null)
            {
                // The collapse gets a random unit-sphere direction and the combat constants'
                // component destruction force multiplier.
                destructible.Collapse(UnityEngine.Random.onUnitSphere, this.parentActor.Combat.Constants.ResolutionConstants.ComponentDestructionForceMultiplier);
            }
            this.PlayVFX(location, deathParticleName, false, Vector3.zero, true);

            // audio
            if (this.parentActor.Combat.IsLoadingFromSave)
            {
                return;
            }
            WwiseManager.PostEvent<AudioEventList_vehicle>(componentDeathAudio, this.audioObject);
        }

        /// <summary>
        /// Builds the clone lazily and only once; it reads renderers[0], so renderers must hold at
        /// least one entry when this runs.
        /// </summary>
        private void InitDestructMaterial()
        {
            if (destructMaterial != null)
            {
                return;
            }

            destructMaterial = UnityEngine.Object.Instantiate(renderers[0].sharedMaterial);

            destructMaterial.SetTexture(MechMeshMerge.Uniforms._DamageAlbedoMap, MechMeshMerge.damageAlbedo);
            // Tiles the damage albedo six times in each UV direction.
            destructMaterial.SetTextureScale("_DamageAlbedoMap", new Vector2(6f, 6f));
            destructMaterial.SetTexture(MechMeshMerge.Uniforms._DamageNormalMap, MechMeshMerge.damageNormal);

            // Keywords are enabled on the clone only; Instantiate made a copy, so the source
            // material keeps its look.
            destructMaterial.EnableKeyword("_DAMAGED");
            destructMaterial.EnableKeyword("_DAMAGEDFULL");
        }

        public void PlayDeathFloatie(DeathMethod deathMethod)
        {
            if (this.parentActor.WasDespawned)
            {
                return;
            }

            string messageText = "TURRET DESTROYED";

            // Source and target are both this turret's GUID, and the text is fixed whatever the
            // death method.
            FloatieMessage message = new FloatieMessage(this.parentCombatant.GUID, this.parentCombatant.GUID,
                messageText, FloatieMessage.MessageNature.CriticalHit);
            this.parentCombatant.Combat.MessageCenter.PublishMessage(message);
        }
    }
}
