/*
 * Creates attack sequences, runs them and routes messages to them, each keyed by an id the
 * director hands out. CreateAttackSequence subscribes the director's three handlers to the
 * MessageCenter and registers the sequence. PerformAttack then runs it, and the director's
 * handlers forward each impact, damage-resolution and weapon-complete message to the sequence
 * named in it. A sequence walks its weapons with a cursor (group, slot and, for weapons played by
 * an effect, shot), so FireNextWeapon and OnAttackSequenceWeaponComplete hand control back and
 * forth until the last weapon leads to Finish. Finish removes the sequence from the director,
 * which is what IsAnyAttackSequenceActive reports on; later messages for that id are dropped.
 */
using System;
using System.Collections.Generic;
using BattleTech.AttackDirectorHelpers;
using UnityEngine;
using ZENVORIA.Logging;

namespace BattleTech
{
    /// <summary>
    /// Runs attacks. An AttackSequence is one attacker firing a set of weapons at one target: every
    /// weapon's shots are rolled against the to-hit chance, hits get a location from the target's
    /// hit table, ammunition is spent and the weapons' heat builds up on the attacker. The shots
    /// then land in order (AttackSequenceImpactMessage: the target takes the damage at the
    /// location) and each weapon's damage is resolved (AttackSequenceResolveDamageMessage); the
    /// MessageCoordinator keeps impacts and resolutions in the order they were rolled. A weapon
    /// whose representation holds an effect plays it instead, and the effect's own messages land
    /// the shots and complete the weapon over the following frames. Finally the target resolves
    /// the whole attack (a unit flagged dead dies), the attack is announced complete and leaves
    /// the director's list.
    /// </summary>
    public class AttackDirector
    {
        /// <summary>
        /// PerformAttack writes one line here for each attack it starts.
        /// </summary>
        public static readonly ILog attackLogger = Logger.GetLogger("CombatLog.Attacks");

        /// <summary>
        /// One attacker's attack on one target, with its state built in order: the constructor
        /// stores the weapons, Execute rolls the hit info and records the target's armor and
        /// structure, the handlers advance the weapon cursor, and Finish fills in the damage totals
        /// and removes the sequence from the director.
        /// </summary>
        public class AttackSequence
        {
            /// <summary>
            /// Unique within its director (taken from nextSequenceId, starting at 1); the director
            /// finds the sequence for each incoming message by it.
            /// </summary>
            public readonly int id;
            /// <summary>
            /// Passed through to every published message and to DecrementAmmo.
            /// </summary>
            public readonly int stackItemUID;
            public readonly AbstractActor attacker;
            public readonly ICombatant target;
            public readonly Vector3 attackPosition;
            public readonly Quaternion attackRotation;
            public readonly MeleeAttackType meleeAttackType;
            /// <summary>
            /// Cast to ArmorLocation when hit locations are rolled; the default 0 is
            /// ArmorLocation.None.
            /// </summary>
            public readonly int calledShotLocation;
            public readonly bool isMoraleAttack;

            /// <summary>
            /// The weapons by group (one group per call of AddWeaponGroup) and slot.
            /// </summary>
            public readonly List<List<Weapon>> sortedWeapons = new List<List<Weapon>>();

            /// <summary>
            /// Has the same shape as sortedWeapons and is built by GenerateHitInfo. A null entry
            /// means the weapon rolled nothing (it couldn't fire or got no shots), and
            /// FireNextWeapon skips it without adding heat or sending messages.
            /// </summary>
            public WeaponHitInfo?[][] weaponHitInfo;

            public AttackDirection attackDirection;

            /// <summary>
            /// The attacker can't see the target itself and fires on a spotter's sight.
            /// </summary>
            public bool indirectFire;

