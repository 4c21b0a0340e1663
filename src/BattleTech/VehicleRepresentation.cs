/*
 * Drives the visible side of a combat vehicle: hit and miss points, effect anchors per chassis
 * location, engine and movement audio chosen by movement type, footfall effects and the
 * destruction sequence. Init resets the speed audio parameter, collects mesh renderers and builds
 * a damaged clone of their first material that PlayDeathVFX later puts on every renderer. The flag
 * lastStateWasVisible, read and written only in OnFootFall, makes movement audio stop once when
 * the unit turns into a sensor blip and start once when it shows again. Effects go through
 * PlayVFX, which checks the blip state and location range before spawning at the anchor
 * GetVFXTransform picks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BattleTech.Rendering;
using DG.Tweening;
using Localize;
using Newtonsoft.Json;
using UnityEngine;

namespace BattleTech
{
    public class VehicleRepresentation : PilotableActorRepresentation
    {
        /// <summary>
        /// Scene anchors: TurretLOS takes turret, front and rear hits and turret effects on chassis
        /// with a turret, the side LOS points take side hits, miss references and side effects, and
        /// BodyAttach is the default effect anchor.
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
        /// <summary>
        /// Anchor for the footfall dust spawned in OnFootFall.
        /// </summary>
        public Transform rearVFXTransform;

        /// <summary>
        /// Returned by GetDestructibleObject for every location and collapsed in PlayDeathVFX when
        /// not null.
        /// </summary>
        public MechDestructibleObject vehicleDestructible;

        /// <summary>
        /// Starts true; OnFootFall flips it on each blip/visible change so movement stop and start
        /// audio is posted once per change, not on every footfall.
        /// </summary>
        public bool lastStateWasVisible = true;

        /// <summary>
        /// Damaged clone of the first renderer's material, built once by InitDestructMaterial and
        /// shared by all renderers after death.
        /// </summary>
        private Material destructMaterial;

        public VehicleRepresentation()
        {
        }

        /// <summary>
        /// The as-cast yields null when the parent combatant is not a Vehicle.
        /// </summary>
        public Vehicle parentVehicle
        {
            get { return this._parentCombatant as Vehicle; }
        }

        public void Init(Vehicle vehicle, Transform parentTransform, bool isParented)
        {
            base.Init(vehicle, parentTransform, isParented);

            InitHighlighting();
            RefreshSurfaceType(true);

            // The speed parameter starts at zero on this vehicle's audio object.
            WwiseManager.SetRTPC<AudioRTPCList>(AudioRTPCList.bt_vehicle_speed, 0f, this.audioObject);

            // Renderers are gathered from VisibleObject, inactive children included, before
            // InitDestructMaterial reads renderers[0], so this order has to stay.
            this.renderers = new List<Renderer>(this.VisibleObject.GetComponentsInChildren<MeshRenderer>(true));
            InitDestructMaterial();
        }

        private void OnDestroy()
        {
            destructMaterial = null;
        }

        public override void StartPersistentAudio()
        {
            base.StartPersistentAudio();

            // Wheeled and Hovered share the striker engine event, Tracked uses the tank event, and
            // Aerospace or any unlisted type posts nothing.
            switch (parentVehicle.VehicleDef.Chassis.movementType)
            {
                case VehicleMovementType.Wheeled:
                    WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_striker_engine_start, audioObject);
                    break;
                case VehicleMovementType.Tracked:
                    WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_tank_engine_start, audioObject);
                    break;
                case VehicleMovementType.Hovered:
                    WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_striker_engine_start, audioObject);
                    break;
                case VehicleMovementType.Aerospace:
                    break;
            }
        }

        public override void StopPersistentAudio()
        {
            base.StopPersistentAudio();

            // Mirrors StartPersistentAudio with the matching stop events.
            switch (parentVehicle.VehicleDef.Chassis.movementType)
            {
                case VehicleMovementType.Wheeled:
                    WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_striker_engine_stop, audioObject);
                    break;
                case VehicleMovementType.Tracked:
                    WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_tank_engine_stop, audioObject);
                    break;
                case VehicleMovementType.Hovered:
                    WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_striker_engine_stop, audioObject);
                    break;
                case VehicleMovementType.Aerospace:
                    break;
            }
        }

        protected override void Update()
        {
            base.Update();
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
        }

        public override Vector3 GetHitPosition(int location)
        {
            // Turret, Front, Rear, None and Invalid resolve to TurretLOS, Left and Right to their
            // side points; any other value logs an error and falls back to the combatant's current
            // position.
            VehicleChassisLocations chassisLocation = (VehicleChassisLocations) location;
            switch (chassisLocation)
            {
                case VehicleChassisLocations.Turret:
                case VehicleChassisLocations.Front:
                case VehicleChassisLocations.Rear:
                    return this.TurretLOS.position;
                case VehicleChassisLocations.Left:
                    return this.LeftSideLOS.position;
                case VehicleChassisLocations.Right:
                    return this.RightSideLOS.position;
                case VehicleChassisLocations.None:
                case VehicleChassisLocations.Invalid:
                    return this.TurretLOS.position;
                default:
                    Debug.LogError("GetHitPosition had an invalid VehicleChassisLocation: " + chassisLocation);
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
            // Int Random.Range(0, 2) yields 0 or 1, an even split between the two sides.
            if (UnityEngine.Random.Range(0, 2) == 0)
            {
                // In Unity a positive yaw turns the shot to the attacker's right, which matches
                // RightSideLOS. A negative yaw pairs with the left side.
                result = this.RightSideLOS.position;
                yaw = UnityEngine.Random.Range(minYaw, maxYaw);
            }
            else
            {
                result = this.LeftSideLOS.position;
                yaw = UnityEngine.Random.Range(-maxYaw, -minYaw);
            }

            // Rotating the attacker-to-side vector about the attacker keeps its length, so the
            // miss stays at that distance but swings further out; with the side point 100 units
            // away and a 10° yaw it moves about 17 units.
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
            // The floatie is not gated by WasDespawned, so a method such as DespawnedEscaped still
            // shows its text before the return below.
            PlayDeathFloatie(deathMethod);

            // Despawned actors skip the engine stop, animation, effects, scorch and the IsDead
            // flag below.
            if (this.parentActor.WasDespawned)
            {
                return;
            }

            // Same movement-type mapping as StopPersistentAudio, posted again here so a destroyed
            // vehicle's engine falls silent.
            switch (parentVehicle.VehicleDef.Chassis.movementType)
            {
                case VehicleMovementType.Wheeled:
                    WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_striker_engine_stop, audioObject);
                    break;
                case VehicleMovementType.Tracked:
                    WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_tank_engine_stop, audioObject);
                    break;
                case VehicleMovementType.Hovered:
                    WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_striker_engine_stop, audioObject);
                    break;
                case VehicleMovementType.Aerospace:
                    break;
            }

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

            // Create the dead body effect
            PlayVFX(8, this.parentCombatant.Combat.Constants.VFXNames.deadMechLoop, true, Vector3.zero);
        }

        public override MechDestructibleObject GetDestructibleObject(int location)
        {
            return vehicleDestructible;
        }

        public override Transform GetVFXTransform(int location)
        {
            // Every case below assigns the result, so this initial value is only a starting point;
            // values outside Turret, Left and Right end at BodyAttach.
            Transform vfxTransform = this.BodyAttach;
            switch ((VehicleChassisLocations) location)
            {
                case VehicleChassisLocations.Turret:
                    // Chassis without a turret put turret-location effects on the body instead of
                    // TurretLOS.
                    if (this.parentVehicle.VehicleDef.Chassis.HasTurret)
                    {
                        vfxTransform = this.TurretLOS;
                    }
                    else
                    {
                        vfxTransform = this.BodyAttach;
                    }

                    break;
                case VehicleChassisLocations.Left:
                    vfxTransform = this.LeftSideLOS;
                    break;
                case VehicleChassisLocations.Right:
                    vfxTransform = this.RightSideLOS;
                    break;
                default:
                    vfxTransform = this.BodyAttach;
                    break;
            }

            return vfxTransform;
        }

        public override void PlayVFX(int location, string vfxName, bool attached, Vector3 lookAtPos, bool oneShot = false, float duration = -1f)
        {
            base.PlayVFX(location, vfxName, attached, lookAtPos, oneShot, duration);

            // Do not play *any* VFX if we're displaying a mesh of a blip.
            if (this.BlipDisplayed)
            {
                return;
            }

            // Allow us to just put in the chassisLocation
            VehicleChassisLocations loc = (VehicleChassisLocations) location;
            // Only values strictly between None and All pass; anything else logs and spawns
            // nothing, though base.PlayVFX has already run.
            if (loc <= VehicleChassisLocations.None || loc >= VehicleChassisLocations.All)
            {
                Debug.LogError("Location out of bounds for VFX " + vfxName + ", location: " + location, this);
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

        public override void PlayComponentDestroyedVFX(int location, Vector3 attackDirection)
        {
            string componentDestructVFX = string.Empty;
            AudioEventList_vehicle componentDestructAudio = AudioEventList_vehicle.vehicle_explosion_a;
            // Int Random.Range(0, 4) gives 0–3 with equal odds: 0 plays A with explosion_a, 1 B
            // with explosion_b, 2 C with explosion_a, 3 D with explosion_b.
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

            // One-shot and unattached, then the matching explosion sound is posted on this
            // vehicle's audio object.
            this.PlayVFX(location, componentDestructVFX, false, Vector3.zero, true);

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
            if (renderers.Count == 0) {
                // With no renderers the method stops here, so the collapse, death effect and audio
                // below are all skipped.
                Debug.LogError("No renderers");
                return;
            }
            // A null first renderer or material only skips the material swap, since
            // InitDestructMaterial clones renderers[0]; the collapse, effect and audio still run.
            if (renderers[0] == null || renderers[0].sharedMaterial == null) {
                Debug.LogError("Error in VehicleRepresentation - null renderer or sharedMaterial found!");
            } else {
                // Returns at once when Init already built the clone, so every renderer ends up
                // sharing that one damaged material.
                InitDestructMaterial();
                foreach (var render in renderers) {
                    render.sharedMaterial = destructMaterial;
                }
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
            // Death methods not listed below keep this default text.
            string messageText = "DESTROYED";
            switch (deathMethod)
            {
                case DeathMethod.AmmoExplosion:
                    messageText = "AMMO EXPLOSION";
                    break;
                case DeathMethod.CenterTorsoDestruction:
                    messageText = "CENTER TORSO DESTROYED";
                    break;
                case DeathMethod.VehicleLocationDestroyed:
                    messageText = "VEHICLE DESTROYED";
                    break;
                case DeathMethod.CockpitDestroyed:
                    messageText = "COCKPIT DESTROYED";
                    break;
                case DeathMethod.HeadDestruction:
                    // On a vehicle, head destruction is reported as the turret being destroyed.
                    messageText = "TURRET DESTROYED";
                    break;
                case DeathMethod.PilotKilled:
                    messageText = "CREW KILLED";
                    break;
                case DeathMethod.EngineDestroyed:
                    messageText = "ENGINE DESTROYED";
                    break;
                case DeathMethod.GyroDestroyed:
                    messageText = "GYRO DESTROYED";
                    break;
                case DeathMethod.VitalComponentDestroyed:
                    messageText = "VITAL COMPONENT DESTROYED";
                    break;
                case DeathMethod.LegDestruction:
                    messageText = "LOCOMOTION DESTROYED";
                    break;
                case DeathMethod.PilotEjection:
                    messageText = "PILOT EJECTED";
                    break;
                // The two NoMessage methods return before publishing, so no floatie appears for
                // them.
                case DeathMethod.PilotEjectionNoMessage:
                    return;
                case DeathMethod.PilotEjectionActorDisabled:
                    messageText = "VEHICLE DISABLED";
                    break;
                case DeathMethod.DespawnedNoMessage:
                    return;
                case DeathMethod.DespawnedEscaped:
                    messageText = "EXTRACTED";
                    break;
           }

            // Source and target are both this vehicle's GUID.
            FloatieMessage message = new FloatieMessage(this.parentCombatant.GUID, this.parentCombatant.GUID,
                messageText, FloatieMessage.MessageNature.CriticalHit);
            this.parentCombatant.Combat.MessageCenter.PublishMessage(message);
        }

        public override void OnFootFall(int leftFoot)
        {
            base.OnFootFall(leftFoot);

            // While either blip object is active, movement audio stops once on the change from
            // visible and the footfall effects below are skipped.
            if (this.BlipObjectIdentified.activeSelf || this.BlipObjectUnknown.activeSelf)
            {
                if (lastStateWasVisible)
                {
                    lastStateWasVisible = false;
                    // Stop moving audio.
                    switch (parentVehicle.VehicleDef.Chassis.movementType)
                    {
                        case VehicleMovementType.Wheeled:
                            WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_striker_stop, audioObject);
                            break;
                        case VehicleMovementType.Tracked:
                            WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_tank_stop, audioObject);
                            break;
                        case VehicleMovementType.Hovered:
                            WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_striker_stop, audioObject);
                            break;
                    }                    
                }
                // Do not play footstep vfx/audio while this unit is a blip.
                return;
            }

            // When neither blip nor the vehicle mesh is active, a footfall does nothing at all.
            if (this.VisibleObject.activeSelf)//checking for the actual vehicle
            {
                if (!lastStateWasVisible)
                {
                    lastStateWasVisible = true;
                    // Start moving audio.
                    switch (parentVehicle.VehicleDef.Chassis.movementType)
                    {
                        case VehicleMovementType.Wheeled:
                            WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_striker_start, audioObject);
                            break;
                        case VehicleMovementType.Tracked:
                            WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_tank_start, audioObject);
                            break;
                        case VehicleMovementType.Hovered:
                            WwiseManager.PostEvent<AudioEventList_vehicle>(AudioEventList_vehicle.vehicle_striker_start, audioObject);
                            break;
                    }
                }
                // A point one unit ahead of the vehicle, so the dust faces its direction of
                // travel.
                Vector3 lookAtPos = this.thisTransform.position + this.thisTransform.forward;
                // The effect name is footfallBase with the current terrain's particle name
                // appended, spawned one-shot at the rear anchor.
                this.PlayVFXAt(this.rearVFXTransform, Vector3.zero, string.Format("{0}{1}",this.parentActor.Combat.Constants.VFXNames.footfallBase, this.terrainImpactParticleName), false, lookAtPos, true, -1f);

                // Only wood surfaces get the extra rustle; every other surface ends after the
                // dust.
                if (currentSurfaceType != AudioSwitch_surface_type.wood)
                {
                    return;
                }

                // Routed through PlayVFX at location 1, so it also goes through the blip and
                // location range checks.
                PlayVFX(1, "vfxPrfPrtl_envTreeRustle_vHigh", false, Vector3.zero, true);
            }
        }

        public override void OnAudioEvent(string audioEvent)
        {
            base.OnAudioEvent(audioEvent);

            // Sound is skipped while a blip is shown or the vehicle mesh is hidden.
            if (this.BlipObjectIdentified.activeSelf || this.BlipObjectUnknown.activeSelf || !this.VisibleObject.activeSelf)
            {
                return;
            }

            if (string.IsNullOrEmpty(audioEvent))
            {
                Debug.LogError("AnimationEvent OnAudioEvent got an invalid audioEvent name: ");
                return;
            }

            // The first underscore part picks the event list: "vehicle_explosion_a" splits to
            // "vehicle", giving "AudioEventList_vehicle_vehicle_explosion_a"; a name with no
            // underscore is rejected.
            string[] nameParts = audioEvent.Split('_');
            if (nameParts.Length < 2)
            {
                Debug.LogError("AnimationEvent OnAudioEvent got an invalid audioEvent name: " + audioEvent);
                return;
            }

            string soundName = string.Format("AudioEventList_{0}_{1}", nameParts[0], audioEvent);

            WwiseManager.PostEvent(soundName, audioObject);
        }
    }
}
