using System.Collections.Generic;
using UnityEngine;
using ZENVORIA.Math;

namespace BattleTech
{
    /// <summary>
    /// A support aircraft strafes the line from positionA to positionB: every weapon of the
    /// support unit attacks each living combatant within radius of that line, one attack per
    /// target.
    /// </summary>
    public class StrafeSequence : SingleUpdateSequence
    {
        private readonly AbstractActor attacker;
        private readonly Vector3 positionA;
        private readonly Vector3 positionB;
        private readonly float radius;

        public StrafeSequence(AbstractActor attacker, Vector3 positionA, Vector3 positionB, float radius) : base(attacker.Combat)
        {
            this.attacker = attacker;
            this.positionA = positionA;
            this.positionB = positionB;
            this.radius = radius;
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
            List<ICombatant> targets = this.Combat.GetAllCombatants().FindAll(x => !x.IsDead && x != this.attacker && DistanceToSegment(x.CurrentPosition, this.positionA, this.positionB) <= this.radius);
            Quaternion heading = Quaternion.LookRotation(this.positionB - this.positionA);
            for (int i = 0; i < targets.Count; i++)
            {
                Vector3 attackPosition = NvMath.NearestPointStrict(this.positionA, this.positionB, targets[i].CurrentPosition);
                AttackDirector.AttackSequence attack = this.Combat.AttackDirector.CreateAttackSequence(this.SequenceGUID, this.attacker, targets[i], attackPosition, heading, this.attacker.Weapons, MeleeAttackType.NotSet, 0, false);
                this.Combat.AttackDirector.PerformAttack(attack);
            }
        }

        private static float DistanceToSegment(Vector3 point, Vector3 a, Vector3 b)
        {
            Vector3 closest = NvMath.NearestPointStrict(a, b, point);
            point.y = 0f;
            closest.y = 0f;
            return Vector3.Distance(point, closest);
        }
    }
}