            /// <summary>
            /// Attack statistics: the impact handler counts hits and sets the heat flag, Finish
            /// sets the damage flags from the armor and structure totals, and attackTotalShotsFired
            /// counts every shot of every weapon that fired, hit or miss.
            /// </summary>
            public bool attackDidDamage;
            public bool attackDamagedStructure;
            public bool attackDestroyedAnyLocation;
            public bool attackDestroyedWeapon;
            public bool attackCausedAmmoExplosion;
            public bool attackDealtHeatDamage;
            public bool attackCausedKnockdown;
            public bool attackCrits;
            public float attackArmorDamage;
            public float attackStructureDamage;
            public int attackTotalShotsHit;
            public int attackTotalShotsFired;
            public List<string> attackWeaponCrits = new List<string>();
            public List<string> attackAmmoCrits = new List<string>();

            /// <summary>
            /// False until Finish sets it from the coordinator's VerifyAllMessagesComplete.
            /// </summary>
            public bool CoordinatedMesssagesSuccessful { get; private set; }

            /// <summary>
            /// Set in Finish just before the end messages are published.
            /// </summary>
            public bool IsComplete { get; private set; }

            private readonly AttackDirector director;
            /// <summary>
            /// Holds impact and resolve messages that arrive out of their rolled order; Execute
            /// must initialize it with the hit info before any weapon fires.
            /// </summary>
            private readonly MessageCoordinator messageCoordinator = new MessageCoordinator();

            /// <summary>
            /// Weapon cursor for the group and slot being fired; it persists between FireNextWeapon
            /// calls so an effect's complete message can resume the loop where it stopped.
            /// </summary>
            private int currentGroup;
            private int currentSlot;
            /// <summary>
            /// Used only for a weapon played by an effect: the shot the effect is on, and the
            /// highest shot index whose impact has arrived (-1 for none), so a multi-shot effect
            /// doesn't fire shots it already landed.
            /// </summary>
            private int currentShot;
            private int lastImpactShot;
            /// <summary>
            /// Set only while a weapon's effect is playing; the weapon-complete handler ignores
            /// messages while it is null, and the impact handler tracks lastImpactShot only while
            /// it is set.
            /// </summary>
            private WeaponEffect currentEffect;
            /// <summary>
            /// The target's summed armor and structure after the rolls and before any shot lands;
            /// Finish subtracts the current values from these.
            /// </summary>
            private float armorBefore;
            private float structureBefore;

            public AttackSequence(AttackDirector director, int id, int stackItemUID, AbstractActor attacker, ICombatant target, Vector3 attackPosition, Quaternion attackRotation, List<Weapon> selectedWeapons, MeleeAttackType meleeAttackType, int calledShotLocation, bool isMoraleAttack)
            {
                this.director = director;
                this.id = id;
                this.stackItemUID = stackItemUID;
                this.attacker = attacker;
                this.target = target;
                this.attackPosition = attackPosition;
                this.attackRotation = attackRotation;
                this.meleeAttackType = meleeAttackType;
                this.calledShotLocation = calledShotLocation;
                this.isMoraleAttack = isMoraleAttack;
                // A null or empty weapon list adds no group, so Execute finds no groups and goes
                // straight to Finish.
                if (selectedWeapons != null && selectedWeapons.Count > 0)
                {
                    this.sortedWeapons.Add(new List<Weapon>(selectedWeapons));
                }
            }

            private CombatGameState Combat
            {
                get { return this.director.combat; }
            }

            /// <summary>
            /// These three flags only go from false to true; Finish can also set the first two from
            /// the armor and structure totals.
            /// </summary>
            public void FlagAttackDidDamage()
            {
                this.attackDidDamage = true;
            }

            public void FlagAttackDamagedStructure()
            {
                this.attackDamagedStructure = true;
            }

            public void FlagAttackDestroyedWeapon()
            {
                this.attackDestroyedWeapon = true;
            }

