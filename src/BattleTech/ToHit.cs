/*
 * Works out the chance that one weapon attack hits, and how solidly a blow lands, from the
 * attacker, weapon, target and the two positions. For ranged attacks, a base chance from the
 * attacker's gunnery is combined with the summed modifiers from GetAllModifiers. For melee, a base
 * chance from piloting is combined with GetAllMeleeModifiers. Both paths go through GetUMChance,
 * which rounds to steps of 0.05 and clamps the result to 0.05–0.95. The only state is the combat
 * reference, and every tuning value is read from combat.Constants on each call.
 * GetAllModifiersDescription must stay in step with GetAllModifiers, because it checks its own sum
 * against that method and logs an error when they differ.
 */
using System;
using UnityEngine;
using ZENVORIA.Collections;
using ZENVORIA.Logging;
using ZENVORIA.Math;
using ZENVORIA.Util;
using System.Linq;

namespace BattleTech
{
    /// <summary>
    /// Equips combat with ToHit calculations.
    /// </summary>
    public class ToHit
    {
        /// <summary>
        /// Shared static logger for the "CombatLog.Hit" category at Warning level; the attributes
        /// keep it out of serialization and JSON output.
        /// </summary>
        [NonSerialized][fastJSON.JsonIgnore]
        public static readonly ILog hitLogger = ZENVORIA.Logging.Logger.GetLogger("CombatLog.Hit", LogLevel.Warning);

        /// <summary>
        /// Source of every constant, the line-of-sight and hit-location services, and the map data
        /// used below; nothing is cached, so constants are read fresh on each call.
        /// </summary>
        private readonly CombatGameState combat;

        public ToHit(CombatGameState combat)
        {
            this.combat = combat;
        }
#region ATTACK QUALITY
        /// <summary>
        /// Maps a quality to its damage multiplier from ResolutionConstants; any enum value not
        /// listed keeps the neutral 1.
        /// </summary>
        public float GetBlowQualityMultiplier(AttackImpactQuality quality)
        {
            float multiplier = 1f;
            switch (quality)
            {
                case AttackImpactQuality.Glancing:
                    multiplier = combat.Constants.ResolutionConstants.GlancingBlowDamageMultiplier;
                    break;
                case AttackImpactQuality.Normal:
                    multiplier = combat.Constants.ResolutionConstants.NormalBlowDamageMultiplier;
                    break;
                case AttackImpactQuality.Solid:
                    multiplier = combat.Constants.ResolutionConstants.SolidBlowDamageMultiplier;
                    break;
            }
            return multiplier;
        }

        /// <summary>
        /// Fury-inspired attackers and precision strikes always land Solid. A guarded actor
        /// downgrades the blow only for a ranged shot that does not come from behind: guard level 2
        /// gives Glancing, and any other positive level gives Normal. Melee, back attacks,
        /// unguarded actors and targets that are not AbstractActor all land Solid.
        /// </summary>
        public AttackImpactQuality GetBlowQuality(AbstractActor attacker, Vector3 attackPosition, Weapon weapon, ICombatant target, MeleeAttackType meleeAttackType, bool isPrecisionStrike)
        {
            if (attacker.IsFuryInspired || isPrecisionStrike) return AttackImpactQuality.Solid;

            AbstractActor abstractActor = target as AbstractActor;
            if (abstractActor != null)
            {
                int guardLevel = abstractActor.GuardLevel;
                if (guardLevel > 0)
                {
                    bool backAttack = combat.HitLocation.GetAttackDirection(attackPosition, target) == AttackDirection.FromBack;
                    // A meleeAttackType of NotSet marks a ranged attack; any other value counts as
                    // melee and bypasses guard.
                    bool isMeleeAttack = meleeAttackType != MeleeAttackType.NotSet;

                    if (!backAttack && !isMeleeAttack)
                    {
                        if (guardLevel == 2) return AttackImpactQuality.Glancing;

                        return AttackImpactQuality.Normal;
                    }
                }
            }
            return AttackImpactQuality.Solid;
        }
        #endregion

    #region EVASION
        /// <summary>
        /// Linear scan of the configured int list of weapon-type values; an empty list means no
        /// type is affected.
        /// </summary>
        public bool WeaponIsAffectedByEvasive(WeaponType type)
        {
            int i = 0;
            while (i < combat.Constants.ToHit.WeaponsAffectedByEvasive.Length)
            {
                if (combat.Constants.ToHit.WeaponsAffectedByEvasive[i] == (int)type)
                {
                    return true;
                }
                i++;
            }
            return false;
        }   

        /// <summary>
        /// Same scan as WeaponIsAffectedByEvasive, over categories; GetTargetSpeedModifier requires
        /// both checks to pass before evasion counts.
        /// </summary>
        public bool WeaponCategoryIsAffectedByEvasive(WeaponCategory category)
        {
            int i = 0;
            while (i < combat.Constants.ToHit.WeaponCategoriesAffectedByEvasive.Length)
            {
                if (combat.Constants.ToHit.WeaponCategoriesAffectedByEvasive[i] == (int)category)
                {
                    return true;
                }
                i++;
            }
            return false;
        }

        /// <summary>
        /// Same linear lookup over the guaranteed-strip type list; returns false when the list is
        /// empty.
        /// </summary>
        public bool WeaponGuaranteesEvasiveStrip(WeaponType type)
        {
            int i = 0;
            while (i < combat.Constants.ToHit.WeaponTypesGuaranteedEvasiveStrip.Length)
            {
                if (combat.Constants.ToHit.WeaponTypesGuaranteedEvasiveStrip[i] == (int)type)
                {
                    return true;
                }
                i++;
            }
            return false;
        }
    #endregion

