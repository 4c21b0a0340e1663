using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// One term of the influence map: a score for a unit standing at a candidate position and
    /// facing. The evaluator weighs it with the unit's behaviour variable named by
    /// GetRegularMoveWeightBVName (or GetSprintMoveWeightBVName for sprint moves); a negative weight
    /// turns a factor into a penalty ("negative logic").
    /// </summary>
    public abstract class InfluenceMapPositionFactor
    {
        public abstract string Name { get; }

        /// <summary>
        /// Called once per evaluation, before any position is scored, to gather what the scores
        /// share (lancemates, hostiles ...).
        /// </summary>
        public virtual void InitEvaluationForPhaseForUnit(AbstractActor unit)
        {
        }

        public abstract float EvaluateInfluenceMapFactorAtPosition(AbstractActor unit, Vector3 position, float angle, MoveType moveType, PathNode pathNode);

        public abstract BehaviorVariableName GetRegularMoveWeightBVName();

        public abstract BehaviorVariableName GetSprintMoveWeightBVName();
    }
}