            /// <summary>
            /// Rolls every weapon's shots (spending ammunition); a weapon that can't fire gets no
            /// hit info.
            /// </summary>
            private void GenerateHitInfo()
            {
                ToHit toHit = this.Combat.ToHit;
                NetworkRandom random = this.Combat.NetworkRandom;
                // Computed once for the whole attack from the attack position and copied into
                // every weapon's hit info.
                this.attackDirection = this.Combat.HitLocation.GetAttackDirection(this.attackPosition, this.target);
                // Only a ranged attack (meleeAttackType NotSet) can be indirect; a melee attack
                // never is, even without line of sight.
                this.indirectFire = this.meleeAttackType == MeleeAttackType.NotSet && !this.attacker.HasLOSToTargetUnit(this.target);
                this.weaponHitInfo = new WeaponHitInfo?[this.sortedWeapons.Count][];
                for (int group = 0; group < this.sortedWeapons.Count; group++)
                {
                    List<Weapon> weapons = this.sortedWeapons[group];
                    this.weaponHitInfo[group] = new WeaponHitInfo?[weapons.Count];
                    for (int slot = 0; slot < weapons.Count; slot++)
                    {
                        Weapon weapon = weapons[slot];
                        // A skipped slot stays null and its ammunition isn't touched.
                        if (weapon == null || !weapon.CanFire)
                        {
                            continue;
                        }
                        // Ammunition is spent here, when the shots are rolled, before anything
                        // fires; a result of 0 or less leaves the slot null.
                        int shots = weapon.DecrementAmmo(this.stackItemUID);
                        if (shots <= 0)
                        {
                            continue;
                        }
                        WeaponHitInfo hitInfo = new WeaponHitInfo(this.stackItemUID, this.id, group, slot, this.attacker.GUID, this.target.GUID, shots);
                        hitInfo.attackDirection = this.attackDirection;
                        // One to-hit chance and one dodge chance per weapon, shared by all of its
                        // shots.
                        float chance = toHit.GetToHitChance(this.attacker, weapon, this.target, this.attackPosition, this.target.CurrentPosition, 1, this.meleeAttackType, this.isMoraleAttack);
                        float dodge = this.target.DodgeChance(this.attacker, weapon);
                        // Draws come from the shared NetworkRandom: two per shot, plus a third
                        // only for a hit against a target whose dodge chance is above 0. Changing
                        // this order or these conditions shifts every later roll.
                        for (int shot = 0; shot < shots; shot++)
                        {
                            hitInfo.toHitRolls[shot] = random.Float(0f, 1f);
                            hitInfo.locationRolls[shot] = random.Float(0f, 1f);
                            // Example: with a chance of 0.65, a roll of 0.40 hits; with dodge 0.2,
                            // a third roll of 0.15 turns it into a miss recorded in
                            // dodgeSuccesses, while a third roll of 0.5 keeps the hit.
                            bool hit = hitInfo.toHitRolls[shot] <= chance;
                            if (hit && dodge > 0f && random.Float(0f, 1f) < dodge)
                            {
                                hit = false;
                                hitInfo.dodgeSuccesses[shot] = true;
                            }
                            if (hit)
                            {
                                int location = this.target.GetHitLocation(this.attacker, this.attackPosition, hitInfo.locationRolls[shot], (ArmorLocation)this.calledShotLocation, 1f);
                                // A hit never carries MissLocation: a miss from the hit table
                                // becomes NoDamageLocation, which keeps it apart from a failed
                                // to-hit roll.
                                hitInfo.hitLocations[shot] = location == WeaponHitInfo.MissLocation ? WeaponHitInfo.NoDamageLocation : location;
                                // GetImpactPosition takes the location by ref and may change the
                                // stored entry.
                                hitInfo.hitPositions[shot] = this.target.GetImpactPosition(this.attacker, this.attackPosition, weapon, ref hitInfo.hitLocations[shot]);
                            }
                            else
                            {
                                hitInfo.hitLocations[shot] = WeaponHitInfo.MissLocation;
                                // A miss is placed at the target's current position.
                                hitInfo.hitPositions[shot] = this.target.CurrentPosition;
                            }
                            // Every shot gets Normal quality here.
                            hitInfo.hitQualities[shot] = AttackImpactQuality.Normal;
                        }
                        this.weaponHitInfo[group][slot] = hitInfo;
                    }
                }
            }