        #region HITCHANCE CALCULATIONS
        /// <summary>
        /// Short-circuit results come first, in order. A targeting dummy returns 1 and a
        /// guaranteed-unhittable target returns 0. Both skip the 0.05–0.95 clamp in GetUMChance, so
        /// these are the only paths that can report certainty. The numTargets argument does not
        /// enter the calculation.
        /// </summary>
        public float GetToHitChance(AbstractActor attacker, Weapon weapon, ICombatant target,
            Vector3 attackPosition, Vector3 targetPosition, int numTargets, MeleeAttackType meleeAttackType, bool isMoraleAttack)
        {
            // Targeting Dummy
            if (target.StatCollection.GetValue<bool>("IsTargetingDummy"))
            {
                return 1f;
            }

            if (target.StatCollection.GetValue<bool>("GuaranteeUnhittable"))
            {
                return 0f;
            }
            
            // Straight-line distance between the two supplied positions, used only by the fury
            // range test below.
            float dist = Vector3.Distance(attackPosition, targetPosition);

            // The range test is strict on both ends, so a target exactly at MinRange or MaxRange
            // falls through to the normal calculation.
            if (attacker.IsFuryInspired)
            {
                // Furies are certain to strike with melee attacks, and with ranged attacks within weapon range
                if (weapon.Type == WeaponType.Melee || (dist < weapon.MaxRange && dist > weapon.MinRange)) return 0.95f;
            }

            if (weapon.Type == WeaponType.Melee)
            {
                // Turrets, buildings, prone and shut-down targets are auto-hit for melee at the
                // 0.95 cap, so the melee modifier terms for prone targets are zero whenever this
                // path reaches them.
                if (target is Turret || target is Building || attacker.IsFuryInspired || target.IsProne || target.IsShutDown)
                {
                    return 0.95f;
                }

                // The melee base chance and modifiers take a Mech, so the attacker is cast here.
                Mech attackingMech = attacker as Mech;
                float baseToHitChance = GetBaseMeleeToHitChance(attackingMech);
                float totalModifiers = GetAllMeleeModifiers(attackingMech, target, targetPosition, meleeAttackType);

                float toHitChance = GetUMChance(baseToHitChance, totalModifiers);
                return toHitChance;
            }
            else
            {
                // The ranged base chance comes from gunnery; the matching melee base comes from
                // piloting.
                float baseToHitChance = GetBaseToHitChance(attacker);

                LineOfFireLevel cachedLOF;

                // When the attacker is more than 0.1 units from attackPosition, a new line of fire
                // is traced toward the target's current position and rotation. The range and
                // height modifiers, however, use the targetPosition argument. Otherwise the cached
                // visibility entry supplies the line-of-fire level.
                if (Vector3.Distance(attacker.CurrentPosition, attackPosition) > 0.1f)
                {
                    // attacking from another position, so compute a fresh line of fire
                    cachedLOF = combat.LOS.GetLineOfFire(attacker, attackPosition, target, target.CurrentPosition, target.CurrentRotation, out Vector3 _);
                }
                else
                {
                    // attacking from the current position, so use the cached visibility
                    VisibilityLevelAndAttribution cachedEntry = attacker.VisibilityCache.VisibilityToTarget(target);
                    cachedLOF = cachedEntry.LineOfFireLevel;
                }

                // The morale flag is passed into GetAllModifiers' isCalledShot slot, which feeds
                // GetMoraleAttackModifier.
                float totalModifiers = GetAllModifiers(attacker, weapon, target, attackPosition, targetPosition, cachedLOF, isMoraleAttack);

                float toHitChance = GetUMChance(baseToHitChance, totalModifiers);
                return toHitChance;
            }
        }

        /// <summary>
        /// Turns a base chance and a summed modifier into a final probability. The stepped
        /// algorithm is used when configured; otherwise the base is scaled by 1 − M/(M+D). Example:
        /// base 0.75, M=5, D=10 gives 0.75 × (1 − 5/15) = 0.5. A negative M allowed through by
        /// GetAllModifiers raises the multiplier above 1: M=−2, D=10 gives 1.25.
        /// </summary>
        public float GetUMChance(float baseChance, float totalModifiers)
        {
            // if using the stepped algorithm, get the relevant modifiers and return the result
            float result;

            if (combat.Constants.ToHit.ToHitUseSteppedAlgorithm)
            {
                result = GetSteppedValue(baseChance, totalModifiers);
            }
            else
            {
                float divisor = combat.Constants.ToHit.ToHitModifierDivisor;
                float multiplier = 1 - (totalModifiers / (totalModifiers + divisor));
                result = baseChance * multiplier;
            }
            // Adding 0.025 and then removing the remainder modulo 0.05 rounds to the nearest 0.05.
            // For example, 0.62 becomes 0.645, minus 0.045, giving 0.60; 0.63 becomes 0.655, minus
            // 0.005, giving 0.65.
            result += .025f;
            result -= result % .05f;
            // Clamp to 0.05–0.95 so that, outside the dummy and unhittable cases, no shot is
            // certain to hit or to miss.
            result = Mathf.Min(0.95f, result);
            result = Mathf.Max(0.05f, result);
            return result;
        }

        /// <summary>
        /// Subtracts the rounded modifier bracket by bracket, each bracket with its own per-point
        /// value. ToHitStepThresholds must be ascending, and ToHitStepValues needs an entry for
        /// every threshold index. If the rounded modifier is below every threshold, the original
        /// chance comes back unchanged.
        /// </summary>
        public float GetSteppedValue(float originalHitChance, float modifier) 
        {
            // Mathf.RoundToInt rounds the float total to a whole bracket count before comparing it
            // with the integer thresholds.
            int roundedValue = Mathf.RoundToInt(modifier);
            float bestValue = originalHitChance;
            int ceiling = int.MaxValue;

            // The scan runs from the highest threshold down, so each active bracket only charges
            // the points between its threshold and the one above. Example with thresholds {0,4,8},
            // values {0.05,0.1,0.15} and modifier 10: the top bracket takes 2×0.15, the middle
            // takes 4×0.1, and the bottom takes 4×0.05, for 0.9 removed in total.
            for (int i = combat.Constants.ToHit.ToHitStepThresholds.Length - 1; i >= 0; i--)
            {
                int testValue = combat.Constants.ToHit.ToHitStepThresholds[i];

                if (roundedValue >= testValue)
                {
                    // active bracket. cap to the amount between the current and max, if neccessary.
                    int delta = roundedValue - testValue;
                    // cap is the width of this bracket, from its threshold up to the next active
                    // threshold; for the top active bracket the ceiling is still int.MaxValue, so
                    // it is effectively uncapped.
                    int cap = ceiling - testValue;
                    delta = Mathf.Min(delta, cap);

                    bestValue -= (delta * combat.Constants.ToHit.ToHitStepValues[i]);

                    // The next lower bracket is capped at this threshold.
                    ceiling = testValue;
                }
            }

            return bestValue;
        }

