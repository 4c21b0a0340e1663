using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Carries an attack order on the stack: each target's weapons fire as one attack sequence
    /// through the AttackDirector, in order. The attacker has fired this round afterwards.
    /// </summary>
    public class AttackStackSequence : SingleUpdateSequence
    {
        private readonly AbstractActor owningActor;
        private readonly List<KeyValuePair<ICombatant, List<Weapon>>> targets;
        private readonly MeleeAttackType meleeAttackType;
        private readonly int calledShotLocation;
        public readonly bool isMoraleAttack;

        public AttackStackSequence(AbstractActor owningActor, List<KeyValuePair<ICombatant, List<Weapon>>> targets, MeleeAttackType meleeAttackType, int calledShotLocation, bool isMoraleAttack) : base(owningActor.Combat)
        {
            this.owningActor = owningActor;
            this.targets = targets;
            this.meleeAttackType = meleeAttackType;
            this.calledShotLocation = calledShotLocation;
            this.isMoraleAttack = isMoraleAttack;
        }

        /// <summary>
        /// Done once its attacks are: weapon effects may play them over the following frames.
        /// </summary>
        public override bool IsComplete
        {
            get { return base.IsComplete && !this.Combat.AttackDirector.IsAnyAttackSequenceActive; }
        }

        protected override void Run()
        {
            for (int i = 0; i < this.targets.Count; i++)
            {
                ICombatant target = this.targets[i].Key;
                if (target == null || target.IsDead || this.owningActor.IsDead)
                {
                    continue;
                }
                AttackDirector.AttackSequence attack = this.Combat.AttackDirector.CreateAttackSequence(this.SequenceGUID, this.owningActor, target, this.owningActor.CurrentPosition, this.owningActor.CurrentRotation, this.targets[i].Value, this.meleeAttackType, this.calledShotLocation, this.isMoraleAttack);
                this.Combat.AttackDirector.PerformAttack(attack);
            }
        }
    }
}