            /// <summary>
            /// Starts the attack: begin, roll, then the weapons fire in the coordinator's order
            /// (group by group, slot by slot). A weapon whose representation holds an effect plays
            /// it over the frames and the effect's impact and complete messages carry the attack
            /// on; a weapon without one resolves at once. The end follows the last weapon.
            /// </summary>
            public void Execute()
            {
                MessageCenter messageCenter = this.Combat.MessageCenter;
                messageCenter.PublishMessage(new AttackSequenceBeginMessage(this.stackItemUID, this.id));
                // The begin message goes out first, the rolls come next and the coordinator is
                // initialized with their result. The armor and structure snapshot is taken after
                // the rolls, so it records the target before any shot has landed.
                this.GenerateHitInfo();
                this.messageCoordinator.Initialize(this, this.weaponHitInfo);
                messageCenter.PublishMessage(new AttackSequenceSetupCompleteMessage(this.stackItemUID, this.id));
                this.armorBefore = this.target.SummaryArmorCurrent;
                this.structureBefore = this.target.SummaryStructureCurrent;
                this.currentGroup = 0;
                // Set to -1 because FireNextWeapon increments before its first check.
                this.currentSlot = -1;
                // With no groups, no group-begin message is sent and FireNextWeapon goes straight
                // to Finish.
                if (this.weaponHitInfo.Length > 0)
                {
                    messageCenter.PublishMessage(new AttackSequenceGroupBeginMessage(this.stackItemUID, this.id, 0));
                }
                this.FireNextWeapon();
            }

            /// <summary>
            /// Fires the weapons after the current one: heat, fire message, then either the
            /// weapon's effect starts (and the sequence waits for its complete message) or the
            /// shots' impacts, the damage resolution and the weapon's completion are sent here.
            /// </summary>
            private void FireNextWeapon()
            {
                MessageCenter messageCenter = this.Combat.MessageCenter;
                // Resumes from the saved cursor, and the first increment moves past the weapon
                // just finished. Example with groups of 2 and 1 weapons: (0,0), (0,1); slot 2 then
                // ends group 0, begins group 1 and resets the slot to -1; the increment gives
                // (1,0); slot 1 then ends group 1 and the loop exits to Finish.
                for (this.currentSlot++; this.currentGroup < this.weaponHitInfo.Length; this.currentSlot++)
                {
                    if (this.currentSlot >= this.weaponHitInfo[this.currentGroup].Length)
                    {
                        messageCenter.PublishMessage(new AttackSequenceGroupEndMessage(this.stackItemUID, this.id, this.currentGroup));
                        this.currentGroup++;
                        this.currentSlot = -1;
                        if (this.currentGroup < this.weaponHitInfo.Length)
                        {
                            messageCenter.PublishMessage(new AttackSequenceGroupBeginMessage(this.stackItemUID, this.id, this.currentGroup));
                        }
                        continue;
                    }
                    WeaponHitInfo? maybeHitInfo = this.weaponHitInfo[this.currentGroup][this.currentSlot];
                    if (!maybeHitInfo.HasValue)
                    {
                        continue;
                    }
                    WeaponHitInfo hitInfo = maybeHitInfo.Value;
                    Weapon weapon = this.sortedWeapons[this.currentGroup][this.currentSlot];
                    // Heat is added as each weapon fires, truncated to an int.
                    this.attacker.AddWeaponHeat(weapon, (int)weapon.HeatGenerated);
                    messageCenter.PublishMessage(new AttackSequenceFireMessage(this.stackItemUID, this.id, this.currentGroup, this.currentSlot));
                    this.currentEffect = weapon.weaponRep != null ? weapon.weaponRep.weaponEffect : null;
                    // The method returns here and the cursor stays on this weapon;
                    // OnAttackSequenceWeaponComplete calls FireNextWeapon again once the effect
                    // has played every shot.
                    if (this.currentEffect != null)
                    {
                        // All of the weapon's shots are counted up front, and the effect starts at
                        // shot 0.
                        this.attackTotalShotsFired += hitInfo.hitLocations.Length;
                        this.currentShot = 0;
                        this.lastImpactShot = -1;
                        this.currentEffect.Fire(hitInfo, 0, 0);
                        return;
                    }
                    messageCenter.PublishMessage(new AttackSequenceWeaponPreFireCompleteMessage(this.stackItemUID, this.id, this.currentGroup, this.currentSlot));
                    // Every shot of the weapon uses the same adjusted per-shot damage.
                    float damage = weapon.DamagePerShotAdjusted();
                    for (int shot = 0; shot < hitInfo.hitLocations.Length; shot++)
                    {
                        this.attackTotalShotsFired++;
                        messageCenter.PublishMessage(new AttackSequenceImpactMessage(hitInfo, shot, damage));
                    }
                    // Resolution follows the weapon's last impact; the coordinator holds it back
                    // while impacts are still waiting.
                    messageCenter.PublishMessage(new AttackSequenceResolveDamageMessage(hitInfo));
                    // This complete message also reaches OnAttackSequenceWeaponComplete, which
                    // ignores it because currentEffect is null on this path.
                    messageCenter.PublishMessage(new AttackSequenceWeaponCompleteMessage(this.stackItemUID, this.id, this.currentGroup, this.currentSlot));
                }
                // Reached once every group is done, either directly or after the last effect has
                // completed.
                this.Finish();
            }