        /// <summary>
        /// Linear base chance: floor + gunnery / divisor. Example: floor 0.4, gunnery 5, divisor 20
        /// gives 0.65. No clamp is applied here; GetUMChance clamps later.
        /// </summary>
        public float GetBaseToHitChance(AbstractActor attacker)
        {
            float toHitFloor = combat.Constants.ToHit.ToHitBaseFloor;
            float skill = attacker.SkillGunnery;
            float gunneryDivisor = combat.Constants.ToHit.ToHitGunneryDivisor;
            return toHitFloor + skill / gunneryDivisor;
        }

        public float GetBaseToHitChanceTactics(AbstractActor attacker)
        {
            float tacticsFloor = combat.Constants.ToHit.TacticsBaseFloor;
            Pilot p = attacker.GetPilot();
            // With no pilot, a tactics skill of 1 is used instead of failing.
            float skill = (p == null) ? 1f : p.Tactics;
            float divisor = combat.Constants.ToHit.TacticsDivisor;
            return tacticsFloor + skill / divisor;
        }

        /// <summary>
        /// Repeats the formula of GetBaseToHitChance to build a log line, so the two must be
        /// changed together.
        /// </summary>
        public string GetBaseToHitChanceDesc(AbstractActor attacker)
        {
            float toHitFloor = combat.Constants.ToHit.ToHitBaseFloor;
            float skill = attacker.SkillGunnery;
            float gunneryDivisor = combat.Constants.ToHit.ToHitGunneryDivisor;
            float result = toHitFloor + skill / gunneryDivisor;
            string desc = string.Format("======================================== Gunnery Result: {0} // Gunnery Floor {1} + ( Pilot Gunnery Skill {2} / Gunnery Divisor {3} )", result, toHitFloor, skill, gunneryDivisor);
            return desc;
        }

        /// <summary>
        /// Gives the same 1 − M/(M+D) factor as the non-stepped branch of GetUMChance, but without
        /// base chance, rounding, clamping or the stepped setting. The isCalledShot flag is
        /// forwarded as the morale-attack flag.
        /// </summary>
        public float GetToHitMultiplier(AbstractActor attacker, Weapon weapon, ICombatant target,
            Vector3 attackPosition, Vector3 targetPosition, LineOfFireLevel lofLevel, bool isCalledShot)
        {
            float totalModifiers = GetAllModifiers(attacker, weapon, target, attackPosition, targetPosition, lofLevel, isCalledShot);
            float modifierDivisor = combat.Constants.ToHit.ToHitModifierDivisor;
            float result = 1f - totalModifiers / (totalModifiers + modifierDivisor);
            return result;
        }
#endregion

    #region UNIVERSAL MODIFIERS
        /// <summary>
        /// Adds up every ranged modifier term; a higher total means a lower hit chance. The same
        /// set of terms must appear in GetAllModifiersDescription or its double-check will log an
        /// error.
        /// </summary>
        public float GetAllModifiers(AbstractActor attacker, Weapon weapon, ICombatant target, 
            Vector3 attackPosition, Vector3 targetPosition, LineOfFireLevel lofLevel, bool isCalledShot)
        {
            // Indirect fire needs a line-of-fire level that ranks below LOFObstructed in the enum
            // order, plus an indirect-capable weapon. It then switches off the direct-fire term
            // and switches on the indirect term.
            bool isIndirectFire = lofLevel < LineOfFireLevel.LOFObstructed && weapon.IndirectFireCapable; // no LOS && indirect fire-capable

            float rangeModifier = GetRangeModifier(weapon, attackPosition, targetPosition);
            float coverModifier = GetCoverModifier(attacker, target, lofLevel);
            float speedModifier = GetSelfSpeedModifier(attacker);
            float selfSprinted = GetSelfSprintedModifier(attacker);
            float weaponMountModifier = GetSelfArmMountedModifier(weapon);
            float stoodUpModifier = GetStoodUpModifier(attacker);

            float heightModifier = GetHeightModifier(attackPosition.y, targetPosition.y);
            float heatModifier = GetHeatModifier(attacker);
            // Both terrain lookups pass false for melee, so the ranged design-mask fields are
            // used.
            float targetTerrainModifier = GetTargetTerrainModifier(target, targetPosition, false);
            float selfTerrainModifier = GetSelfTerrainModifier(attackPosition, false);
            float targetSpeedModifier = GetTargetSpeedModifier(target, weapon);

            float selfDamageModifier = GetSelfDamageModifier(attacker, weapon);
            float targetSizeModifier = GetTargetSizeModifier(target);
            float targetShutdownModifier = GetTargetShutdownModifier(target, false);
            float targetProneModifier = GetTargetProneModifier(target, false);

            float weaponAccuracyModifier = GetWeaponAccuracyModifier(attacker, weapon);
            float attackerEffectModifier = GetAttackerAccuracyModifier(attacker);
            float enemyEffectModifier = GetEnemyEffectModifier(target);
            float refireModifier = GetRefireModifier(weapon);
            float directFireModifier = GetTargetDirectFireModifier(target, isIndirectFire);
            float indirectModifier = GetIndirectModifier(attacker, isIndirectFire);

            float moraleAttackModifier = GetMoraleAttackModifier(target, isCalledShot);

            // Each term is a plain float; no term is weighted, so a bonus is simply a negative
            // value.
            float zeroSum = rangeModifier +
                coverModifier +
                speedModifier +
                selfSprinted +
                weaponMountModifier +
                stoodUpModifier +
                heightModifier +
                heatModifier +
                targetTerrainModifier +
                selfTerrainModifier +
                targetSpeedModifier +
                selfDamageModifier +
                targetSizeModifier +
                targetShutdownModifier +
                targetProneModifier +
                weaponAccuracyModifier +
                attackerEffectModifier +
                enemyEffectModifier +
                refireModifier +
                directFireModifier +
                indirectModifier + 
                moraleAttackModifier;

            // A net bonus is floored at 0 unless negative totals are allowed, so by default
            // bonuses can only cancel penalties and never push the multiplier above 1.
            if (zeroSum < 0)
            {
                if (!combat.Constants.ResolutionConstants.AllowTotalNegativeModifier)
                {
                    zeroSum = 0;
                }
            }

            return zeroSum;
        }

