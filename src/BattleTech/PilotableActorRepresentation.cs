/*
 * Stands in for a unit's scene object, turning effect, animation and audio calls into recorded
 * state rather than drawing. That state includes which lasting effects are on, the fade and
 * highlight, the last impact location and count, death, and whether lasting audio plays. Init must
 * run first: it ties the object to its actor and fills in the transform, animator and visible
 * object when none were set. Subclasses override the virtual hooks per unit kind; most base
 * versions here do nothing.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// The scene object of a unit (vehicle, turret). Effects, animation and audio calls only
    /// record state (which persistent effects are on, blip or full view, death) since there is
    /// no renderer; the unit classes and their representations read that state back.
    /// </summary>
    public class PilotableActorRepresentation : GameRepresentation
    {
        /// <summary>
        /// VisibleObject is the full view; the two blip objects are the reduced views whose active
        /// state BlipDisplayed reads.
        /// </summary>
        public GameObject VisibleObject;
        public GameObject BlipObjectIdentified;
        public GameObject BlipObjectUnknown;
        public Animator thisAnimator;
        public Transform thisTransform;
        public string terrainImpactParticleName = string.Empty;
        /// <summary>
        /// Keys name the lasting effects currently on; values are left null because no particle
        /// objects are created.
        /// </summary>
        public List<string> persistentDmgList = new List<string>();
        public Dictionary<string, GameObject> persistentVFXParticles = new Dictionary<string, GameObject>();
        public AudioSwitch_surface_type currentSurfaceType;
        public List<WeaponRepresentation> weaponReps = new List<WeaponRepresentation>();
        public PilotRepresentation pilotRep;

        /// <summary>
        /// Read-only view of the field; RefreshSurfaceType does nothing, so it keeps whatever was
        /// assigned to currentSurfaceType.
        /// </summary>
        public AudioSwitch_surface_type CurrentSurfaceType
        {
            get { return this.currentSurfaceType; }
        }

        public AbstractActor parentActor
        {
            // Null when the combatant is not an AbstractActor, so callers must check before use.
            get { return this._parentCombatant as AbstractActor; }
        }

        public bool IsDead { get; protected set; }

        public bool BlipDisplayed
        {
            get
            {
                // True when either blip exists and is itself active; activeSelf ignores whether
                // its parents are active.
                return (this.BlipObjectIdentified != null && this.BlipObjectIdentified.activeSelf)
                    || (this.BlipObjectUnknown != null && this.BlipObjectUnknown.activeSelf);
            }
        }

        public float FadeAmount { get; private set; }

        public Color HighlightColor { get; private set; }

        public bool PersistentAudioPlaying { get; private set; }

        public void Init(AbstractActor actor, Transform parentTransform, bool isParented)
        {
            // A null actor is passed on with an empty display name, and the GUID step below is
            // skipped.
            this.Init(actor, parentTransform, isParented, false, actor != null ? actor.DisplayName : string.Empty);
            this.thisTransform = base.transform;
            // Components set beforehand are kept; lookups happen only for missing ones, and the
            // object itself serves as the visible view.
            if (this.thisAnimator == null)
            {
                this.thisAnimator = base.GetComponent<Animator>();
            }
            if (this.VisibleObject == null)
            {
                this.VisibleObject = base.gameObject;
            }
            // The true argument includes inactive children, so a hidden revealer still gets the
            // actor's GUID.
            FogOfWarRevealatron revealatron = base.GetComponentInChildren<FogOfWarRevealatron>(true);
            if (revealatron != null && actor != null)
            {
                revealatron.GUID = actor.GUID;
            }
        }

        public void SetHighlightColor(CombatGameState combat, Team team)
        {
            // Friendly only when combat and team are both present and the hostility matrix says
            // so; anything else, including missing data, gives red.
            bool friendly = combat != null && team != null && combat.HostilityMatrix.IsLocalPlayerFriendly(team.GUID);
            this.HighlightColor = friendly ? Color.blue : Color.red;
        }

        public void FadeIn(float duration)
        {
            // The duration is ignored: the fade jumps to full at once.
            this.FadeAmount = 1f;
        }

        public void RefreshEdgeCache()
        {
        }

        public void RefreshSurfaceType(bool forceUpdate)
        {
        }

        /// <summary>
        /// Both blips move together so switching between identified and unknown shows no jump;
        /// absent blips are skipped.
        /// </summary>
        public void SetBlipPositionRotation(Vector3 position, Quaternion rotation)
        {
            if (this.BlipObjectIdentified != null)
            {
                this.BlipObjectIdentified.transform.position = position;
                this.BlipObjectIdentified.transform.rotation = rotation;
            }
            if (this.BlipObjectUnknown != null)
            {
                this.BlipObjectUnknown.transform.position = position;
                this.BlipObjectUnknown.transform.rotation = rotation;
            }
        }

        public virtual Transform GetVFXTransform(int location)
        {
            // Every location maps to this object's own transform unless a subclass overrides it.
            return base.transform;
        }

        public virtual void PlayVFX(int location, string vfxName, bool attached, Vector3 lookAtPos, bool oneShot = false, float duration = -1f)
        {
            // Plays at the location's transform with no offset.
            this.PlayVFXAt(this.GetVFXTransform(location), Vector3.zero, vfxName, attached, lookAtPos, oneShot, duration);
        }

        /// <summary>A lasting (not one-shot) effect is remembered by name until stopped.</summary>
        public void PlayVFXAt(Transform parentTransform, Vector3 offset, string vfxName, bool attached, Vector3 lookAtPos, bool oneShot, float duration)
        {
            // One-shot effects and empty names leave no record, so only lasting effects can later
            // be stopped.
            if (string.IsNullOrEmpty(vfxName) || oneShot)
            {
                return;
            }
            if (!this.persistentVFXParticles.ContainsKey(vfxName))
            {
                // A name already on is not added twice, so one StopManualPersistentVFX call clears
                // it however often it was played.
                this.persistentVFXParticles.Add(vfxName, null);
            }
        }

        public void StopManualPersistentVFX(string vfxName)
        {
            if (vfxName != null)
            {
                // Removing a name that is not on does nothing.
                this.persistentVFXParticles.Remove(vfxName);
            }
        }

        /// <summary>The breakable part of the model at a location; none unless a unit kind has them.</summary>
        public virtual MechDestructibleObject GetDestructibleObject(int location)
        {
            return null;
        }

        public virtual void PlayPersistentDamageVFX(int location)
        {
        }

        public virtual void PlayComponentDestroyedVFX(int location, Vector3 attackDirection)
        {
        }

        public virtual void PlayDeathVFX(DeathMethod deathMethod, int location)
        {
        }

        public virtual void PlayFireAnim(AttackSourceLimb sourceLimb, int recoilStrength)
        {
        }

        /// <summary>The location hit by the last impact reaction played (none before the first).</summary>
        public int LastImpactLocation { get; private set; }

        public int ImpactsPlayed { get; private set; }

        /// <summary>The unit's reaction to a shot landing: records which location was hit.</summary>
        public virtual void PlayImpactAnim(WeaponHitInfo hitInfo, int hitIndex, Weapon weapon, MeleeAttackType meleeType, float cumulativeDamage)
        {
            // Out-of-range or missing hit data leaves LastImpactLocation unchanged. With three hit
            // locations and hitIndex 3 nothing is recorded, yet ImpactsPlayed still rises.
            if (hitInfo.hitLocations != null && hitIndex >= 0 && hitIndex < hitInfo.hitLocations.Length)
            {
                this.LastImpactLocation = hitInfo.hitLocations[hitIndex];
            }
            this.ImpactsPlayed++;
        }

        /// <summary>Turns the model back to the unit's own facing (after aiming at a target).</summary>
        public virtual void ReturnToNeutralFacing()
        {
            AbstractActor actor = this.parentActor;
            if (actor != null)
            {
                // Without an actor the rotation stays as it is.
                base.transform.rotation = actor.CurrentRotation;
            }
        }

        public virtual void HandleDeath(DeathMethod deathMethod, int location)
        {
            // Set before PlayDeathVFX so an override already sees the unit as dead.
            this.IsDead = true;
            this.PlayDeathVFX(deathMethod, location);
        }

        public virtual void OnAudioEvent(string audioEvent)
        {
        }

        public virtual void OnFootFall(int leftFoot)
        {
        }

        public virtual void StartPersistentAudio()
        {
            // Only the flag changes; no sound is started.
            this.PersistentAudioPlaying = true;
        }

        public virtual void StopPersistentAudio()
        {
            this.PersistentAudioPlaying = false;
        }
    }
}