            /// <summary>
            /// The current weapon's effect is done (its missiles or bullets report too, while the
            /// effect itself is still running): an effect that played one shot plays the next,
            /// then the weapon's damage is resolved and the next weapon fires.
            /// </summary>
            public void OnAttackSequenceWeaponComplete(MessageCenterMessage message)
            {
                AttackSequenceWeaponCompleteMessage completeMessage = message as AttackSequenceWeaponCompleteMessage;
                // Ignored unless an effect is playing, has finished firing, and the message is for
                // the weapon at the cursor. This drops the complete messages sent for weapons
                // without effects and the ones reported while the effect still runs.
                if (completeMessage == null || this.currentEffect == null || !this.currentEffect.FiringComplete || completeMessage.groupIdx != this.currentGroup || completeMessage.weaponIdx != this.currentSlot)
                {
                    return;
                }
                WeaponHitInfo hitInfo = this.weaponHitInfo[this.currentGroup][this.currentSlot].Value;
                // The next shot comes after both the shot last fired and the highest impact seen,
                // so shots already landed aren't fired again. Example: for an effect that plays
                // one shot at a time, impact 0 arrives and currentShot = max(1, 1) = 1, so shot 1
                // fires; for an effect that landed shots 0 to 3 at once, max(1, 4) = 4, which ends
                // a 4-shot weapon.
                this.currentShot = Mathf.Max(this.currentShot + 1, this.lastImpactShot + 1);
                if (this.currentShot < hitInfo.hitLocations.Length)
                {
                    this.currentEffect.Fire(hitInfo, this.currentShot, this.currentShot);
                    return;
                }
                // Cleared before the next weapon fires, so further complete messages for this
                // weapon are ignored.
                this.currentEffect = null;
                this.Combat.MessageCenter.PublishMessage(new AttackSequenceResolveDamageMessage(hitInfo));
                this.FireNextWeapon();
            }

            /// <summary>
            /// After the last weapon: the damage done, the target's resolution of the whole attack,
            /// the end messages; the sequence then leaves the director's list.
            /// </summary>
            private void Finish()
            {
                MessageCenter messageCenter = this.Combat.MessageCenter;
                // Damage is the drop in the target's summed armor and structure since Execute,
                // clamped at 0. Example: armor of 200 before and 170 now gives 30.
                this.attackArmorDamage = Mathf.Max(0f, this.armorBefore - this.target.SummaryArmorCurrent);
                this.attackStructureDamage = Mathf.Max(0f, this.structureBefore - this.target.SummaryStructureCurrent);
                if (this.attackArmorDamage > 0f || this.attackStructureDamage > 0f)
                {
                    this.attackDidDamage = true;
                }
                if (this.attackStructureDamage > 0f)
                {
                    this.attackDamagedStructure = true;
                }
                this.CoordinatedMesssagesSuccessful = this.messageCoordinator.VerifyAllMessagesComplete();
                this.attacker.SetFiredThisRound();
                // The target resolves the whole attack after every weapon's damage has been
                // resolved and before the end messages go out.
                this.target.ResolveAttackSequence(this.attacker.GUID, this.id, this.stackItemUID, this.attackDirection);
                if (this.Combat.EffectManager != null)
                {
                    this.Combat.EffectManager.OnAttackComplete(this.target);
                }
                this.IsComplete = true;
                messageCenter.PublishMessage(new AttackSequenceEndMessage(this.stackItemUID, this.id));
                messageCenter.PublishMessage(new AttackCompleteMessage(this.stackItemUID, this.id, this));
                // Removal comes last, so IsAnyAttackSequenceActive stays true through the end
                // messages; the director drops any later message for this id.
                this.director.attackSequences.Remove(this.id);
            }