        /// <summary>
        /// Recomputes every term from GetAllModifiers, appends each term that is not near zero as
        /// "LABEL +n; ", then cross-checks its own sum against GetAllModifiers. An empty string
        /// means every term was near zero.
        /// </summary>
        public string GetAllModifiersDescription(AbstractActor attacker, Weapon weapon, ICombatant target, 
            Vector3 attackPosition, Vector3 targetPosition, LineOfFireLevel lofLevel, bool isCalledShot)
        {
            string modifierDesc = string.Empty;

            bool isIndirectFire = lofLevel < LineOfFireLevel.LOFObstructed && weapon.IndirectFireCapable; // no LOS && indirect fire-capable

            float rangeModifier = GetRangeModifier(weapon, attackPosition, targetPosition);
            float coverModifier = GetCoverModifier(attacker, target, lofLevel);
            float speedModifier = GetSelfSpeedModifier(attacker);
            float selfSprinted = GetSelfSprintedModifier(attacker);
            float weaponMountModifier = GetSelfArmMountedModifier(weapon);
            float stoodUpModifier = GetStoodUpModifier(attacker);

            float heightModifier = GetHeightModifier(attackPosition.y, targetPosition.y);
            float heatModifier = GetHeatModifier(attacker);
            float targetTerrainModifier = GetTargetTerrainModifier(target, targetPosition, false);
            float selfTerrainModifier = GetSelfTerrainModifier(attackPosition, false);
            float targetSpeedModifier = GetTargetSpeedModifier(target, weapon);

            float selfDamageModifier = GetSelfDamageModifier(attacker, weapon);
            float targetSizeModifier = GetTargetSizeModifier(target);
            float targetShutdownModifier = GetTargetShutdownModifier(target, false);
            float targetProneModifier = GetTargetProneModifier(target, false);

            float weaponAccuracyModifier = GetWeaponAccuracyModifier(attacker, weapon);
            float attackerEffectModifier = GetAttackerAccuracyModifier(attacker);
            float enemyEffectModifier = GetEnemyEffectModifier(target);
            float refireModifier = GetRefireModifier(weapon);
            float directFireModifier = GetTargetDirectFireModifier(target, isIndirectFire);
            float indirectModifier = GetIndirectModifier(attacker, isIndirectFire);

            float moraleAttackModifier = GetMoraleAttackModifier(target, isCalledShot);

            // Values are cast to int for display, so fractions are truncated toward zero: 1.5
            // prints as +1, while the unrounded value still counts in the sum.
            if (!(NvMath.FloatIsNearZero(rangeModifier)))
            {
                modifierDesc = $"{modifierDesc}RANGE {(int)rangeModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(coverModifier)))
            {
                modifierDesc = $"{modifierDesc}COVER {(int)coverModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(speedModifier)))
            {
                modifierDesc = $"{modifierDesc}SELF-MOVED {(int)speedModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(selfSprinted)))
            {
                modifierDesc = $"{modifierDesc}SELF-SPRINTED {(int)selfSprinted:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(weaponMountModifier)))
            {
                modifierDesc = $"{modifierDesc}SELF-ARM MOUNTED {(int)weaponMountModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(stoodUpModifier)))
            {
                modifierDesc = $"{modifierDesc}STOOD UP {(int)stoodUpModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(heightModifier)))
            {
                modifierDesc = $"{modifierDesc}HEIGHT {(int)heightModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(heatModifier)))
            {
                modifierDesc = $"{modifierDesc}HEAT {(int)heatModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(targetTerrainModifier)))
            {
                modifierDesc = $"{modifierDesc}TERRAIN {(int)targetTerrainModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(selfTerrainModifier)))
            {
                modifierDesc = $"{modifierDesc}TERRAIN SELF {(int)selfTerrainModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(targetSpeedModifier)))
            {
                modifierDesc = $"{modifierDesc}TARGET-SPEED {(int)targetSpeedModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(selfDamageModifier)))
            {
                modifierDesc = $"{modifierDesc}SELF-DAMAGE {(int)selfDamageModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(targetSizeModifier)))
            {
                modifierDesc = $"{modifierDesc}TARGET-SIZE {(int)targetSizeModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(targetShutdownModifier)))
            {
                modifierDesc = $"{modifierDesc}TARGET-SHUTDOWN {(int)targetShutdownModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(targetProneModifier)))
            {
                modifierDesc = $"{modifierDesc}TARGET-PRONE {(int)targetProneModifier:+#;-#}; ";
            }

            // The weapon's accuracy term is printed as ATTACKER-EFFECTS and the attacker's own
            // accuracy term as ATTACKER-SELF-EFFECTS; the log labels are fixed text.
            if (!(NvMath.FloatIsNearZero(weaponAccuracyModifier)))
            {
                modifierDesc = $"{modifierDesc}ATTACKER-EFFECTS {(int)weaponAccuracyModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(attackerEffectModifier)))
            {
                modifierDesc = $"{modifierDesc}ATTACKER-SELF-EFFECTS {(int)attackerEffectModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(enemyEffectModifier)))
            {
                modifierDesc = $"{modifierDesc}ENEMY-EFFECTS {(int)enemyEffectModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(refireModifier)))
            {
                modifierDesc = $"{modifierDesc}REFIRE {(int)refireModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(directFireModifier)))
            {
                modifierDesc = $"{modifierDesc}DIRECT-FIRE {(int)directFireModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(indirectModifier)))
            {
                modifierDesc = $"{modifierDesc}INDIRECT-FIRE {(int)indirectModifier:+#;-#}; ";
            }

            if (!(NvMath.FloatIsNearZero(moraleAttackModifier)))
            {
                modifierDesc = $"{modifierDesc}CALLED-SHOT {(int)moraleAttackModifier:+#;-#}; ";
            }


            // Same sum and same negative-floor rule as GetAllModifiers, so that the comparison
            // below checks like with like.
            float zeroSum = rangeModifier +
                coverModifier +
                speedModifier +
                selfSprinted +
                weaponMountModifier +
                stoodUpModifier +
                heightModifier +
                heatModifier +
                targetTerrainModifier +
                selfTerrainModifier +
                targetSpeedModifier +
                selfDamageModifier +
                targetSizeModifier +
                targetShutdownModifier +
                targetProneModifier +
                weaponAccuracyModifier +
                attackerEffectModifier +
                enemyEffectModifier +
                refireModifier +
                directFireModifier +
                indirectModifier +
                moraleAttackModifier;

            if (zeroSum < 0)
            {
                if (!combat.Constants.ResolutionConstants.AllowTotalNegativeModifier)
                {
                    zeroSum = 0;
                }
            }

            // Calls GetAllModifiers again and compares with a float tolerance; a mismatch is only
            // logged, and the description is still returned.
            float doubleCheckModifier = GetAllModifiers(attacker, weapon, target, attackPosition, targetPosition, lofLevel, isCalledShot);
            if (!NvMath.FloatsAreEqual(doubleCheckModifier, zeroSum))
            {
                AttackDirector.attackLogger.LogError("ERROR!!! breakdown of Universal Modifier didn't match actual Universal Modifier. Check TargetingRules! " +
                                                     "current modifier: " + zeroSum + ", doubleCheck modifier: " + doubleCheckModifier);
            }

            return modifierDesc;
        }
        #endregion

        #region RANGE
        /// <summary>
        /// Only the maximum range gates an attack, and a distance equal to MaxRange counts as in
        /// range. Minimum range is not a gate here; it only adds a penalty in
        /// GetRangeModifierForDist.
        /// </summary>
        public bool IsInRange(AbstractActor attacker, Weapon weapon, float distance)
        {
            return distance <= weapon.MaxRange;
        }

        /// <summary>
        /// Distance is measured from the attacker's TargetPosition, not from a proposed attack
        /// position.
        /// </summary>
        public bool IsInRange(AbstractActor attacker, Weapon weapon, Vector3 targetPos)
        {
            return IsInRange(attacker, weapon, (targetPos - attacker.TargetPosition).magnitude);
        }

        public bool IsInRange(AbstractActor attacker, Weapon weapon, ICombatant target)
        {
            float dist = (target.TargetPosition - attacker.TargetPosition).magnitude;
            return IsInRange(attacker, weapon, dist);
        }
        #endregion

        #region SELF MODIFIERS
        /// <summary>
        /// Damage penalties come from the structure rules of the attacker's own type; any attacker
        /// that is neither Mech nor Vehicle gets 0.
        /// </summary>
        public float GetSelfDamageModifier(AbstractActor attacker, Weapon weapon)
        {
            Mech mech = attacker as Mech;
            if (mech != null)
            {
                return MechStructureRules.GetToHitModifier(mech, weapon);
            }
            Vehicle vehicle = attacker as Vehicle;
            if (vehicle != null)
            {
                return VehicleStructureRules.GetToHitModifier(vehicle, weapon);
            }
            return 0f;
        }

        // MODIFIERS
        public float GetSelfSpeedModifier(AbstractActor attacker)
        {
            // Applies only when the attacker has moved this round and covered more than 10 units.
            // Vehicles use one walk value; mechs use a value by weight class, and LIGHT or any
            // class not listed takes the light value. Sprinting is a separate term and is added on
            // top.
            if (attacker.HasMovedThisRound && attacker.DistMovedThisRound > 10f)
            {
                if (attacker is Vehicle)
                {
                    return combat.Constants.ToHit.ToHitSelfWalkVehicle;
                }

                Mech mech = attacker as Mech;
                switch (mech.weightClass)
                {
                    case WeightClass.ASSAULT:
                        {
                            return combat.Constants.ToHit.ToHitSelfWalkAssault;
                        }
                    case WeightClass.HEAVY:
                        {
                            return combat.Constants.ToHit.ToHitSelfWalkHeavy;
                        }
                    case WeightClass.MEDIUM:
                        {
                            return combat.Constants.ToHit.ToHitSelfWalkMedium;
                        }
                    default:
                        return combat.Constants.ToHit.ToHitSelfWalkLight;
                }
            }
            return 0f;
        }

        public float GetSelfSprintedModifier(AbstractActor attacker)
        {
            // The sprint penalty stacks with the walk penalty from GetSelfSpeedModifier in both
            // sums.
            if (attacker.HasSprintedThisRound)
            {
                return combat.Constants.ToHit.ToHitSelfSprinted;
            }
            return 0f;
        }

        // modifier for arm mounted weapons
        public float GetSelfArmMountedModifier(Weapon weapon)
        {
            // has a parent, the weapon is assigned somewhere, and the weapon is assigned to a limb
            if (weapon.parent != null && weapon.parent is Mech && (weapon.Location & (int)ArmorLocation.Arms) != 0)
            {
                // Location is a bit mask, so a weapon on either arm matches the Arms mask; only
                // weapons whose parent is a Mech qualify.
                return combat.Constants.ToHit.ToHitSelfArmMountedWeapon;
            }
            return 0f;
        }

        public float GetStoodUpModifier(AbstractActor attacker)
        {
            if (attacker.StoodUpThisRound)
            {
                return combat.Constants.ToHit.ToHitSelfStoodUp;
            }
            return 0f;
        }

        /// <summary>
        /// Picks the band by distance, and each upper bound is exclusive. A distance exactly at
        /// ShortRange gets the medium value, and so on. Below MinRange, the constant is scaled by
        /// the weapon's MinRangeMultiplier stat. At or beyond LongRange, the maximum-range constant
        /// plus the weapon's MaxRangeModifier stat applies, including distances past MaxRange,
        /// which IsInRange would reject.
        /// </summary>
        public float GetRangeModifierForDist(Weapon weapon, float dist)
        {
            //Below minimum. use the weapon's minimum range multiplier
            if (dist < weapon.MinRange)
            {
                return combat.Constants.ToHit.ToHitMinimumRange * weapon.StatCollection.GetValue<float>("MinRangeMultiplier");
            }

            if (dist < weapon.ShortRange)
            {
                return combat.Constants.ToHit.ToHitShortRange;
            }

            if (dist < weapon.MediumRange)
            {
                return combat.Constants.ToHit.ToHitMediumRange;
            }

            if (dist < weapon.LongRange)
            {
                return combat.Constants.ToHit.ToHitLongRange;
            }
            return combat.Constants.ToHit.ToHitMaximumRange + weapon.StatCollection.GetValue<float>("MaxRangeModifier");
        }

        public float GetRangeModifier(Weapon weapon, Vector3 attackerPosition, Vector3 targetPosition)
        {
            float distance = (targetPosition - attackerPosition).magnitude;
            return GetRangeModifierForDist(weapon, distance);
        }

        /// <summary>
        /// Cover applies only to actor targets and only when the line of fire is exactly
        /// LOFObstructed; clear shots and indirect fire get no cover term.
        /// </summary>
        public float GetCoverModifier(AbstractActor attacker, ICombatant target, LineOfFireLevel lofLevel)
        {
            float modifier = 0f;
            if (target is AbstractActor && lofLevel == LineOfFireLevel.LOFObstructed)
            {
                modifier = combat.Constants.ToHit.ToHitCoverObstructed;
            }
            return modifier;
        }

        /// <summary>
        /// Converts a vertical difference into whole elevation levels, positive when the target
        /// stands higher. Example with a level height of 10: a rise of 25 gives 2, and a drop of 15
        /// gives −1.
        /// </summary>
        public int GetHeightDelta(float attackerY, float targetY)
        {
            // A level height within ±0.01 disables elevation effects and avoids dividing by zero.
            if ((combat.Constants.ToHit.ToHitElevationLevelHeight < 0.01f && combat.Constants.ToHit.ToHitElevationLevelHeight > -0.01f))
            {
                return 0;
            }

            float heightDifference = targetY - attackerY;
            // The int cast truncates toward zero, so a rise of less than one full level counts as
            // 0.
            int heightDelta = (int)(heightDifference / combat.Constants.ToHit.ToHitElevationLevelHeight);
            // With multiple levels off, any difference is clamped to ±1 level.
            if (!combat.Constants.ToHit.ToHitElevationUseMultipleLevels)
            {
                if (heightDelta > 1)
                {
                    heightDelta = 1;
                }
                else if (heightDelta < -1)
                {
                    heightDelta = -1;
                }
            }
            // With penalties off, only the uphill (positive) deltas are cleared; downhill deltas
            // still apply.
            if (!combat.Constants.ToHit.ToHitElevationApplyPenalties && heightDelta > 0)
            {
                heightDelta = 0;
            }
            return heightDelta;
        }

        public float GetHeightModifier(float attackerY, float targetY)
        {
            int heightDelta = GetHeightDelta(attackerY, targetY);
            // With a positive per-level value, shooting uphill raises the total (lower chance) and
            // shooting downhill lowers it.
            return heightDelta * combat.Constants.ToHit.ToHitElevationModifierPerLevel;
        }

        public float GetHeatModifier(AbstractActor attacker)
        {
            // Only mechs take the overheat penalty, and the IgnoreHeatToHitPenalties stat switches
            // it off.
            if (attacker is Mech && !attacker.StatCollection.GetValue<bool>("IgnoreHeatToHitPenalties"))
            {
                Mech mech = (Mech)attacker;
                if (mech.IsOverheated)
                {
                    return combat.Constants.ToHit.ToHitSelfOverheated;
                }
            }
            return 0f;
        }

        public float GetRefireModifier(Weapon weapon)
        {
            // Applies only to a weapon with a positive refire value whose roundsSinceLastFire is 0
            // or 1.
            if (weapon.RefireModifier > 0 && weapon.roundsSinceLastFire < 2)
            {
                return weapon.RefireModifier;
            }
            return 0f;
        }

        public float GetWeaponAccuracyModifier(AbstractActor attacker, Weapon weapon)
        {
            return weapon.AccuracyModifier;
        }

        public float GetAttackerAccuracyModifier(AbstractActor attacker)
        {
            return attacker.AccuracyModifier;
        }
        #endregion

        #region TARGET MODIFIERS
        /// <summary>
        /// Reads the ToHitThisActor stat from actor targets; any other kind of target contributes
        /// 0.
        /// </summary>
        public float GetEnemyEffectModifier(ICombatant target)
        {
            float modifier = 0f;
            if (target is AbstractActor)
            {
                modifier += target.StatCollection.GetValue<float>("ToHitThisActor");
            }
            return modifier;
        }

        /// <summary>
        /// The ToHitThisActorDirectFire stat counts only for direct fire at an actor target;
        /// indirect shots skip it.
        /// </summary>
        public float GetTargetDirectFireModifier(ICombatant target, bool isIndirectFire)
        {
            float modifier = 0f;
            if (!isIndirectFire && target != null && target is AbstractActor)
            {
                modifier += target.StatCollection.GetValue<float>("ToHitThisActorDirectFire");
            }
            return modifier;
        }

        /// <summary>
        /// Uses the highest-priority design mask under the attacker; a missing cell or mask gives
        /// 0. The melee sum never calls this, and the ranged sums pass false.
        /// </summary>
        public float GetSelfTerrainModifier(Vector3 attackerPosition, bool isMelee)
        {
            float modifier = 0f;
            if (!isMelee)
            {
                MapEncounterLayerDataCell cell = combat.EncounterLayerData.GetCellAt(attackerPosition);
                DesignMaskDef designMask = (cell != null) ? combat.MapMetaData.GetPriorityDesignMask(cell.relatedTerrainCell) : null;
                if (designMask != null)
                {
                    modifier += designMask.toHitFromModifier;
                }
            }
            return modifier;
        }

        /// <summary>
        /// Turrets and targets that are not actors take no terrain term. Otherwise the mask under
        /// targetPosition supplies its melee or ranged targetability value.
        /// </summary>
        public float GetTargetTerrainModifier(ICombatant target, Vector3 targetPosition, bool isMelee)
        {
            AbstractActor targetActor = target as AbstractActor;
            if (targetActor == null || target is Turret)
            {
                return 0f;
            }
            MapEncounterLayerDataCell cell = combat.EncounterLayerData.GetCellAt(targetPosition);
            DesignMaskDef designMask = (cell != null) ? combat.MapMetaData.GetPriorityDesignMask(cell.relatedTerrainCell) : null;
            float modifier = 0f;
            if (designMask != null)
            {
                if (isMelee)
                {
                    modifier += designMask.meleeTargetabilityModifier;
                }
                else
                {
                    modifier += designMask.targetabilityModifier;
                }
            }
            return modifier;
        }

        /// <summary>
        /// Evasion counts only against actor targets, and only when both the weapon's category and
        /// its type are on the evasive lists.
        /// </summary>
        public float GetTargetSpeedModifier(ICombatant target, Weapon weapon)
        {
            if (target == null)
            {
                return 0f;
            }

            AbstractActor targetAsAbstractActor = target as AbstractActor;

            if (targetAsAbstractActor == null)
            {
                return 0f;
            }

            if (!combat.ToHit.WeaponCategoryIsAffectedByEvasive(weapon.Category))
            {
                return 0f;
            }

            if (!combat.ToHit.WeaponIsAffectedByEvasive(weapon.Type))
            {
                return 0f;
            }

            return GetEvasivePipsModifier(targetAsAbstractActor.EvasivePipsCurrent, weapon);
        }

        /// <summary>
        /// The pip count minus one, minus the weapon's ignored pips, gives the index into
        /// ToHitMovingPipUMs. Example: 3 pips with 1 ignored reads index 1. Ignoring as many pips
        /// as the target has, or more, leaves the modifier at 0. The array must have at least as
        /// many entries as the highest pip count.
        /// </summary>
        public float GetEvasivePipsModifier(int evasivePips, Weapon weapon)
        {
            float modifier = 0f;
            if (evasivePips > 0)
            {
                int pipIndex = Mathf.RoundToInt(evasivePips - 1f - ((weapon != null) ? weapon.weaponDef.EvasivePipsIgnored : 0f));
                if (pipIndex > -1)
                {
                    modifier += combat.Constants.ToHit.ToHitMovingPipUMs[pipIndex];
                }
            }
            return modifier;
        }

        /// <summary>
        /// Returns the highest index whose configured distance is strictly exceeded, or −1 when
        /// none is; the distances must be ascending for that to be the farthest band.
        /// </summary>
        public int GetTargetSpeedIndex(float distMoved)
        {
            for (int i = combat.Constants.ToHit.ToHitMovingTargetDistances.Length - 1; i >= 0; i--)
            {
                if (distMoved > combat.Constants.ToHit.ToHitMovingTargetDistances[i])
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Size terms are chosen by weight class, with a separate table each for mechs, vehicles
        /// and turrets. Turrets read the class from their chassis definition. Any other target type
        /// or class not listed gives 0.
        /// </summary>
        public float GetTargetSizeModifier(ICombatant target)
        {
            if (target != null)
            {
                if (target is Mech)
                {
                    Mech mech = (Mech)target;
                    switch (mech.weightClass)
                    {
                        case WeightClass.ASSAULT:
                            return combat.Constants.ToHit.ToHitAssault;
                        case WeightClass.HEAVY:
                            return combat.Constants.ToHit.ToHitHeavy;
                        case WeightClass.MEDIUM:
                            return combat.Constants.ToHit.ToHitMedium;
                        case WeightClass.LIGHT:
                            return combat.Constants.ToHit.ToHitLight;
                    }
                }
                else if (target is Vehicle)
                {
                    Vehicle vehicle = (Vehicle)target;
                    switch (vehicle.weightClass)
                    {
                        case WeightClass.ASSAULT:
                            return combat.Constants.ToHit.ToHitVehicleAssault;
                        case WeightClass.HEAVY:
                            return combat.Constants.ToHit.ToHitVehicleHeavy;
                        case WeightClass.MEDIUM:
                            return combat.Constants.ToHit.ToHitVehicleMedium;
                        case WeightClass.LIGHT:
                            return combat.Constants.ToHit.ToHitVehicleLight;
                    }
                }
                else if (target is Turret)
                {
                    Turret turret = (Turret)target;
                    switch (turret.TurretDef.Chassis.weightClass)
                    {
                        case WeightClass.ASSAULT:
                            return combat.Constants.ToHit.ToHitTurretAssault;
                        case WeightClass.HEAVY:
                            return combat.Constants.ToHit.ToHitTurretHeavy;
                        case WeightClass.MEDIUM:
                            return combat.Constants.ToHit.ToHitTurretMedium;
                        case WeightClass.LIGHT:
                            return combat.Constants.ToHit.ToHitTurretLight;
                    }
                }
            }
            return 0f;
        }

        public float GetTargetShutdownModifier(ICombatant target, bool isMeleeAttack)
        {
            if (target != null)
            {
                // The check is IsOperational, not IsShutDown, so any mech that is not operational
                // gets the bonus.
                if (target is Mech && !((Mech)target).IsOperational)
                {
                    if (isMeleeAttack)
                    {
                        return combat.Constants.ToHit.ToHitShutdownTargetBonusMelee;
                    }
                    return combat.Constants.ToHit.ToHitShutdownTargetBonus;
                }
            }
            return 0f;
        }

        public float GetTargetProneModifier(ICombatant target, bool isMeleeAttack)
        {
            // Any combatant reporting IsProne qualifies, not only mechs.
            if (target != null && target.IsProne)
            {
                if (isMeleeAttack)
                {
                    return combat.Constants.ToHit.ToHitProneTargetBonusMelee;
                }
                return combat.Constants.ToHit.ToHitProneTargetBonus;
            }
            return 0f;
        }
        #endregion

        #region INDIRECT MODIFIERS
        /// <summary>
        /// The bool overload gates the indirect penalty on the flag that GetAllModifiers derives
        /// from line of fire and weapon capability.
        /// </summary>
        public float GetIndirectModifier(AbstractActor attacker, bool isIndirect)
        {
            float indirectModifier = 0f;
            if (isIndirect)
            {
                indirectModifier = GetIndirectModifier(attacker);
            }
            return indirectModifier;
        }

        /// <summary>
        /// The flag alone decides; the target argument does not enter the result.
        /// </summary>
        public float GetMoraleAttackModifier(ICombatant target, bool isMoraleAttack)
        {
            return isMoraleAttack ? combat.Constants.ToHit.ToHitOffensivePush : 0f;
        }

        /// <summary>
        /// The indirect penalty is the global constant plus the attacker's ToHitIndirectModifier
        /// stat.
        /// </summary>
        public float GetIndirectModifier(AbstractActor attacker)
        {
            float modifier = 0f;
            modifier += combat.Constants.ToHit.ToHitIndirect;
            return modifier + attacker.StatCollection.GetValue<float>("ToHitIndirectModifier");
        }
        #endregion

        #region MELEE 
        /// <summary>
        /// Mirrors GetBaseToHitChance, with piloting skill and the piloting floor and divisor in
        /// place of gunnery.
        /// </summary>
        public float GetBaseMeleeToHitChance(Mech attacker)
        {
            float toHitFloor = combat.Constants.PilotingConstants.PilotingBaseFloor;
            float skill = attacker.SkillPiloting;
            float gunneryDivisor = combat.Constants.PilotingConstants.PilotingDivisor;
            return toHitFloor + skill / gunneryDivisor;
        }

        /// <summary>
        /// Ten terms make up the melee total. Range, cover, height, self terrain, refire, sprint
        /// and indirect terms are left out, and the shutdown, prone and terrain terms use their
        /// melee variants. A net negative total is floored at 0 in the same way as the ranged sum.
        /// </summary>
        public float GetAllMeleeModifiers(Mech attacker, ICombatant target,
            Vector3 targetPosition, MeleeAttackType meleeAttackType)
        {
            Weapon weapon;
            // Death-from-above attacks take their accuracy term from the DFA weapon; every other
            // melee type uses the regular melee weapon.
            if (meleeAttackType == MeleeAttackType.DFA)
            {
                weapon = attacker.DFAWeapon;
            }
            else 
            {
                weapon = attacker.MeleeWeapon;
            }

            float speedModifier = GetSelfSpeedModifier(attacker);
            float heatModifier = GetHeatModifier(attacker);
            float sizeModifier = GetTargetSizeModifier(target);
            float shutdownModifier = GetTargetShutdownModifier(target, true);
            float proneModifier = GetTargetProneModifier(target, true);
            float terrainModifier = GetTargetTerrainModifier(target, targetPosition, true);
            float enemyEffectModifier = GetEnemyEffectModifier(target);
            float chassisModifier = GetMeleeChassisToHitModifier(attacker, meleeAttackType);
            float weaponAccuracyModifier = GetWeaponAccuracyModifier(attacker, weapon);
            float dfaModifier = GetDFAModifier(meleeAttackType);

            float zeroSum = speedModifier + heatModifier + sizeModifier + shutdownModifier + proneModifier
                + terrainModifier + enemyEffectModifier + chassisModifier + weaponAccuracyModifier + dfaModifier;

            if (zeroSum < 0)
            {
                if (!combat.Constants.ResolutionConstants.AllowTotalNegativeModifier)
                {
                    zeroSum = 0;
                }
            }

            return zeroSum;
        }

        /// <summary>
        /// Adds the fixed piloting DFA term only for DFA attacks; all other melee types get 0.
        /// </summary>
        public float GetDFAModifier(MeleeAttackType meleeAttackType)
        {
            if (meleeAttackType == MeleeAttackType.DFA)
            {
                return combat.Constants.PilotingConstants.PilotingDFAModifier;
            }
            return 0f;
        }

        /// <summary>
        /// Reads a per-mech stat, DFAToHitModifier or MeleeToHitModifier depending on attack type;
        /// attackers that are not mechs get 0.
        /// </summary>
        public float GetMeleeChassisToHitModifier(AbstractActor attacker, MeleeAttackType meleeAttackType)
        {
            float modifier = 0f;
            Mech mech = attacker as Mech;
            if (mech != null)
            {
                if (meleeAttackType == MeleeAttackType.DFA)
                {
                    modifier += mech.StatCollection.GetValue<float>("DFAToHitModifier");
                }
                else
                {
                    modifier += mech.StatCollection.GetValue<float>("MeleeToHitModifier");
                }
            }
            return modifier;
        }
        #endregion
    }
}
