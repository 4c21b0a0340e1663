using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// How threatening a hostile is to a unit: the damage the hostile can be expected to deal the
    /// unit in one activation (from any position it can reach), as a fraction of the unit's
    /// remaining armour and structure. 0.5 means it could take half of what the unit has left.
    /// </summary>
    public static class AIThreatUtil
    {
        public static float GetThreatRatio(AbstractActor unit, ICombatant hostile)
        {
            AbstractActor hostileActor = hostile as AbstractActor;
            if (hostileActor == null || hostileActor.IsDead)
            {
                return 0.0f;
            }
            float damage = AIUtil.CalcMaxExpectedDamageToHostile(hostileActor, unit, false, false);
            float remaining = unit.SummaryArmorCurrent + unit.SummaryStructureCurrent;
            if (remaining <= 0.0f)
            {
                return damage > 0.0f ? float.MaxValue : 0.0f;
            }
            return damage / remaining;
        }

        /// <summary>
        /// Sorts hostiles by threat to the unit, most threatening first (stable for equal threats).
        /// </summary>
        public static void SortHostileUnitsByThreat(AbstractActor unit, List<ICombatant> hostiles)
        {
            // OrderByDescending is stable and rates each hostile once.
            List<ICombatant> sorted = hostiles.OrderByDescending(h => GetThreatRatio(unit, h)).ToList();
            hostiles.Clear();
            hostiles.AddRange(sorted);
        }
    }
}