            /// <summary>
            /// A shot lands: a hit damages the target at its location. An impact arriving before
            /// the ones rolled ahead of it waits until they have landed.
            /// </summary>
            public void OnAttackSequenceImpact(MessageCenterMessage message)
            {
                AttackSequenceImpactMessage impactMessage = message as AttackSequenceImpactMessage;
                if (impactMessage == null)
                {
                    return;
                }
                // Only impacts of the weapon at the cursor move lastImpactShot, and only while its
                // effect plays.
                if (this.currentEffect != null && impactMessage.hitInfo.attackGroupIndex == this.currentGroup && impactMessage.hitInfo.attackWeaponIndex == this.currentSlot)
                {
                    this.lastImpactShot = Mathf.Max(this.lastImpactShot, impactMessage.hitIndex);
                }
                // The tracking above runs before this check, so an impact that is stored still
                // counts toward where the effect resumes.
                if (!this.messageCoordinator.CanProcessMessage(impactMessage))
                {
                    this.messageCoordinator.StoreMessage(impactMessage);
                    return;
                }
                WeaponHitInfo hitInfo = impactMessage.hitInfo;
                int location = hitInfo.hitLocations[impactMessage.hitIndex];
                // A miss deals no damage but is still marked complete with the coordinator below.
                if (WeaponHitInfo.IsHit(location))
                {
                    Weapon weapon = this.sortedWeapons[hitInfo.attackGroupIndex][hitInfo.attackWeaponIndex];
                    this.attackTotalShotsHit++;
                    // The heat flag comes from the weapon's per-shot heat damage on any hit, not
                    // from what the target actually took.
                    if (weapon.HeatDamagePerShot > 0f)
                    {
                        this.attackDealtHeatDamage = true;
                    }
                    this.target.TakeWeaponDamage(hitInfo, location, weapon, impactMessage.hitDamage, impactMessage.hitIndex);
                }
                this.messageCoordinator.MessageComplete(impactMessage);
            }

            /// <summary>
            /// All of one weapon's shots have landed: the target resolves that weapon's damage.
            /// </summary>
            public void OnAttackSequenceResolveDamage(MessageCenterMessage message)
            {
                AttackSequenceResolveDamageMessage resolveMessage = message as AttackSequenceResolveDamageMessage;
                if (resolveMessage == null)
                {
                    return;
                }
                // A resolution is stored until the coordinator allows it, so it can't run ahead of
                // its weapon's impacts.
                if (!this.messageCoordinator.CanProcessMessage(resolveMessage))
                {
                    this.messageCoordinator.StoreMessage(resolveMessage);
                    return;
                }
                this.target.ResolveWeaponDamage(resolveMessage.hitInfo);
                this.messageCoordinator.MessageComplete(resolveMessage);
            }
        }

        private readonly CombatGameState combat;
        /// <summary>
        /// Active sequences by id; each sequence removes itself in Finish.
        /// </summary>
        private readonly Dictionary<int, AttackSequence> attackSequences = new Dictionary<int, AttackSequence>();
        /// <summary>
        /// Starts at 1 and rises with every sequence, so a director never reuses an id.
        /// </summary>
        private int nextSequenceId = 1;
        private bool subscribed;

        public AttackDirector(CombatGameState combat)
        {
            this.combat = combat;
        }

        public bool IsAnyAttackSequenceActive
        {
            get { return this.attackSequences.Count > 0; }
        }

