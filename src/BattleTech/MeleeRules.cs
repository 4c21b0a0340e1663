/*
 * Decides which melee attacks a mech can make against a target from a given attack position, then
 * picks one at random by weight. GetValidMeleeHeights compares the target's vertical span with the
 * attacker's span from ground to torso and returns height flags. GetValidMeleeAttackTypes turns
 * those flags and the attacker's damage into weighted options. SelectRandomMeleeAttack rolls
 * against the summed weights, which come from the shared combat constants.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    public class MeleeRules
    {
        /// <summary>
        /// Used only to read the melee weighting constants; the tutorial check reads the attacker's
        /// own combat state instead.
        /// </summary>
        private readonly CombatGameState Combat;
        public MeleeRules(CombatGameState combat)
        {
            this.Combat = combat;
        }

        /// <summary>
        /// A target that is not an actor, or is a turret, gets Low, Medium and High with no
        /// geometry check, and never Ground.
        /// </summary>
        public MeleeAttackHeight GetValidMeleeHeights(Mech attacker, Vector3 attackPosition, ICombatant target)
        {
            MeleeAttackHeight meleeAttackHeight = MeleeAttackHeight.None;
            AbstractActor abstractActor = target as AbstractActor;
            if (abstractActor == null || abstractActor is Turret)
            {
                meleeAttackHeight = (MeleeAttackHeight.Low | MeleeAttackHeight.Medium | MeleeAttackHeight.High);
            }
            else
            {
                // get the three melee heights we can achieve, using our current elevation difference with the target
                // we base attack ranges off directly read array of source positions instead of CurrentPosition
                float AttackerGroundHeight = attacker.CurrentPosition.y;// No need to get this from LOSSourcePositions, becaause movement lerp() could've put us between those points
                float AttackerTorsoHeight = attacker.LOSSourcePositions[0].y; // attacker torso height
                // Torso height above ground is measured where the attacker stands now, then
                // rebased onto attackPosition, so an attack can be judged before the attacker gets
                // there.
                float AttackerVerticalOffset = AttackerTorsoHeight - AttackerGroundHeight;
                AttackerGroundHeight = attackPosition.y; // can't just use CurrentPosition.y here, it may not be actually correct if Move actual attack position
                AttackerTorsoHeight = AttackerGroundHeight + AttackerVerticalOffset;
                
                float TargetGroundHeight = target.CurrentPosition.y;// No need to get this from LOSSourcePositions, becaause movement lerp() could've put us between those points
                float TargetTorsoHeight = abstractActor.LOSSourcePositions[0].y; // target torso height
                
                // These clamp the target's ground and torso heights into the attacker's range from
                // ground to torso, giving the reachable part of the target. Example: attacker
                // ground 0 and torso 10, target ground 8 and torso 20, gives 8 and 10.
                float ClampToAttacker = (AttackerGroundHeight > TargetGroundHeight ? AttackerGroundHeight : (TargetGroundHeight > AttackerTorsoHeight ? AttackerTorsoHeight : TargetGroundHeight) );
                float ClampToTarget = (AttackerTorsoHeight < TargetTorsoHeight ? AttackerTorsoHeight : (TargetTorsoHeight < AttackerGroundHeight ? AttackerGroundHeight : TargetTorsoHeight) );
                
                // define melee height origins
                float zeroHeight = AttackerGroundHeight;
                // Bands as fractions of the offset: Ground 0 to 0.2, Low 0.2 to 0.45, Medium 0.3
                // to 0.75, High 0.45 to 1.0; they overlap, so a target can fall in several.
                float lowHeightOrigin = AttackerVerticalOffset * 0.2f + AttackerGroundHeight;
                float mediumHeightOrigin = AttackerVerticalOffset * 0.45f + AttackerGroundHeight;
                float mediumHeightCheckOrigin = AttackerVerticalOffset * 0.2f + AttackerGroundHeight;
                float highHeightOrigin = AttackerVerticalOffset * 0.3f + AttackerGroundHeight;
                float highHeightCheckOrigin = AttackerVerticalOffset * 0.75f + AttackerGroundHeight;
                float aboveHeadHeight = AttackerVerticalOffset * 0.45f + AttackerGroundHeight;
                float maxHeight = AttackerTorsoHeight;

                // check that we're within the correct range for each attack height
                // we should be able to attack something if it's at least partially in the attack zone, not only if it's entirely contained in it
                // Ground
                if ((ClampToAttacker <= lowHeightOrigin && zeroHeight <= ClampToTarget) || TargetTorsoHeight <= zeroHeight)
                    meleeAttackHeight |= MeleeAttackHeight.Ground; // Stomp for battle armor, also enemy prone/legged mechs 09162014
                // Low
                if (ClampToAttacker <= mediumHeightOrigin && mediumHeightCheckOrigin <= ClampToTarget)
                    meleeAttackHeight |= MeleeAttackHeight.Low;
                // Medium
                if (ClampToAttacker <= highHeightCheckOrigin && highHeightOrigin <= ClampToTarget)
                    meleeAttackHeight |= MeleeAttackHeight.Medium;
                // High
                if (ClampToAttacker <= maxHeight && aboveHeadHeight <= ClampToTarget)
                    meleeAttackHeight |= MeleeAttackHeight.High;

            }
            return meleeAttackHeight;
        }

        /// <summary>
        /// Returns the allowed attacks with their weights and puts their sum in randomScale; the
        /// list is empty and the sum zero when no rule below matches.
        /// </summary>
        public List<MeleeWeight> GetValidMeleeAttackTypes(Mech attacker, Vector3 attackPosition, ICombatant target, out float randomScale)
        {
            randomScale = 0f;
            MeleeAttackHeight validMeleeHeights = GetValidMeleeHeights(attacker, attackPosition, target);
            List<MeleeWeight> attackTypeWeightings = new List<MeleeWeight>();
            Vehicle vehicle = target as Vehicle;

            // stomping
            if (vehicle != null || target.IsProne || (validMeleeHeights == MeleeAttackHeight.Ground))
            {
                attackTypeWeightings.Add(new MeleeWeight(MeleeAttackType.Stomp, 1.0f));
                randomScale = attackTypeWeightings[attackTypeWeightings.Count - 1].weight;
                return attackTypeWeightings;
            }

            Turret turret = target as Turret;
            // punch attack
            if ((validMeleeHeights & MeleeAttackHeight.High) != 0 && turret == null)
            {
                if (attacker.MechDef.Chassis.PunchesWithLeftArm == true && !attacker.IsLocationDestroyed(ChassisLocations.LeftArm))
                {
                    randomScale = randomScale + Combat.Constants.ResolutionConstants.MeleePunchWeighting;
                    attackTypeWeightings.Add(new MeleeWeight(MeleeAttackType.Punch, Combat.Constants.ResolutionConstants.MeleePunchWeighting));
                }
                else if (attacker.MechDef.Chassis.PunchesWithLeftArm == false && !attacker.IsLocationDestroyed(ChassisLocations.RightArm))
                {
                    randomScale = randomScale + Combat.Constants.ResolutionConstants.MeleePunchWeighting;
                    attackTypeWeightings.Add(new MeleeWeight(MeleeAttackType.Punch, Combat.Constants.ResolutionConstants.MeleePunchWeighting));
                }
            }
            // kick attack
            if ((validMeleeHeights & MeleeAttackHeight.Low) != 0 && !attacker.IsLocationDestroyed(ChassisLocations.LeftLeg) && !attacker.IsLocationDestroyed(ChassisLocations.RightLeg))
            {
                randomScale = randomScale + Combat.Constants.ResolutionConstants.MeleeKickWeighting;
                attackTypeWeightings.Add(new MeleeWeight(MeleeAttackType.Kick, Combat.Constants.ResolutionConstants.MeleeKickWeighting));
            }
            // tackle attack
            if ((validMeleeHeights & MeleeAttackHeight.Medium) != 0)
            {
                randomScale = randomScale + Combat.Constants.ResolutionConstants.MeleeTackleWeighting;
                attackTypeWeightings.Add(new MeleeWeight(MeleeAttackType.Tackle, Combat.Constants.ResolutionConstants.MeleeTackleWeighting));
            }
            return attackTypeWeightings;
        }

        /// <summary>
        /// Scales rnd by the total weight and walks the cumulative weights in list order.
        /// </summary>
        public MeleeAttackType SelectRandomMeleeAttack(Mech attacker, Vector3 attackPosition, ICombatant target, float rnd)
        {
            float totalWeightValue = 0f;
            List<MeleeWeight> attackTypeWeightings = GetValidMeleeAttackTypes(attacker, attackPosition, target, out totalWeightValue);
            // This check comes before the tutorial test, so the warning is logged in tutorials
            // too.
            if (attackTypeWeightings.Count < 1)
            {
                CombatGameState.gameInfoLogger.LogWarning("GetValidMeleeAttackTypes had no valid types! Attacker: " + attacker.DisplayName + ", target: " + target.DisplayName);
                return MeleeAttackType.Tackle;
            }
            // don't punch or kick in tutorial because those can kill
            if (attacker.Combat.ActiveContract != null && attacker.Combat.ActiveContract.IsTutorial)
            {
                return MeleeAttackType.Tackle;
            }
            // Example: Punch 2, Kick 1 and Tackle 1 total 4; rnd 0.6 becomes 2.4, is not below 2,
            // drops to 0.4 and is below Kick's 1, so Kick wins. An rnd of 1 or more passes every
            // entry and reaches the fallback.
            rnd = rnd * totalWeightValue;
            foreach (MeleeWeight meleeWeight in attackTypeWeightings)
            {
                if (rnd < meleeWeight.weight)
                {
                    return meleeWeight.attackType;
                }
                rnd -= meleeWeight.weight;
            }
            CombatGameState.gameInfoLogger.LogWarning("SelectRandomMeleeAttack couldn't choose an option Falling back to Tackle! Attacker: " + attacker.DisplayName + ", target: " + target.DisplayName);
            return MeleeAttackType.Tackle;
        }

        /// <summary>
        /// Tackle and any unlisted type both yield 0.
        /// </summary>
        public int GetMeleeHeightFromAttackType(MeleeAttackType meleeType)
        {
            int attackHeight = 0;
            switch (meleeType)
            {
                case MeleeAttackType.Stomp:
                    attackHeight = 1;
                    break;
                case MeleeAttackType.Kick:
                    attackHeight = 2;
                    break;
                case MeleeAttackType.Tackle:
                    attackHeight = 0;
                    break;
                case MeleeAttackType.Punch:
                case MeleeAttackType.MeleeWeapon:
                    attackHeight = 3;
                    break;
                case MeleeAttackType.Charge:
                    attackHeight = 8;
                    break;
                case MeleeAttackType.DFA:
                    attackHeight = 9;
                    break;
            }
            return attackHeight;
        }

        /// <summary>
        /// List order sets which slice of the roll each weight covers.
        /// </summary>
        public struct MeleeWeight
        {
            public MeleeAttackType attackType;
            public float weight;
            public MeleeWeight(MeleeAttackType attackType, float weight)
            {
                this.attackType = attackType;
                this.weight = weight;
            }
        }
    }
}
