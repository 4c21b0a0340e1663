using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// An artillery strike of a team's support weapon on a point: every living combatant within
    /// radius is attacked by the weapon (fired from above the point).
    /// </summary>
    public class ArtillerySequence : SingleUpdateSequence
    {
        private readonly string teamGUID;
        private readonly Weapon weapon;
        private readonly string vfxName;
        private readonly Vector3 targetPosition;
        private readonly float radius;

        public ArtillerySequence(CombatGameState combat, string teamGUID, Weapon weapon, string vfxName, Vector3 targetPosition, float radius) : base(combat)
        {
            this.teamGUID = teamGUID;
            this.weapon = weapon;
            this.vfxName = vfxName;
            this.targetPosition = targetPosition;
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
            AbstractActor owner = this.weapon == null ? null : this.weapon.parent;
            if (owner != null)
            {
                List<ICombatant> targets = this.Combat.GetAllCombatants().FindAll(x => !x.IsDead && x != owner && HorizontalDistance(x.CurrentPosition, this.targetPosition) <= this.radius);
                Vector3 firingPosition = this.targetPosition + Vector3.up * 100f;
                for (int i = 0; i < targets.Count; i++)
                {
                    AttackDirector.AttackSequence attack = this.Combat.AttackDirector.CreateAttackSequence(this.SequenceGUID, owner, targets[i], firingPosition, Quaternion.LookRotation(Vector3.down), new List<Weapon> { this.weapon }, MeleeAttackType.NotSet, 0, false);
                    this.Combat.AttackDirector.PerformAttack(attack);
                }
            }
        }

        private static float HorizontalDistance(Vector3 a, Vector3 b)
        {
            a.y = 0f;
            b.y = 0f;
            return Vector3.Distance(a, b);
        }
    }
}
