/*
 * Runs a melee attack's visual and audio effect, taking impact timing from animation events
 * instead of a travelling projectile. Fire subscribes to attack-sequence animation events, reads
 * the melee type and goes through an instant pre-fire into Firing. DFA impacts play at once, one
 * per shot; other non-charge types wait for a matching animation message, with a 30-second timeout
 * as a fallback. OnImpact moves to WaitingForImpact, where t runs up to 1. OnComplete then
 * resolves damage, publishes the completion messages and unsubscribes.
 */
using System;
using BattleTech;
using UnityEngine;

[Serializable]
public class MeleeEffect : WeaponEffect
{
    /// <summary>
    /// Read from the attack sequence in Fire; it chooses the impact path, the sound events and the
    /// camera shake.
    /// </summary>
    private MeleeAttackType meleeAttackType;

    /// <summary>
    /// Timeout in seconds for waiting in Firing; Update uses the literal 30f, which has the same
    /// value.
    /// </summary>
    private const float animTimeout = 30f;

    /// <summary>
    /// Seconds spent in the current state; it is reset by Fire, PlayPreFire, PlayProjectile and
    /// OnImpact.
    /// </summary>
    private float timeInCurrentState;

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
        // Worked out once in Start: projectileSpeed 2 gives duration 2 and rate 0.5, while 0 or
        // less gives duration 1.
        this.duration = this.projectileSpeed;
        if (this.duration <= 0f)
        {
            this.duration = 1f;
        }
        this.rate = 1f / this.duration;
    }

    public override void Fire(WeaponHitInfo hitInfo, int hitIndex = 0, int emitterIndex = 0)
    {
        // The subscription lasts until OnComplete removes it; the new delegate for the same method
        // and instance compares equal, so the removal matches this one.
        this.weapon.parent.Combat.MessageCenter.AddSubscriber(MessageCenterMessageType.OnAttackSequenceAnimationEvent, new ReceiveMessageCenterMessage(this.MeleeImpactMessage));
        base.Fire(hitInfo, hitIndex, emitterIndex);
        AttackDirector.AttackSequence attackSequence = UnityGameInstance.BattleTechGame.Combat.AttackDirector.GetAttackSequence(hitInfo.attackSequenceId);
        this.meleeAttackType = attackSequence.meleeAttackType;
        this.timeInCurrentState = 0f;
        this.PlayPreFire();
    }

    protected override void PlayPreFire()
    {
        base.PlayPreFire();
        this.timeInCurrentState = 0f;
        // No pre-fire delay: completion is signalled at once, and that leads straight into
        // PlayProjectile.
        this.OnPreFireComplete();
    }

    protected override void PlayMuzzleFlash()
    {
        base.PlayMuzzleFlash();
    }

    protected override void PlayProjectile()
    {
        this.PlayMuzzleFlash();
        this.t = 0f;
        this.timeInCurrentState = 0f;
        this.currentState = WeaponEffectState.Firing;
        if (this.weapon.parent.GameRep != null)
        {
            MeleeAttackType meleeAttackType = this.meleeAttackType;
            // Charge and the other non-DFA types play nothing here, so their impact comes from
            // MeleeImpactMessage or the timeout. DFA plays one impact per shot, advancing hitIndex
            // each time: 3 shots use indices 0, 1 and 2.
            if (meleeAttackType != MeleeAttackType.Charge)
            {
                if (meleeAttackType == MeleeAttackType.DFA)
                {
                    for (int i = 0; i < this.weapon.ShotsWhenFired; i++)
                    {
                        this.PlayImpact();
                        this.hitIndex++;
                    }
                }
            }
        }
    }

    protected override void PlayImpact()
    {
        base.PlayImpact();
    }

    protected override void Update()
    {
        base.Update();
        if (this.currentState == WeaponEffectState.Firing)
        {
            // Uses raw frame time, not the progressive attack delta, so the timeout is measured in
            // real seconds.
            this.timeInCurrentState += Time.deltaTime;
            if (this.timeInCurrentState > 30f)
            {
                AttackDirector.AttackSequence attackSequence = UnityGameInstance.BattleTechGame.Combat.AttackDirector.GetAttackSequence(this.hitInfo.attackSequenceId);
                WeaponEffect.logger.LogError(string.Concat(new object[]
                {
                    "Anim timeout for melee attack ",
                    this.meleeAttackType.ToString(),
                    ", time: ",
                    this.timeInCurrentState,
                    ", timeout: ",
                    30f,
                    ", attacker: ",
                    attackSequence.attacker.DisplayName,
                    ", target: ",
                    attackSequence.target.DisplayName
                }));
                // Forces the impact when no animation event came within 30 seconds.
                this.PlayImpact();
            }
        }
        if (this.currentState == WeaponEffectState.WaitingForImpact)
        {
            // Completion waits until t reaches 1; until then t grows by the rate times the
            // progressive delta.
            if (this.t >= 1f)
            {
                this.OnComplete();
            }
            else
            {
                this.t += this.rate * base.Combat.StackManager.GetProgressiveAttackDeltaTime(this.t);
            }
        }
    }

    public void RotateToFaceComplete(int stackItemUID, int sequenceId)
    {
        // Calls for other attack sequences are ignored.
        if (sequenceId != this.hitInfo.attackSequenceId)
        {
            return;
        }
        this.OnPreFireComplete();
    }

    protected override void OnPreFireComplete()
    {
        base.OnPreFireComplete();
        this.PlayProjectile();
    }

    protected override void OnImpact(float hitDamage = 0f)
    {
        float hitDamage2 = this.weapon.DamagePerShotAdjusted(this.weapon.parent.occupiedDesignMask);
        this.PlayImpactAudio();
        base.OnImpact(hitDamage2);
        // Leaving Firing stops the timeout check and starts the countdown to OnComplete.
        this.currentState = WeaponEffectState.WaitingForImpact;
        this.t = 0f;
        this.timeInCurrentState = 0f;
    }

    private void ResolveDamage()
    {
        AttackSequenceResolveDamageMessage message = new AttackSequenceResolveDamageMessage(this.hitInfo);
        base.Combat.MessageCenter.PublishMessage(message);
    }

    protected override void PlayImpactAudio()
    {
        Mech mech = this.weapon.parent as Mech;
        // Locations 0 and 65536 both take the miss branch; any other location plays a hit.
        if (this.hitInfo.hitLocations[this.hitIndex] != 0 && this.hitInfo.hitLocations[this.hitIndex] != 65536)
        {
            if (this.weapon.parent.GameRep != null)
            {
                AudioSwitch_surface_type state = AudioSwitch_surface_type.metal;
                AbstractActor abstractActor = this.weapon.parent.Combat.AttackDirector.GetHitInfoTarget(this.hitInfo) as AbstractActor;
                // The internal-structure surface is chosen only when the target is an actor with
                // no armor left at that location; otherwise metal is used.
                if (abstractActor != null && abstractActor.ArmorForLocation(this.hitInfo.hitLocations[this.hitIndex]) <= 0f)
                {
                    state = AudioSwitch_surface_type.mech_internal_structure;
                }
                else
                {
                    state = AudioSwitch_surface_type.metal;
                }
                WwiseManager.SetSwitch<AudioSwitch_surface_type>(state, this.parentAudioObject);
                if (this.meleeAttackType == MeleeAttackType.DFA || this.meleeAttackType == MeleeAttackType.Stomp)
                {
                    WwiseManager.PostEvent<AudioEventList_on>(AudioEventList_on.on_ground_impact_hit, this.parentAudioObject, null, null);
                }
                else
                {
                    WwiseManager.PostEvent<AudioEventList_on>(AudioEventList_on.on_melee_impact, this.parentAudioObject, null, null);
                }
                if (this.weapon.parent.team.LocalPlayerControlsTeam)
                {
                    AudioEventManager.PlayAudioEvent("audioeventdef_musictriggers_combat", "melee_hit", null, null);
                }
            }
            if (this.meleeAttackType == MeleeAttackType.DFA)
            {
                // Shake strength is tonnage times the relative constant plus the absolute one: 60
                // tons, 0.01 and 0.4 give 1.0. This happens even without a GameRep.
                CameraControl.Instance.AddCameraShake(mech.tonnage * Combat.Constants.CombatUIConstants.ScreenShakeDFARelativeMod + Combat.Constants.CombatUIConstants.ScreenShakeDFAAbsoluteMod, 1f, mech.CurrentPosition);
            }
            else
            {
                CameraControl.Instance.AddCameraShake(mech.tonnage * Combat.Constants.CombatUIConstants.ScreenShakeMeleeDamageRelativeMod + Combat.Constants.CombatUIConstants.ScreenShakeMeleeDamageAbsoluteMod, 1f, mech.CurrentPosition);
            }
        }
        else if (this.weapon.parent.GameRep != null)
        {
            // On a miss, the sound uses the surface the attacker is standing on.
            WwiseManager.SetSwitch<AudioSwitch_surface_type>(mech.GameRep.CurrentSurfaceType, this.parentAudioObject);
            if (this.meleeAttackType == MeleeAttackType.DFA || this.meleeAttackType == MeleeAttackType.Stomp)
            {
                WwiseManager.PostEvent<AudioEventList_on>(AudioEventList_on.on_ground_impact_miss, this.parentAudioObject, null, null);
            }
        }
    }

    protected override void OnComplete()
    {
        // Damage is resolved before the pre-fire-complete and weapon-complete messages are
        // published, and the animation-event subscription is dropped last.
        this.FiringComplete = true;
        this.currentState = WeaponEffectState.Complete;
        this.ResolveDamage();
        AttackSequenceWeaponPreFireCompleteMessage message = new AttackSequenceWeaponPreFireCompleteMessage(this.hitInfo.stackItemUID, this.hitInfo.attackSequenceId, this.hitInfo.attackGroupIndex, this.hitInfo.attackWeaponIndex);
        base.Combat.MessageCenter.PublishMessage(message);
        AttackSequenceWeaponCompleteMessage message2 = new AttackSequenceWeaponCompleteMessage(this.hitInfo.stackItemUID, this.hitInfo.attackSequenceId, this.hitInfo.attackGroupIndex, this.hitInfo.attackWeaponIndex);
        base.Combat.MessageCenter.PublishMessage(message2);
        this.weapon.parent.Combat.MessageCenter.RemoveSubscriber(MessageCenterMessageType.OnAttackSequenceAnimationEvent, new ReceiveMessageCenterMessage(this.MeleeImpactMessage));
    }

    public override void Reset()
    {
        base.Reset();
    }

    public void MeleeImpactMessage(MessageCenterMessage message)
    {
        // Assumes every message of this type is an animation event message; events for other
        // sequences are ignored. DFA is skipped because its impacts were already played in
        // PlayProjectile.
        AttackSequenceAnimationEventMessage attackSequenceAnimationEventMessage = (AttackSequenceAnimationEventMessage)message;
        if (attackSequenceAnimationEventMessage.attackSequenceId != this.hitInfo.attackSequenceId)
        {
            return;
        }
        if (this.meleeAttackType != MeleeAttackType.DFA)
        {
            this.PlayImpact();
        }
    }
}