        /// <summary>
        /// Does nothing when already in the requested state, so repeated calls don't subscribe
        /// twice. Without a MessageCenter the flag stays unchanged, and a later call tries again.
        /// </summary>
        public void Subscribe(bool subscribe)
        {
            if (this.subscribed == subscribe || this.combat.MessageCenter == null)
            {
                return;
            }
            this.subscribed = subscribe;
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.OnAttackSequenceImpact, this.OnAttackSequenceImpact, subscribe);
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.OnAttackSequenceResolveDamage, this.OnAttackSequenceResolveDamage, subscribe);
            this.combat.MessageCenter.Subscribe(MessageCenterMessageType.OnAttackSequenceWeaponComplete, this.OnAttackSequenceWeaponComplete, subscribe);
        }

        public AttackSequence CreateAttackSequence(int stackItemUID, AbstractActor attacker, ICombatant target, Vector3 attackPosition, Quaternion attackRotation, List<Weapon> selectedWeapons, MeleeAttackType meleeAttackType, int calledShotLocation, bool isMoraleAttack)
        {
            // Called on every creation; after the first, Subscribe returns early.
            this.Subscribe(true);
            AttackSequence sequence = new AttackSequence(this, this.nextSequenceId++, stackItemUID, attacker, target, attackPosition, attackRotation, selectedWeapons, meleeAttackType, calledShotLocation, isMoraleAttack);
            this.attackSequences.Add(sequence.id, sequence);
            return sequence;
        }

        /// <summary>
        /// Starts the attack; it leaves the active list when its last weapon is done (at once when
        /// no weapon plays an effect).
        /// </summary>
        public void PerformAttack(AttackSequence sequence)
        {
            attackLogger.Log(string.Format("Attack {0}: {1} fires {2} weapon group(s) at {3}", sequence.id, sequence.attacker.DisplayName, sequence.sortedWeapons.Count, sequence.target.DisplayName));
            // When no weapon plays an effect, the whole attack, including Finish and removal from
            // the list, completes within this call.
            sequence.Execute();
        }

        public AttackSequence GetAttackSequence(int sequenceId)
        {
            AttackSequence sequence;
            // Unknown or finished ids give null.
            return this.attackSequences.TryGetValue(sequenceId, out sequence) ? sequence : null;
        }

        public ICombatant GetHitInfoTarget(WeaponHitInfo hitInfo)
        {
            // Looks the target up by the id stored in the hit info, without going through any
            // sequence.
            return this.combat.FindCombatantByGUID(hitInfo.targetId);
        }

        public void OnAttackSequenceImpact(MessageCenterMessage message)
        {
            AttackSequenceImpactMessage impactMessage = message as AttackSequenceImpactMessage;
            if (impactMessage == null)
            {
                return;
            }
            // Routes by the sequence id stored in the hit info; messages for sequences no longer
            // in the list are dropped.
            AttackSequence sequence = this.GetAttackSequence(impactMessage.hitInfo.attackSequenceId);
            if (sequence != null)
            {
                sequence.OnAttackSequenceImpact(message);
            }
        }

        public void OnAttackSequenceResolveDamage(MessageCenterMessage message)
        {
            AttackSequenceResolveDamageMessage resolveMessage = message as AttackSequenceResolveDamageMessage;
            if (resolveMessage == null)
            {
                return;
            }
            AttackSequence sequence = this.GetAttackSequence(resolveMessage.hitInfo.attackSequenceId);
            if (sequence != null)
            {
                sequence.OnAttackSequenceResolveDamage(message);
            }
        }

        public void OnAttackSequenceWeaponComplete(MessageCenterMessage message)
        {
            AttackSequenceWeaponCompleteMessage completeMessage = message as AttackSequenceWeaponCompleteMessage;
            if (completeMessage == null)
            {
                return;
            }
            // Weapon-complete messages carry the sequence id directly rather than in hit info.
            AttackSequence sequence = this.GetAttackSequence(completeMessage.sequenceId);
            if (sequence != null)
            {
                sequence.OnAttackSequenceWeaponComplete(message);
            }
        }
    }
}
